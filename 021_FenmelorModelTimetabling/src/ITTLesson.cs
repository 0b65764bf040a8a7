/*
 * Declares a timetable lesson entity that belongs to a scheduling unit and a horizon. It links a
 * lecture, teacher, subject, student group and classes, and carries room requirements, a lesson
 * date scheme and many settings held as strings, counts and flags. SchedulingUnit, Teacher and
 * StudentGroup can be set, while Horizon, Subject and Classes are read-only.
 */
using System.Collections.Generic;
using Fenmelor.Model.Administration;
using NodaTime;
using CppExport;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.FrameworkExtensions.Accounting;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTLesson : IEntity
    {
        /// <summary>
        /// Id is unsigned here, while ITTLessonDao.GetById and GetByIdAndHorizon take an int.
        /// </summary>
        uint Id { get; }

        ITTSchedulingUnit SchedulingUnit { set; get; }
        ITTHorizon Horizon { get; }
        DateRange ValidDateRange { get; }

        /// <summary>
        /// DateFrom and DateTo are nullable, and they sit apart from the non-nullable
        /// ValidDateRange.
        /// </summary>
        LocalDate? DateFrom { get; }
        LocalDate? DateTo { get; }
        string TimeLimit { get; }
        string LineLessonGroup { get; }
        string AssignedLessonGroup { get; }
        string LessonGroups { get; }
        string DoublePeriods { get; }
        string BlockSize { get; }
        string YearlyAverage { get; }
        Administration.CsLecture Lecture { get; }
        ITTTeacher Teacher { set; get; }
        ITTSubject Subject { get; }
        ITTStudentGroup StudentGroup { set; get; }
        IEnumerable<ITTClass> Classes { get; }
        ITTLessonDateScheme LessonDateScheme { get; }
        IEnumerable<ITTRoomRequirement> RoomRequirements { get; }
        string Text1 { set; get; }
        string Text2 { set; get; }
        Administration.Accounting.ValueOperator ValueOperator { set; get; }
        IValue LineValue { get; }
        /// <summary>
        /// Pupil counts are kept separately for male, female and intersex pupils, and each count
        /// can be set.
        /// </summary>
        int PupilsMale { set; get; }
        int PupilsFemale { set; get; }
        int PupilsIntersex { set; get; }
        string StatisticalCode { get; }
        string GegenstandsArt { set; get; }
        /// <summary>
        /// WebUntisExcludeCentral is read-only here, while WebUntisExclude can be set.
        /// </summary>
        bool WebUntisExcludeCentral { get; }
        bool WebUntisExclude { set; get; }
        Administration.LuxembourgAccountingData LuxembourgAccounting { set; get; }
        int YearlyTargetMinutes { set; get; }
    }
}
