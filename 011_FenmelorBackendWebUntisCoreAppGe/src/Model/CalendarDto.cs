/*
 * Carries one calendar entry as read from JSON: its Type and optional Status, and its start and
 * end as NodaTime LocalDateTime. It also holds the related lesson, subject, teachers, rooms,
 * klassen and student group, together with Untis attributes and notes.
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
    /// A calendar entry of a date range.
    /// </summary>
    [DataContract(Name = "CalendarDto")]
    public partial class CalendarDto
    {
        /// <summary>
        /// EmitDefaultValue false, which Newtonsoft honours, leaves a null here and in every other
        /// member out of written JSON.
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long? Id { get; set; }

        /// <summary>
        /// Not nullable, so a missing type reads as the enum's zero value, and that zero value is
        /// in turn never written.
        /// </summary>
        [DataMember(Name = "type", EmitDefaultValue = false)]
        public CalendarDtoTypeEnum Type { get; set; }

        [DataMember(Name = "status", EmitDefaultValue = false)]
        public CalendarDtoStatusEnum? Status { get; set; }

        /// <summary>
        /// The converter cuts any trailing Z or offset, so times keep the wall-clock value that was
        /// sent.
        /// </summary>
        [DataMember(Name = "startDateTime", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateTimeConverter))]
        public LocalDateTime? StartDateTime { get; set; }

        [DataMember(Name = "endDateTime", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateTimeConverter))]
        public LocalDateTime? EndDateTime { get; set; }

        [DataMember(Name = "unitOfDay", EmitDefaultValue = false)]
        public int? UnitOfDay { get; set; }

        [DataMember(Name = "lesson", EmitDefaultValue = false)]
        public CalendarLessonDto Lesson { get; set; }

        [DataMember(Name = "subject", EmitDefaultValue = false)]
        public CalendarSubjectDto Subject { get; set; }

        /// <summary>
        /// Absent lists stay null, not empty.
        /// </summary>
        [DataMember(Name = "teachers", EmitDefaultValue = false)]
        public List<CalendarTeacherDto> Teachers { get; set; }

        [DataMember(Name = "rooms", EmitDefaultValue = false)]
        public List<CalendarRoomDto> Rooms { get; set; }

        [DataMember(Name = "klassen", EmitDefaultValue = false)]
        public List<CalendarKlasseDto> Klassen { get; set; }

        [DataMember(Name = "studentGroup", EmitDefaultValue = false)]
        public CalendarStudentGroupDto StudentGroup { get; set; }

        [DataMember(Name = "calendarEntryAttributes", EmitDefaultValue = false)]
        public CalendarEntryAttributesDto CalendarEntryAttributes { get; set; }

        [DataMember(Name = "notesAll", EmitDefaultValue = false)]
        public string NotesAll { get; set; }
    }
}
