/*
 * Points to one room of a calendar entry by id, with an optional per-room status.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// A room of a calendar entry and its status.
    /// </summary>
    [DataContract(Name = "CalendarRoomDto")]
    public partial class CalendarRoomDto
    {
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long? Id { get; set; }

        /// <summary>
        /// Nullable, so a room without a status reads as null rather than as the enum's zero value.
        /// </summary>
        [DataMember(Name = "status", EmitDefaultValue = false)]
        public CalendarRoomDtoStatusEnum? Status { get; set; }
    }
}
