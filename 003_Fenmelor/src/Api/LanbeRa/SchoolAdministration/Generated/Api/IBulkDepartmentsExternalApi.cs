using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="BulkDepartmentsExternalApi"/>.
    /// </summary>
    public partial interface IBulkDepartmentsExternalApi : IBulkDepartmentsExternalApiSync, IBulkDepartmentsExternalApiAsync
    {
    }
}
