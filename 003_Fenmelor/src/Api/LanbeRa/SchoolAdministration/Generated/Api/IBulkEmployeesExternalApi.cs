using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="BulkEmployeesExternalApi"/>.
    /// </summary>
    public partial interface IBulkEmployeesExternalApi : IBulkEmployeesExternalApiSync, IBulkEmployeesExternalApiAsync
    {
    }
}
