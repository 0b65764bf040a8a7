using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// The changes of a calendar entry.
    /// </summary>
    [DataContract(Name = "UpdateCalendarEntryRequest")]
    public partial class UpdateCalendarEntryRequest
    {
    }
}
