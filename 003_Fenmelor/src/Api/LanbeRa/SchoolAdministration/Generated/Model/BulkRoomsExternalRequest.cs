using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model
{
    /// <summary>
    /// Rooms by id.
    /// </summary>
    [DataContract(Name = "BulkRoomsExternalRequest")]
    public partial class BulkRoomsExternalRequest
    {
    }
}
