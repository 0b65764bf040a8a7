/*
 * Carries one period as JSON: its id, start and end times, subject, and lists of teachers, rooms
 * and classes. With EmitDefaultValue false, default values such as 0, false and null are left out
 * when serialized.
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
    /// A period and its elements.
    /// </summary>
    [DataContract(Name = "PeriodDto")]
    public partial class PeriodDto
    {
        [DataMember(Name = "wuId", EmitDefaultValue = false)]
        public long WuId { get; set; }

        /// <summary>
        /// Start and end are NodaTime LocalDateTime values, so no time zone or offset travels with
        /// them; the named converter writes and reads them.
        /// </summary>
        [DataMember(Name = "startDateTime", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateTimeConverter))]
        public LocalDateTime StartDateTime { get; set; }

        [DataMember(Name = "endDateTime", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateTimeConverter))]
        public LocalDateTime EndDateTime { get; set; }

        [DataMember(Name = "subject", EmitDefaultValue = false)]
        public SubjectRefDto Subject { get; set; }

        [DataMember(Name = "teachers", EmitDefaultValue = false)]
        public List<PeriodTeacherDto> Teachers { get; set; }

        [DataMember(Name = "rooms", EmitDefaultValue = false)]
        public List<PeriodRoomDto> Rooms { get; set; }

        [DataMember(Name = "klassen", EmitDefaultValue = false)]
        public List<PeriodKlasseDto> Klassen { get; set; }

        /// <summary>
        /// False is never written, so a missing isCanceled reads back as false.
        /// </summary>
        [DataMember(Name = "isCanceled", EmitDefaultValue = false)]
        public bool IsCanceled { get; set; }
    }
}
