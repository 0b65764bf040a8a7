using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model
{
    /// <summary>
    /// A query for day calendars.
    /// </summary>
    [DataContract(Name = "DayCalendarsExternalRequest")]
    public partial class DayCalendarsExternalRequest
    {
    }
}
