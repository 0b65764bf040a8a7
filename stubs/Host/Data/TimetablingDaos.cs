// Stand-in for the native program's timetable data access (the ITT*Dao interfaces of
// Fenmelor.Model.Timetabling): each class works on the host's school in HostStore.
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using NodaTime;

namespace Fenmelor.Host.Data
{
    internal sealed class HostTTClassDao : HostDao<ITTClass, TTClass>, ITTClassDao
    {
        public HostTTClassDao(HostStore store) : base(store) { }

        public ITTClass GetById(long id) => Table.FirstOrDefault(c => c.RecordId == id);

        public ITTClass Create(string clazz) => Add(new TTClass { RecordId = Store.NextId<TTClass>(c => c.RecordId), Name = clazz });
    }

    internal sealed class HostTTSubjectDao : HostDao<ITTSubject, TTSubject>, ITTSubjectDao
    {
        public HostTTSubjectDao(HostStore store) : base(store) { }

        public ITTSubject Create(string name) => Add(new TTSubject { RecordId = Store.NextId<TTSubject>(s => s.RecordId), Name = name });
    }

    internal sealed class HostTTTeacherDao : HostDao<ITTTeacher, TTTeacher>, ITTTeacherDao
    {
        public HostTTTeacherDao(HostStore store) : base(store) { }

        public ITTTeacher Create(string name) => Add(new TTTeacher { RecordId = Store.NextId<TTTeacher>(t => t.RecordId), Name = name });

        public ITTTeacher GetQuestionmarkTeacher() => Table.FirstOrDefault(t => t.IsQuestionMarkTeacher);
    }

    internal sealed class HostTTRoomDao : HostDao<ITTRoom, HostTTRoom>, ITTRoomDao
    {
        public HostTTRoomDao(HostStore store) : base(store) { }

        public ITTRoom Create(string name) => Add(new HostTTRoom { Name = name });
    }

    internal sealed class HostTTDepartmentDao : HostDao<ITTDepartment, HostDepartment>, ITTDepartmentDao
    {
        public HostTTDepartmentDao(HostStore store) : base(store) { }

        public ITTDepartment Create(string name) => Add(new HostDepartment { Name = name });

        public void SetActiveDepartment(ITTDepartment department)
        {
            if (department != null && !Table.Contains(department as HostDepartment))
                throw new KeyNotFoundException($"Department '{department.Name}' is not stored.");
            Store.ActiveDepartment = department;
        }

        public ITTDepartment GetActiveDepartment() => Store.ActiveDepartment;
    }

    internal sealed class HostTTStudentDao : HostDao<ITTStudent, HostTTStudent>, ITTStudentDao
    {
        public HostTTStudentDao(HostStore store) : base(store) { }

        public ITTStudent Create(string name) => Add(new HostTTStudent { Name = name });
    }

    internal sealed class HostTTStudentGroupDao : HostDao<ITTStudentGroup, TTStudentGroup>, ITTStudentGroupDao
    {
        public HostTTStudentGroupDao(HostStore store) : base(store) { }

        public ITTStudentGroup GetOrCreateWithClasses(string name, IEnumerable<ITTClass> classes, ITTSubject subject) =>
            GetByName(name) ?? Create(name, classes);

        public ITTStudentGroup Create(string name, IEnumerable<ITTClass> classes) =>
            Add(new TTStudentGroup { RecordId = Store.NextId<TTStudentGroup>(g => g.RecordId), Name = name, Classes = new HashSet<ITTClass>(classes) });
    }

    internal sealed class HostTTHorizonDao : ITTHorizonDao
    {
        private readonly HostStore _store;

        public HostTTHorizonDao(HostStore store)
        {
            _store = store;
        }

        private List<TTHorizon> Table => _store.Table<TTHorizon>();

        public IEnumerable<ITTHorizon> GetAll() => Table.ToList();

        public ITTHorizon GetByName(string name) => Table.FirstOrDefault(h => h.Name == name);

        /// <summary>
        /// This stub writes nothing on Update, since the store holds the objects themselves; it
        /// only checks that one equal to the argument is stored, where the native program saved the
        /// changes to its database. The other Update methods here do the same.
        /// </summary>
        public void Update(ITTHorizon horizon)
        {
            if (!Table.Contains(horizon as TTHorizon))
                throw new KeyNotFoundException($"Horizon '{horizon?.Name}' is not stored.");
        }

        public void Delete(ITTHorizon horizon)
        {
            if (!Table.Remove(horizon as TTHorizon))
                throw new KeyNotFoundException($"Horizon '{horizon?.Name}' is not stored.");
            if (Equals(_store.ActiveHorizon, horizon))
                _store.ActiveHorizon = Table.FirstOrDefault();
        }

        public void SetActiveHorizon(ITTHorizon horizon)
        {
            Update(horizon);
            _store.ActiveHorizon = horizon;
        }

        public ITTHorizon GetActiveHorizon() => _store.ActiveHorizon;
    }

    internal sealed class HostTTLessonDao : ITTLessonDao
    {
        private readonly HostStore _store;

        public HostTTLessonDao(HostStore store)
        {
            _store = store;
        }

        private List<TTLesson> Table => _store.Table<TTLesson>();

        /// <summary>
        /// Without a date, the lessons of the active horizon; with one, those valid on that day.
        /// Only effective lessons are those of a scheduling unit that is not ignored.
        /// </summary>
        public IEnumerable<ITTLesson> GetAll(LocalDate? date = null, bool bOnlyEffective = true) =>
            Table.Where(l => date.HasValue ? l.ValidDateRange.Contains(date.Value) : Equals(l.Horizon, _store.ActiveHorizon))
                 .Where(l => !bOnlyEffective || l.SchedulingUnit == null || !l.SchedulingUnit.Ignored)
                 .ToList();

        public IEnumerable<ITTLesson> GetAllByHorizon(ITTHorizon horizon) => Table.Where(l => Equals(l.Horizon, horizon)).ToList();

        public IEnumerable<ITTLesson> GetByLessonAndHorizon(CsLecture lecture, ITTHorizon horizon) =>
            Table.Where(l => Equals(l.Lecture, lecture) && Equals(l.Horizon, horizon)).ToList();

        public IEnumerable<ITTLesson> GetByLesson(int lessonId) => Table.Where(l => l.Lecture != null && l.Lecture.Id == lessonId).ToList();

        public IEnumerable<ITTLesson> GetByTeacher(ITTTeacher teacher) => Table.Where(l => Equals(l.Teacher, teacher)).ToList();

        public ITTLesson GetById(int id) => Table.FirstOrDefault(l => l.Id == id);

        public ITTLesson GetByIdAndHorizon(int id, ITTHorizon horizon) => Table.FirstOrDefault(l => l.Id == id && Equals(l.Horizon, horizon));

        /// <summary>Stores the lesson under the next free id and adds it to its scheduling unit.</summary>
        public ITTLesson Create(ITTLesson ttLesson)
        {
            var lesson = ttLesson as TTLesson ?? throw new ArgumentException("The host stores TTLesson objects only.");
            lesson.Id = Table.Select(l => l.Id).DefaultIfEmpty(0u).Max() + 1;
            Table.Add(lesson);
            (lesson.SchedulingUnit as TTSchedulingUnit)?.Lessons.Add(lesson);
            return lesson;
        }

        public void Update(ITTLesson ttLesson)
        {
            if (!Table.Contains(ttLesson as TTLesson))
                throw new KeyNotFoundException($"Lesson {ttLesson?.Id} is not stored.");
        }

        public void Delete(ITTLesson ttLesson)
        {
            if (!Table.Remove(ttLesson as TTLesson))
                throw new KeyNotFoundException($"Lesson {ttLesson?.Id} is not stored.");
            (ttLesson.SchedulingUnit as TTSchedulingUnit)?.Lessons.Remove(ttLesson);
        }
    }

    internal sealed class HostTTSchedulingUnitDao : ITTSchedulingUnitDao
    {
        private readonly HostStore _store;

        public HostTTSchedulingUnitDao(HostStore store)
        {
            _store = store;
        }

        private List<TTSchedulingUnit> Table => _store.Table<TTSchedulingUnit>();

        public IReadOnlyList<ITTSchedulingUnit> GetAll() => Table.ToList();

        public ITTSchedulingUnit GetById(int id) => Table.FirstOrDefault(u => u.Id == id);

        /// <summary>A unit without an id gets the next free one; a given id must be free.</summary>
        public ITTSchedulingUnit Create(ITTSchedulingUnit unit)
        {
            var stored = unit as TTSchedulingUnit ?? throw new ArgumentException("The host stores TTSchedulingUnit objects only.");
            if (stored.Id <= 0)
                stored.Id = _store.NextId<TTSchedulingUnit>(u => u.Id);
            else if (GetById(stored.Id) != null)
                throw new ArgumentException($"Scheduling unit {stored.Id} exists already.");
            Table.Add(stored);
            return stored;
        }

        public void Update(ITTSchedulingUnit unit)
        {
            if (!Table.Contains(unit as TTSchedulingUnit))
                throw new KeyNotFoundException($"Scheduling unit {unit?.Id} is not stored.");
        }

        public void Delete(ITTSchedulingUnit unit)
        {
            if (!Table.Remove(unit as TTSchedulingUnit))
                throw new KeyNotFoundException($"Scheduling unit {unit?.Id} is not stored.");
        }
    }

    internal sealed class HostTTDescriptionDao : HostDao<ITTDescription, HostDescription>, ITTDescriptionDao
    {
        public HostTTDescriptionDao(HostStore store) : base(store) { }

        public IEnumerable<ITTDescription> GetByTarget(DescriptionTarget target) => Table.Where(d => d.Targets.Contains(target)).ToList();

        public ITTDescription Create(string name) => Add(new HostDescription { Name = name });
    }

    internal sealed class HostTTRoomGroupDao : HostDao<ITTRoomGroup, HostRoomGroup>, ITTRoomGroupDao
    {
        public HostTTRoomGroupDao(HostStore store) : base(store) { }

        public ITTRoomGroup Create(string name) => Add(new HostRoomGroup { Name = name });
    }

    internal sealed class HostTTSubjectGroupDao : HostDao<ITTSubjectGroup, HostSubjectGroup>, ITTSubjectGroupDao
    {
        public HostTTSubjectGroupDao(HostStore store) : base(store) { }

        public IEnumerable<ITTSubjectGroup> GetBySubject(ITTSubject subject) => Table.Where(g => g.Subjects.Contains(subject)).ToList();

        public ITTSubjectGroup Create(string name) => Add(new HostSubjectGroup { Name = name });
    }

    internal sealed class HostTTSchedulingSequenceRuleDao : ITTSchedulingSequenceRuleDao
    {
        private readonly HostStore _store;

        public HostTTSchedulingSequenceRuleDao(HostStore store)
        {
            _store = store;
        }

        private List<HostSchedulingSequenceRule> Table => _store.Table<HostSchedulingSequenceRule>();

        public IReadOnlyList<ITTSchedulingSequenceRule> GetAll() => Table.ToList();

        public ITTSchedulingSequenceRule Create(string name)
        {
            if (string.IsNullOrEmpty(name) || Table.Any(r => r.Name == name))
                throw new ArgumentException($"A rule needs a name of its own: '{name}'.");
            var rule = new HostSchedulingSequenceRule { Name = name };
            Table.Add(rule);
            return rule;
        }

        public void Update(ITTSchedulingSequenceRule sequence)
        {
            if (!Table.Contains(sequence as HostSchedulingSequenceRule))
                throw new KeyNotFoundException($"Rule '{sequence?.Name}' is not stored.");
        }

        public void Delete(ITTSchedulingSequenceRule sequence)
        {
            if (!Table.Remove(sequence as HostSchedulingSequenceRule))
                throw new KeyNotFoundException($"Rule '{sequence?.Name}' is not stored.");
        }
    }

    internal sealed class HostTTExamDao : ITTExamDao
    {
        private readonly HostStore _store;

        public HostTTExamDao(HostStore store)
        {
            _store = store;
        }

        private List<HostExam> Table => _store.Table<HostExam>();

        public IReadOnlyList<ITTExam> GetAll() => Table.Where(e => e.Valid).ToList();

        public ITTExam GetByName(string name) => Table.FirstOrDefault(e => e.Name == name);

        /// <summary>An exam needs a name and lessons; an inactive one is stored but not listed.</summary>
        public ITTExam Create(TTExamCreateParams param, bool active)
        {
            if (string.IsNullOrEmpty(param.Name))
                throw new ArgumentException("An exam needs a name.");
            if (param.TTLessons == null || !param.TTLessons.Any())
                throw new ArgumentException("An exam needs at least one lesson.");
            var exam = new HostExam
            {
                Id = _store.NextId<HostExam>(e => e.Id),
                Name = param.Name,
                Text = param.Text,
                StatisticCode = param.StatisticCode,
                Date = param.Date,
                StartPeriod = param.From,
                EndPeriod = param.To,
                Lessons = param.TTLessons.ToList(),
                Students = (param.Students ?? Enumerable.Empty<ITTStudent>()).ToList(),
                ExamLessons = (param.ExamLessons ?? Enumerable.Empty<ExamLesson>()).ToList(),
                Valid = active,
            };
            Table.Add(exam);
            return exam;
        }

        public void Update(ITTExam anExam)
        {
            if (!Table.Contains(anExam as HostExam))
                throw new KeyNotFoundException($"Exam '{anExam?.Name}' is not stored.");
        }

        public void Delete(ITTExam anExam)
        {
            if (!Table.Remove(anExam as HostExam))
                throw new KeyNotFoundException($"Exam '{anExam?.Name}' is not stored.");
        }
    }

    /// <summary>The host's school records no time requests; its teacher qualifications are the school's.</summary>
    internal sealed class HostTTTeacherRequestsDao : ITTTimeRequestDao, ITTTeacherQualificationDao
    {
        private readonly HostStore _store;

        public HostTTTeacherRequestsDao(HostStore store) => _store = store;

        public IEnumerable<ITTWeekTimeRequest> GetWeekTimeRequestsByTeacher(ITTTeacher teacher, DateScheme dateScheme) => Enumerable.Empty<ITTWeekTimeRequest>();

        public IEnumerable<ITTUnspecificSlotTimeRequest> GetUnspecificSlotTimeRequestsByTeacher(ITTTeacher teacher) => Enumerable.Empty<ITTUnspecificSlotTimeRequest>();

        public IEnumerable<ITTUnspecificTimeOfDayRequest> GetUnspecificTimeOfDayRequestsByTeacher(ITTTeacher teacher) => Enumerable.Empty<ITTUnspecificTimeOfDayRequest>();

        public IEnumerable<ITTTeacherQualification> GetQualificationsForTeacher(ITTTeacher teacher) => _store.Table<HostQualification>().Where(q => Equals(q.Teacher, teacher)).ToList();

        public IEnumerable<ITTTeacherQualification> GetQualificationsForSubject(ITTSubject subject) => _store.Table<HostQualification>().Where(q => q.QualifiesForSubject(subject)).ToList();
    }
}
