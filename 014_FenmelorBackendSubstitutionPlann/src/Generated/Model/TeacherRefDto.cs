/*
 * Refers to a teacher only by its numeric id; like the other references, an id of 0 is left out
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
    /// Reference to a teacher by id.
    /// </summary>
    [DataContract(Name = "TeacherRefDto")]
    public partial class TeacherRefDto
    {
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long Id { get; set; }
    }
}
