/*
 * Names the lesson of a calendar entry by two separate nullable numbers, lessonId and
 * lessonNumber.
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
    /// The lesson a calendar entry belongs to.
    /// </summary>
    [DataContract(Name = "CalendarLessonDto")]
    public partial class CalendarLessonDto
    {
        [DataMember(Name = "lessonId", EmitDefaultValue = false)]
        public long? LessonId { get; set; }

        /// <summary>
        /// Read independently of LessonId, so either may be null while the other is set.
        /// </summary>
        [DataMember(Name = "lessonNumber", EmitDefaultValue = false)]
        public long? LessonNumber { get; set; }
    }
}
