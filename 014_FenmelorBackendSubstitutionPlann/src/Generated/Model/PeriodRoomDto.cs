/*
 * Wraps the room a period currently uses and is the item type of PeriodDto.Rooms; a null
 * CurrentRoom is left out when serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// A room of a period.
    /// </summary>
    [DataContract(Name = "PeriodRoomDto")]
    public partial class PeriodRoomDto
    {
        [DataMember(Name = "currentRoom", EmitDefaultValue = false)]
        public RoomRefDto CurrentRoom { get; set; }
    }
}
