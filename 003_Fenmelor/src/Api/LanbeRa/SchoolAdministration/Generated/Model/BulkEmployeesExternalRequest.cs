using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model
{
    /// <summary>
    /// Employees by id.
    /// </summary>
    [DataContract(Name = "BulkEmployeesExternalRequest")]
    public partial class BulkEmployeesExternalRequest
    {
    }
}
