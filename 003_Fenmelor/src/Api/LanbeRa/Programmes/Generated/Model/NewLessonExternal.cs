/*
 * Request body describing a lesson to add, including its teachers and room. The constructor copies
 * each argument unchanged. Since EmitDefaultValue is false, any argument left at its default is
 * omitted from the JSON: Guid.Empty ids, null strings or lists, and a Date at default(LocalDate).
 * The date is written as ISO yyyy-MM-dd by NodaTimeDateConverter.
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
    /// A lesson to add.
    /// </summary>
    [DataContract(Name = "NewLessonExternal")]
    public partial class NewLessonExternal
    {
        public NewLessonExternal() { }

        public NewLessonExternal(Guid id = default, string untisId = default, Guid subjectCourseId = default, Guid roomId = default, LocalDate date = default, string startTime = default, string endTime = default, List<Guid> teacherIds = default)
        {
            this.Id = id;
            this.UntisId = untisId;
            this.SubjectCourseId = subjectCourseId;
            this.RoomId = roomId;
            this.Date = date;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.TeacherIds = teacherIds;
        }

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid Id { get; set; }

        [DataMember(Name = "untisId", EmitDefaultValue = false)]
        public string UntisId { get; set; }

        [DataMember(Name = "subjectCourseId", EmitDefaultValue = false)]
        public Guid SubjectCourseId { get; set; }

        [DataMember(Name = "roomId", EmitDefaultValue = false)]
        public Guid RoomId { get; set; }

        /// <summary>
        /// Set this explicitly, because a default LocalDate is dropped from the JSON instead of
        /// being sent.
        /// </summary>
        [DataMember(Name = "date", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateConverter))]
        public LocalDate Date { get; set; }

        /// <summary>
        /// Times are passed as plain strings, and their format is not checked here.
        /// </summary>
        [DataMember(Name = "startTime", EmitDefaultValue = false)]
        public string StartTime { get; set; }

        [DataMember(Name = "endTime", EmitDefaultValue = false)]
        public string EndTime { get; set; }

        [DataMember(Name = "teacherIds", EmitDefaultValue = false)]
        public List<Guid> TeacherIds { get; set; }
    }
}
