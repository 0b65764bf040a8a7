using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model
{
    /// <summary>
    /// A query for rooms.
    /// </summary>
    [DataContract(Name = "RoomsExternalRequest")]
    public partial class RoomsExternalRequest
    {
    }
}
