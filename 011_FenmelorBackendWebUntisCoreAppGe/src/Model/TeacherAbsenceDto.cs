/*
 * A teacher absence as read from JSON: the absence id, the teacher id, an optional reason id, a
 * free-text note, and a start and end as local date-times without a time zone.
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
    /// A teacher's absence.
    /// </summary>
    [DataContract(Name = "TeacherAbsenceDto")]
    public partial class TeacherAbsenceDto
    {
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long Id { get; set; }

        [DataMember(Name = "teacherId", EmitDefaultValue = false)]
        public long TeacherId { get; set; }

        /// <summary>
        /// Nullable, so an absence can carry no reason; null is left out of the output, as is an Id
        /// or TeacherId of 0.
        /// </summary>
        [DataMember(Name = "reasonId", EmitDefaultValue = false)]
        public long? ReasonId { get; set; }

        [DataMember(Name = "note", EmitDefaultValue = false)]
        public string Note { get; set; }

        [DataMember(Name = "startDateTime", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateTimeConverter))]
        public LocalDateTime StartDateTime { get; set; }

        [DataMember(Name = "endDateTime", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateTimeConverter))]
        public LocalDateTime EndDateTime { get; set; }
    }
}
