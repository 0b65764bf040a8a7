// Stand-in for the native program's administration data access (the I*Dao interfaces of
// Fenmelor.Model.Administration): each class works on the host's school in HostStore.
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using NodaTime;

namespace Fenmelor.Host.Data
{
    internal sealed class HostClassDao : HostDao<IClass, Class>, IClassDao
    {
        public HostClassDao(HostStore store) : base(store) { }

        public IClass GetById(long classId) => Table.FirstOrDefault(c => c.RecordId == classId);

        public IClass Create(string name) => Add(new Class { RecordId = Store.NextId<Class>(c => c.RecordId), Name = name });

        /// <summary>The host's school has no auxiliary classes, so every class stands for itself.</summary>
        public IEnumerable<IClass> BreakDownAuxiliaryClass(IClass auxiliaryClass) => new[] { auxiliaryClass };
    }

    internal sealed class HostSubjectDao : HostDao<ISubject, Subject>, ISubjectDao
    {
        public HostSubjectDao(HostStore store) : base(store) { }

        public ISubject GetById(long subjectId) => Table.FirstOrDefault(s => s.RecordId == subjectId);

        public ISubject Create(string name) => Add(new Subject { RecordId = Store.NextId<Subject>(s => s.RecordId), Name = name });
    }

    internal sealed class HostTeacherDao : HostDao<ITeacher, Teacher>, ITeacherDao
    {
        public HostTeacherDao(HostStore store) : base(store) { }

        public ITeacher GetQuestionmarkTeacher() => Table.FirstOrDefault(t => t.IsQuestionMarkTeacher);

        public ITeacher GetById(long teacherId) => Table.FirstOrDefault(t => t.RecordId == teacherId);

        public ITeacher Create(string name) => Add(new Teacher { RecordId = Store.NextId<Teacher>(t => t.RecordId), Name = name });
    }

    internal sealed class HostRoomDao : HostDao<IRoom, Room>, IRoomDao
    {
        public HostRoomDao(HostStore store) : base(store) { }

        public IRoom GetById(long roomId) => Table.FirstOrDefault(r => r.Id == roomId);

        IEnumerable<IRoom> IRoomDao.GetAll() => GetAll();
    }

    internal sealed class HostStudentDao : HostDao<IStudent, Student>, IStudentDao
    {
        public HostStudentDao(HostStore store) : base(store) { }

        IEnumerable<IStudent> IStudentDao.GetAll() => GetAll();
    }

    internal sealed class HostStudentGroupDao : HostDao<IStudentGroup, StudentGroup>, IStudentGroupDao
    {
        public HostStudentGroupDao(HostStore store) : base(store) { }

        public IStudentGroup GetById(long studentGroupId) => Table.FirstOrDefault(g => g.RecordId == studentGroupId);

        public IStudentGroup Create(string name, IEnumerable<IClass> classes) =>
            Add(new StudentGroup { RecordId = Store.NextId<StudentGroup>(g => g.RecordId), Name = name, Classes = classes.ToList() });
    }

    internal sealed class HostReductionReasonDao : HostDao<IReductionReason, HostReductionReason>, IReductionReasonDao
    {
        public HostReductionReasonDao(HostStore store) : base(store) { }

        IEnumerable<IReductionReason> IReductionReasonDao.GetAll() => GetAll();

        public IReductionReason Create(string name) => Add(new HostReductionReason { Name = name });
    }

    internal sealed class HostStudentCourseChoiceDao : IStudentCourseChoiceDao
    {
        private readonly HostStore _store;

        public HostStudentCourseChoiceDao(HostStore store)
        {
            _store = store;
        }

        public IEnumerable<StudentCourseChoice> GetByLesson(int lessonId) =>
            _store.Table<HostCourseChoice>().Where(c => c.LectureId == lessonId).Select(c => c.Choice).ToList();
    }

    internal sealed class HostLectureDao : ILectureDao
    {
        private readonly HostStore _store;
        private readonly HashSet<int> _manuallyCreated = new HashSet<int>();

        public HostLectureDao(HostStore store)
        {
            _store = store;
        }

        private List<CsLecture> Table => _store.Table<CsLecture>();

        public IEnumerable<CsLecture> GetAll() => Table.ToList();

        public CsLecture GetById(long id) => Table.FirstOrDefault(l => l.Id == id);

        /// <summary>
        /// The first lecture with that subject, student group and classes; the teacher is matched
        /// when it is given and the lecture names one.
        /// </summary>
        public CsLecture Find(FindLectureParameters pars)
        {
            var classes = new HashSet<string>(pars.Classes ?? Enumerable.Empty<string>());
            return Table.FirstOrDefault(l =>
                l.Subject?.Name == pars.Subject &&
                (l.StudentGroup?.Name ?? "") == (pars.Studentgroup ?? "") &&
                classes.SetEquals(l.Classes.Select(c => c.Name)) &&
                (pars.Teacher == null || l.Teacher == null || l.Teacher.Name == pars.Teacher));
        }

        public void ChangeLectureId(int currentId, int newId)
        {
            if (Table.Any(l => l.Id == newId))
                throw new ArgumentException($"A lecture with id {newId} exists already.");
            var lecture = GetById(currentId) ?? throw new KeyNotFoundException($"No lecture with id {currentId}.");
            lecture.Id = newId;
            if (_manuallyCreated.Remove(currentId))
                _manuallyCreated.Add(newId);
        }

        public void SetManuallyCreated(int lectureId, bool manuallyCreated)
        {
            if (GetById(lectureId) == null)
                throw new KeyNotFoundException($"No lecture with id {lectureId}.");
            if (manuallyCreated)
                _manuallyCreated.Add(lectureId);
            else
                _manuallyCreated.Remove(lectureId);
        }

        public void UpdateLectureFlags(int lectureId, bool isAbsenceCheckReq, bool isTeachingContentReq)
        {
            var lecture = GetById(lectureId) ?? throw new KeyNotFoundException($"No lecture with id {lectureId}.");
            lecture.StudentAbsenceCheck = isAbsenceCheckReq;
            lecture.TeachingContentEntries = isTeachingContentReq;
        }
    }

    internal sealed class HostPeriodDao : IPeriodDao
    {
        private readonly HostStore _store;

        public HostPeriodDao(HostStore store)
        {
            _store = store;
        }

        /// <summary>The periods held for the lecture that fall into the date range, in time order.</summary>
        public IEnumerable<Fenmelor.Model.Administration.Period> GetByLessonAndDateRange(CsLecture lecture, DateRange dateRange, bool forWuExport) =>
            _store.Table<Fenmelor.Model.Administration.Period>().Where(p => lecture.Equals(p.Lecture) && dateRange.Contains(p.Time.Start.Date)).OrderBy(p => p.Time.Start).ToList();
    }

    internal sealed class HostSchoolDao : ISchoolDao
    {
        private readonly HostStore _store;

        public HostSchoolDao(HostStore store)
        {
            _store = store;
        }

        public SchoolYear GetCurrentSchoolYear() => _store.SchoolYear;

        public DateScheme GetHolidays() => _store.Holidays;

        public LocalDate GetSchoolStartLux() => _store.SchoolYear.DateRange.Start;

        public SchoolInfo GetSchoolInfo() => _store.School;

        public LocalDate GetMondayOfFirstFullWeek()
        {
            var start = _store.SchoolYear.DateRange.Start;
            return start.DayOfWeek == IsoDayOfWeek.Monday ? start : start.Next(IsoDayOfWeek.Monday);
        }

        /// <summary>Weekends, holidays and every day outside the school year.</summary>
        public bool IsDayOffFromSchool(LocalDate date) =>
            !_store.SchoolYear.DateRange.Contains(date) ||
            date.DayOfWeek == IsoDayOfWeek.Saturday || date.DayOfWeek == IsoDayOfWeek.Sunday ||
            _store.Holidays.Contains(date);
    }
}
