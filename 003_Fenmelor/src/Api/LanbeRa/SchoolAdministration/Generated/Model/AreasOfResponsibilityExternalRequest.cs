using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model
{
    /// <summary>
    /// A query for areas of responsibility.
    /// </summary>
    [DataContract(Name = "AreasOfResponsibilityExternalRequest")]
    public partial class AreasOfResponsibilityExternalRequest
    {
    }
}
