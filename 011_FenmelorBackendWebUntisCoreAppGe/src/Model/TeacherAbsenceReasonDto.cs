/*
 * An absence reason as exchanged in JSON: a numeric id, a short name and a long name, each left
 * out of the output when it is null or 0.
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
    /// A reason of teacher absences.
    /// </summary>
    [DataContract(Name = "TeacherAbsenceReasonDto")]
    public partial class TeacherAbsenceReasonDto
    {
        /// <summary>
        /// An id of 0 is not written, because EmitDefaultValue is false.
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long Id { get; set; }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        [DataMember(Name = "longName", EmitDefaultValue = false)]
        public string LongName { get; set; }
    }
}
