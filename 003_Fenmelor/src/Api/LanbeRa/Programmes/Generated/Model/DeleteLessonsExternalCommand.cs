/*
 * Request body that names lessons to delete, with their subject course and school code. Because
 * EmitDefaultValue is false, null values are left out of the JSON.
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
    /// The lessons of one subject course to delete.
    /// </summary>
    [DataContract(Name = "DeleteLessonsExternalCommand")]
    public partial class DeleteLessonsExternalCommand
    {
        public DeleteLessonsExternalCommand() { }

        /// <summary>
        /// Built with its default arguments, SubjectCourseId stays Guid.Empty. Being the default,
        /// it is then omitted from the JSON entirely and is not sent as an all-zero id.
        /// </summary>
        public DeleteLessonsExternalCommand(List<Guid> lessonIds = default, Guid subjectCourseId = default, string schoolCode = default)
        {
            this.LessonIds = lessonIds;
            this.SubjectCourseId = subjectCourseId;
            this.SchoolCode = schoolCode;
        }

        [DataMember(Name = "lessonIds", EmitDefaultValue = false)]
        public List<Guid> LessonIds { get; set; }

        [DataMember(Name = "subjectCourseId", EmitDefaultValue = false)]
        public Guid SubjectCourseId { get; set; }

        [DataMember(Name = "schoolCode", EmitDefaultValue = false)]
        public string SchoolCode { get; set; }
    }
}
