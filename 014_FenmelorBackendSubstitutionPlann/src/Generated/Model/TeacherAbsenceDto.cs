/*
 * Describes one absence: its id, the absent teacher, the reason reference and a free-text note,
 * each left out of the JSON when null or 0.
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
    /// A teacher's absence.
    /// </summary>
    [DataContract(Name = "TeacherAbsenceDto")]
    public partial class TeacherAbsenceDto
    {
        [DataMember(Name = "wuAbsenceId", EmitDefaultValue = false)]
        public long WuAbsenceId { get; set; }

        [DataMember(Name = "teacher", EmitDefaultValue = false)]
        public TeacherRefDto Teacher { get; set; }

        [DataMember(Name = "reason", EmitDefaultValue = false)]
        public AbsenceReasonRefDto Reason { get; set; }

        /// <summary>
        /// A null note is omitted; an empty string is not the default and is written.
        /// </summary>
        [DataMember(Name = "note", EmitDefaultValue = false)]
        public string Note { get; set; }
    }
}
