/*
 * The fields of a teacher absence that can be sent as an update: start, end, note and reason, with
 * start and end read and written through NodaTimeDateTimeConverter.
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
    /// The changed fields of a teacher absence.
    /// </summary>
    [DataContract(Name = "TeacherAbsenceUpdateDto")]
    public partial class TeacherAbsenceUpdateDto
    {
        public TeacherAbsenceUpdateDto() { }

        /// <summary>
        /// All arguments have defaults, and each member is left out of the JSON when it holds its
        /// default, so only fields given non-default values appear in the serialized update;
        /// setting just note yields a body with only a note property.
        /// </summary>
        public TeacherAbsenceUpdateDto(LocalDateTime endDateTime = default, string note = default, long? reasonId = default, LocalDateTime startDateTime = default)
        {
            this.EndDateTime = endDateTime;
            this.Note = note;
            this.ReasonId = reasonId;
            this.StartDateTime = startDateTime;
        }

        [DataMember(Name = "endDateTime", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateTimeConverter))]
        public LocalDateTime EndDateTime { get; set; }

        [DataMember(Name = "note", EmitDefaultValue = false)]
        public string Note { get; set; }

        [DataMember(Name = "reasonId", EmitDefaultValue = false)]
        public long? ReasonId { get; set; }

        [DataMember(Name = "startDateTime", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateTimeConverter))]
        public LocalDateTime StartDateTime { get; set; }
    }
}
