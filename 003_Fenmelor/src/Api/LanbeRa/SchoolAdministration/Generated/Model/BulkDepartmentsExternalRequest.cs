using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model
{
    /// <summary>
    /// Departments by id.
    /// </summary>
    [DataContract(Name = "BulkDepartmentsExternalRequest")]
    public partial class BulkDepartmentsExternalRequest
    {
    }
}
