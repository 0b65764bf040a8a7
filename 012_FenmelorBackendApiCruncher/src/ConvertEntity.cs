/*
 * Converts between the generated service DTOs and the Fenmelor administration model, mostly
 * through extension methods named FromDto and To...Dto. Calendar, absence, student group,
 * attribute and file-descriptor conversions copy fields one to one, and small switch methods
 * translate the status and type enums. Period groups from the substitution-planning service go
 * through one dispatcher. It picks the absence or overbooking path by which group member is set,
 * and each path turns every period into a CalendarEntry. The lesson-number and student-group maps
 * handed in are keyed by the period's WuId and are only read.
 */
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Administration;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Backend.ApiCruncher
{
    /// <summary>
    /// Stateless, so every method can be called in any order and from any thread without setup.
    /// </summary>
    internal static class ConvertEntity
    {
        /// <summary>
        /// The absence's start and end become a single DateTimeRange, and the DTO's Note is stored
        /// as Text.
        /// </summary>
        public static TeacherAbsence FromDto(this TeacherAbsenceDto dto)
        {
            return new TeacherAbsence
            {
                Id = dto.Id,
                Text = dto.Note,
                AbsenceReasonId = dto.ReasonId,
                AbsentTeacherId = dto.TeacherId,
                DateTimeRange = new DateTimeRange(dto.StartDateTime, dto.EndDateTime)
            };
        }

        /// <summary>
        /// Requires StartDateTime, EndDateTime, Id and each teacher's and room's Id and Status to
        /// be present, since they are read through Value.
        /// </summary>
        public static CalendarEntry FromDto(CalendarDto dto)
        {
            DateTimeRange dr = new DateTimeRange(dto.StartDateTime.Value, dto.EndDateTime.Value);
            
            // Teachers are grouped by id first, so a teacher listed twice keeps the status of its
            // first occurrence instead of making ToDictionary throw on the duplicate key.
            Dictionary<long, SubstitutionStatus> teachers = (from t in dto.Teachers
                group t by t.Id
                into g
                select g).ToDictionary(
                    g => g.Key.Value,
                    g => g.First().Status.Value.FromDto());

            // Rooms are not grouped, so a repeated room id makes ToDictionary throw.
            Dictionary<long, SubstitutionStatus> rooms = dto.Rooms.ToDictionary(
                t => t.Id.Value,
                t => t.Status.Value.FromDto());

            // A missing Klassen list leaves ClassIds as an empty set rather than null.
            HashSet<long> klassen = new HashSet<long>();
            if (dto.Klassen != null)
            {
                klassen = new HashSet<long>(dto.Klassen.Select(t=>t.Id.Value));
            }

            // Teachers keeps every teacher with its status, while CurrentTeachers keeps only
            // REGULAR and SUBSTITUTION ids; for A regular, B removed and C substitution that gives
            // Teachers {A: Regular, B: Removed, C: Substitution} and CurrentTeachers [A, C], and
            // rooms are split the same way. A missing lesson gives a null WuLessonId and a
            // LessonNumber of 0.
            CalendarEntry entry = new CalendarEntry
            {
                Id = dto.Id.Value,
                Type = dto.Type.FromDto(),
                WuLessonId = dto.Lesson?.LessonId,
                LessonNumber = dto.Lesson?.LessonNumber ?? 0,
                UnitOfDay = dto.UnitOfDay,
                Duration = dr,
                SubjectId = dto.Subject?.Id,
                Teachers = teachers,
                Rooms = rooms,
                
                CurrentTeachers = dto.Teachers
                    .Where(t => t.Status == CalendarTeacherDtoStatusEnum.REGULAR || t.Status == CalendarTeacherDtoStatusEnum.SUBSTITUTION)
                    .Select(t=>t.Id.Value).ToList(),
                CurrentRooms = dto.Rooms
                    .Where(r => r.Status == CalendarRoomDtoStatusEnum.REGULAR || r.Status == CalendarRoomDtoStatusEnum.SUBSTITUTION)
                    .Select(r=>r.Id.Value).ToList(),
                ClassIds = klassen,
                Cancelled = dto.Status == CalendarDtoStatusEnum.CANCELLED,
                Moved = dto.Status == CalendarDtoStatusEnum.MOVED,
                StudentGroupId = dto.StudentGroup?.Id,
                AbsenceReasonId = dto.CalendarEntryAttributes?.AbsenceReasonId,
                Text = dto.NotesAll,
                CalendarEntryAttributes = dto.CalendarEntryAttributes?.FromDto(),
                Valid = true
            };
            return entry;
        }

        /// <summary>
        /// Absence is checked before Overbooking, so a group with both set takes the absence path.
        /// A group with neither throws ArgumentException.
        /// </summary>
        internal static (TeacherAbsence teacherAbsence, IEnumerable<CalendarEntry> calendarEntries) FromDto(Backend.SubstitutionPlanning.Generated.Model.PeriodGroupDto dto, Dictionary<long, long> lessonNumberMap, Dictionary<long, long> studentGroupMap)
        {
            if (dto.Group.Absence != null)
            {
                return FromDtoTeacherAbsence(dto, lessonNumberMap, studentGroupMap);
            }
            if (dto.Group.Overbooking != null)
            {
                return FromDtoOverbooking(dto, lessonNumberMap, studentGroupMap);
            }

            throw new ArgumentException("Not a TeacherAbsence or Overbooking conflict!");
        }

        /// <summary>
        /// An overbooking has no absence behind it, so the first tuple item is null and callers
        /// must check it before use.
        /// </summary>
        private static (TeacherAbsence, IEnumerable<CalendarEntry>) FromDtoOverbooking(SubstitutionPlanning.Generated.Model.PeriodGroupDto dto, Dictionary<long, long> lessonNumberMap, Dictionary<long, long> studentGroupMap)
        {
            List<CalendarEntry> entries = new List<CalendarEntry>();

            foreach (var calendarEntry in dto.Periods)
            {
                entries.Add(calendarEntry.FromDto(lessonNumberMap, studentGroupMap));
            }

            return (null, entries);
        }

        /// <summary>
        /// Only identity, teacher, reason and note are copied into the absence; its DateTimeRange
        /// is not set here. A missing Reason yields a null AbsenceReasonId.
        /// </summary>
        private static (TeacherAbsence, IEnumerable<CalendarEntry>) FromDtoTeacherAbsence(SubstitutionPlanning.Generated.Model.PeriodGroupDto dto, Dictionary<long, long> lessonNumberMap, Dictionary<long, long> studentGroupMap)
        {
            TeacherAbsence teacherAbsence = new TeacherAbsence
            {
                Id = dto.Group.Absence.WuAbsenceId,
                AbsentTeacherId = dto.Group.Absence.Teacher.Id,
                AbsenceReasonId = dto.Group.Absence.Reason?.Id,
                Text = dto.Group.Absence.Note
            };

            List<CalendarEntry> entries = new List<CalendarEntry>();

            foreach (var dtoCalendarEntry in dto.Periods)
            {
                entries.Add(dtoCalendarEntry.FromDto(lessonNumberMap, studentGroupMap));
            }

            return (teacherAbsence, entries);
        }

        /// <summary>
        /// LessonNumber and StudentGroupId are looked up by WuId and fall back to 0. With
        /// lessonNumberMap {42: 3}, WuId 42 gives 3 and WuId 7 gives 0. TeacherReplacements maps
        /// current to removed teacher id only where both exist, and a current teacher repeated in
        /// such pairs makes ToDictionary throw. CurrentTeachers skips entries in the RemovedElement
        /// conflict state.
        /// </summary>
        private static CalendarEntry FromDto(this SubstitutionPlanning.Generated.Model.PeriodDto dtoCalendarEntry, Dictionary<long, long> lessonNumberMap, Dictionary<long, long> studentGroupMap)
        {
            return new CalendarEntry
            {
                Id = dtoCalendarEntry.WuId,
                LessonNumber = (lessonNumberMap.ContainsKey(dtoCalendarEntry.WuId)) ? lessonNumberMap[dtoCalendarEntry.WuId] : 0L,
                Duration = new DateTimeRange(dtoCalendarEntry.StartDateTime, dtoCalendarEntry.EndDateTime),
                SubjectId = dtoCalendarEntry.Subject.Id,

                CurrentTeachers = dtoCalendarEntry.Teachers.Where(t => t.CurrentTeacher != null && t.ConflictState != Backend.SubstitutionPlanning.Generated.Model.ElementConflictStateEnum.RemovedElement).Select(t => t.CurrentTeacher.Id).ToList(),
                TeacherReplacements = dtoCalendarEntry.Teachers.Where(t => t.CurrentTeacher != null && t.RemovedTeacher != null).ToDictionary(t=>t.CurrentTeacher.Id, t=>t.RemovedTeacher.Id),
                CurrentRooms = dtoCalendarEntry.Rooms.Where(t => t.CurrentRoom != null).Select(t=>t.CurrentRoom.Id).ToList(),
                ClassIds = dtoCalendarEntry.Klassen.Select(t=>t.Klasse.Id).ToHashSet(),
                
                Cancelled = dtoCalendarEntry.IsCanceled,
                StudentGroupId = (studentGroupMap.ContainsKey(dtoCalendarEntry.WuId)) ? studentGroupMap[dtoCalendarEntry.WuId] : 0L
            };
        }

        /// <summary>
        /// The DTO carries the id as a string, so long.Parse throws FormatException on non-numeric
        /// text. Classes starts empty and is not filled from the DTO.
        /// </summary>
        public static Model.Administration.StudentGroup FromDto(this StudentgroupDto dto)
        {
            return new Model.Administration.StudentGroup
            {
                WebUntisId = long.Parse(dto.Id),
                Classes = new HashSet<IClass>(),
                Name = dto.Name,
                Duration = new DateRange(dto.ValidFrom, dto.ValidTo)
            };
        }

        /// <summary>
        /// The reverse of FromDto: the id goes back to a string, and the second and fourth
        /// constructor arguments are passed as null and 0.
        /// </summary>
        public static StudentgroupDto ToStudentGroupDto(this StudentGroup studentGroup)
        {
            return new StudentgroupDto(studentGroup.WebUntisId.ToString(),
                null,
                studentGroup.Name, 0,
                studentGroup.Duration.Start,
                studentGroup.Duration.End);
        }

        /// <summary>
        /// The generated constructor is positional, so the order end, text, reason, start must
        /// match its parameter list exactly; swapping the range bounds would compile silently.
        /// </summary>
        public static TeacherAbsenceUpdateDto ToTeacherAbsenceUpdateDto(this TeacherAbsence teacherAbsence)
        {
            return new TeacherAbsenceUpdateDto(
                teacherAbsence.DateTimeRange.End,
                teacherAbsence.Text,
                teacherAbsence.AbsenceReasonId,
                teacherAbsence.DateTimeRange.Start);
        }

        public static AbsenceReason FromDto(this TeacherAbsenceReasonDto dto)
        {
            return new AbsenceReason
            {
                Id = dto.Id,
                Name = dto.Name,
                LongName = dto.LongName
            };
        }

        /// <summary>
        /// Only the three statuses shown are mapped, and any other value throws
        /// NotSupportedException.
        /// </summary>
        public static SubstitutionStatus FromDto(this CalendarTeacherDtoStatusEnum dtoEnum)
        {
            switch (dtoEnum)
            {
                case CalendarTeacherDtoStatusEnum.REGULAR:
                    return SubstitutionStatus.Regular;
                case CalendarTeacherDtoStatusEnum.REMOVED:
                    return SubstitutionStatus.Removed;
                case CalendarTeacherDtoStatusEnum.SUBSTITUTION:
                    return SubstitutionStatus.Substition;
                default:
                    throw new NotSupportedException();
            }
        }
        /// <summary>
        /// The room counterpart of the teacher status mapping, with the same three cases and the
        /// same exception for anything else.
        /// </summary>
        public static SubstitutionStatus FromDto(this CalendarRoomDtoStatusEnum dtoEnum)
        {
            switch (dtoEnum)
            {
                case CalendarRoomDtoStatusEnum.REGULAR:
                    return SubstitutionStatus.Regular;
                case CalendarRoomDtoStatusEnum.REMOVED:
                    return SubstitutionStatus.Removed;
                case CalendarRoomDtoStatusEnum.SUBSTITUTION:
                    return SubstitutionStatus.Substition;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Valid is always set to true because the DTO has no such field.
        /// </summary>
        public static CalendarEntryAttributes FromDto(this CalendarEntryAttributesDto dto)
        {
            return new CalendarEntryAttributes
            {
                AbsenceReasonId = dto.AbsenceReasonId,
                CountsForValueCalculation = dto.CountsForValueCalculation,
                DescriptionShortName = dto.DescriptionShortName,
                DoNotPrint = dto.DoNotPrint,
                StatisticalCodes = dto.StatisticalCodes,
                UntisForeignKey = dto.UntisForeignKey,
                UntisTimestamp = dto.UntisTimestamp,
                ValueForValueCalculation = dto.ValueForValueCalculation,
                Valid = true
            };
        }

        /// <summary>
        /// Valid has no DTO counterpart and is dropped.
        /// </summary>
        public static CalendarEntryAttributesDto ToCalendarEntryAttributesDto(this CalendarEntryAttributes attr)
        {
            return new CalendarEntryAttributesDto(attr.AbsenceReasonId,
                                                    attr.CountsForValueCalculation,
                                                    attr.DescriptionShortName,
                                                    attr.DoNotPrint,
                                                    attr.StatisticalCodes,
                                                    attr.UntisForeignKey,
                                                    attr.UntisTimestamp,
                                                    attr.ValueForValueCalculation);
        }
        /// <summary>
        /// new Uri needs an absolute URI string and throws UriFormatException on anything else.
        /// </summary>
        public static CalendarFileDescriptor FromDto(this CalendarFileDescriptorDto dto)
        {
            return new CalendarFileDescriptor
            {
                FileId = dto.FileId,
                FileName = dto.FileName,
                DownloadUrl = new Uri(dto.DownloadUrl)
            };

        }

        /// <summary>
        /// AbsoluteUri turns the Uri back into the string form that FromDto parses.
        /// </summary>
        public static CalendarFileDescriptorDto ToDto(this CalendarFileDescriptor descr)
        {
            return new CalendarFileDescriptorDto(descr.DownloadUrl.AbsoluteUri, descr.FileId, descr.FileName);
        }

        /// <summary>
        /// Nine entry types are mapped one to one, and any other value throws ArgumentException
        /// naming the value.
        /// </summary>
        public static CalendarEntryType FromDto(this CalendarDtoTypeEnum calendarDtoTypeEnum)
        {
            switch (calendarDtoTypeEnum)
            {
                case CalendarDtoTypeEnum.MEETING:
                    return CalendarEntryType.Meeting;
                case CalendarDtoTypeEnum.STANDBYPERIOD:
                    return CalendarEntryType.StandByPeriod;
                case CalendarDtoTypeEnum.OFFICEHOUR:
                    return CalendarEntryType.OfficeHour;
                case CalendarDtoTypeEnum.BREAKSUPERVISION:
                    return CalendarEntryType.BreakSupervision;
                case CalendarDtoTypeEnum.NORMALTEACHINGPERIOD:
                    return CalendarEntryType.NormalTeachingPeriod;
                case CalendarDtoTypeEnum.ADDITIONALPERIOD:
                    return CalendarEntryType.AdditionalPeriod;
                case CalendarDtoTypeEnum.EXAM:
                    return CalendarEntryType.Exam;
                case CalendarDtoTypeEnum.EVENT:
                    return CalendarEntryType.Event;
                case CalendarDtoTypeEnum.CUSTOM:
                    return CalendarEntryType.Custom;
                default:
                    throw new ArgumentException("Unsupported CalendarEntry Type:" + calendarDtoTypeEnum.ToString());
            }
        }
    }
}
