using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model
{
    /// <summary>
    /// A query for departments.
    /// </summary>
    [DataContract(Name = "DepartmentsExternalRequest")]
    public partial class DepartmentsExternalRequest
    {
    }
}
