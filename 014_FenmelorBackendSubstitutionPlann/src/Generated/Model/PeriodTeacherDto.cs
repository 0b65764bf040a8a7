/*
 * Item of PeriodDto.Teachers: the teacher now giving the period, the teacher taken off it, and the
 * element's conflict state.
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
    /// A teacher of a period, with the one it replaces.
    /// </summary>
    [DataContract(Name = "PeriodTeacherDto")]
    public partial class PeriodTeacherDto
    {
        [DataMember(Name = "currentTeacher", EmitDefaultValue = false)]
        public TeacherRefDto CurrentTeacher { get; set; }

        [DataMember(Name = "removedTeacher", EmitDefaultValue = false)]
        public TeacherRefDto RemovedTeacher { get; set; }

        /// <summary>
        /// Nullable, so an absent conflictState reads back as null and null is not written, while
        /// NoConflict, being 1 and not the default, is written.
        /// </summary>
        [DataMember(Name = "conflictState", EmitDefaultValue = false)]
        public ElementConflictStateEnum? ConflictState { get; set; }
    }
}
