using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model
{
    /// <summary>
    /// A query for school hour plans.
    /// </summary>
    [DataContract(Name = "SchoolHoursPlansExternalRequest")]
    public partial class SchoolHoursPlansExternalRequest
    {
    }
}
