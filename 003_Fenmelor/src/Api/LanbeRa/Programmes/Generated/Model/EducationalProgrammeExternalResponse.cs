/*
 * Response shape for an educational programme, read from JSON by the DataMember names. Id stays
 * Guid.Empty when it is absent. SubjectCourseIds holds only ids, and the courses themselves must
 * be fetched separately.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Model
{
    /// <summary>
    /// An educational programme and its subject courses.
    /// </summary>
    [DataContract(Name = "EducationalProgrammeExternalResponse")]
    public partial class EducationalProgrammeExternalResponse
    {
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid Id { get; set; }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        [DataMember(Name = "subjectCourseIds", EmitDefaultValue = false)]
        public List<Guid> SubjectCourseIds { get; set; }
    }
}
