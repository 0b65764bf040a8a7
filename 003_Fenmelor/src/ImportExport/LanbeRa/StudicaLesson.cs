/*
 * Holds one lesson as settable properties: Guids for the lesson, its subject course, room and
 * teachers, plus an UntisId string, a date, and start and end times kept as strings.
 */
using System;
using System.Collections.Generic;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;
using NodaTime;

namespace Fenmelor.ImportExport.LanbeRa
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class StudicaLesson
    {
        public Guid Id { get; set; }
        public string UntisId { get; set; }
        public Guid SubjectCourseId { get; set; }
        public Guid RoomId { get; set; }
        public LocalDate Date { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        /// <summary>
        /// Null until a caller assigns a list.
        /// </summary>
        public List<Guid> TeacherIds { get; set; }
    }
}
