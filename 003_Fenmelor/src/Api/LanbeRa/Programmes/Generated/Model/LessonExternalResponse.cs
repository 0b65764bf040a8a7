/*
 * Response shape for one lesson. The date is read through NodaTimeDateConverter, so only the first
 * ten characters of its text count. Start and end times stay unparsed strings.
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
    /// A lesson of a subject course.
    /// </summary>
    [DataContract(Name = "LessonExternalResponse")]
    public partial class LessonExternalResponse
    {
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid Id { get; set; }

        [DataMember(Name = "subjectCourseId", EmitDefaultValue = false)]
        public Guid SubjectCourseId { get; set; }

        [DataMember(Name = "date", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateConverter))]
        public LocalDate Date { get; set; }

        [DataMember(Name = "startTime", EmitDefaultValue = false)]
        public string StartTime { get; set; }

        [DataMember(Name = "endTime", EmitDefaultValue = false)]
        public string EndTime { get; set; }

        [DataMember(Name = "roomId", EmitDefaultValue = false)]
        public Guid RoomId { get; set; }

        /// <summary>
        /// Keyed "teachersIds" here, unlike "teacherIds" in NewLessonExternal, so the two shapes
        /// cannot share one JSON object.
        /// </summary>
        [DataMember(Name = "teachersIds", EmitDefaultValue = false)]
        public List<Guid> TeachersIds { get; set; }
    }
}
