// Stand-in for the native program's timetable elements that the model parts describe only as
// interfaces (departments, rooms, students, descriptions, groups, exams, reductions, qualifications): the host's plain implementations, held in HostStore.
using System.Collections.Generic;
using System.Drawing;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using NodaTime;

namespace Fenmelor.Host.Data
{
    internal abstract class HostElement : IElement
    {
        public string Name { get; set; }
        public string LongName { get; set; }
        public Color? BackColor { get; set; }
        public Color? ForeColor { get; set; }
        public int SortKey { get; set; }
        public bool Printable { get; set; } = true;
        public bool Marked { get; set; }
        public bool Valid { get; set; } = true;

        public override string ToString() => Name;
    }

    internal sealed class HostDepartment : HostElement, ITTDepartment
    {
    }

    internal sealed class HostTTRoom : HostElement, ITTRoom
    {
        public HashSet<ITTDepartment> Departments { get; set; } = new HashSet<ITTDepartment>();
        IEnumerable<ITTDepartment> ITTRoom.Departments => Departments;
    }

    internal sealed class HostTTStudent : HostElement, ITTStudent
    {
        public ITTClass Class { get; set; }
    }

    internal sealed class HostDescription : HostElement, ITTDescription
    {
        public List<DescriptionTarget> Targets { get; set; } = new List<DescriptionTarget>();
        IEnumerable<DescriptionTarget> ITTDescription.Targets => Targets;
    }

    internal sealed class HostReductionReason : HostElement, IReductionReason
    {
    }

    /// <summary>A teacher's reduction: weekly periods credited over a range of dates.</summary>
    internal sealed class HostReduction
    {
        public ITTTeacher Teacher { get; set; }
        public decimal WeeklyPeriods { get; set; }
        public DateRange DateRange { get; set; }
    }

    /// <summary>The subjects a teacher may teach, at every class level.</summary>
    internal sealed class HostQualification : ITTTeacherQualification
    {
        public int Id { get; set; }
        public ITTTeacher Teacher { get; set; }
        public List<ITTSubject> Subjects { get; set; } = new List<ITTSubject>();
        IEnumerable<ITTSubject> ITTTeacherQualification.Subjects => Subjects;
        public IEnumerable<ITTSubjectGroup> SubjectGroups => new ITTSubjectGroup[0];
        public IEnumerable<int> Levels => new int[0];
        public bool Valid { get; set; } = true;
    }

    internal sealed class HostRoomGroup : HostElement, ITTRoomGroup
    {
        public List<ITTRoom> Rooms { get; set; } = new List<ITTRoom>();
        IEnumerable<ITTRoom> ITTRoomGroup.Rooms => Rooms;
    }

    internal sealed class HostSubjectGroup : HostElement, ITTSubjectGroup
    {
        public List<ITTSubject> Subjects { get; set; } = new List<ITTSubject>();
        IEnumerable<ITTSubject> ITTSubjectGroup.Subjects => Subjects;
    }

    /// <summary>An exam as the exam dialog creates it, on a day over a range of periods.</summary>
    internal sealed class HostExam : ITTExam
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string StatisticCode { get; set; }
        public LocalDate Date { get; set; }
        public int StartPeriod { get; set; }
        public int EndPeriod { get; set; }
        public bool Valid { get; set; } = true;
        public List<ITTLesson> Lessons { get; set; } = new List<ITTLesson>();
        public List<ITTStudent> Students { get; set; } = new List<ITTStudent>();
        public List<ExamLesson> ExamLessons { get; set; } = new List<ExamLesson>();
        IEnumerable<ITTLesson> ITTExam.Lessons => Lessons;
        IEnumerable<ITTStudent> ITTExam.Students => Students;
        IEnumerable<ExamLesson> ITTExam.ExamLessons => ExamLessons;

        public override string ToString() => Name;
    }

    /// <summary>A student's choice of the course a lecture is.</summary>
    internal sealed class HostCourseChoice
    {
        public int LectureId { get; set; }
        public StudentCourseChoice Choice { get; set; }
    }

    /// <summary>A rule on how the lessons of some scheduling units are to be placed.</summary>
    internal sealed class HostSchedulingSequenceRule : ITTSchedulingSequenceRule
    {
        public string Name { get; set; }
        public IList<ITTSchedulingUnit> SchedulingUnits { get; set; } = new List<ITTSchedulingUnit>();
        public SchedulingSequenceRuleType Type { get; set; }
        public bool Valid { get; set; } = true;

        public override string ToString() => Name;
    }
}
