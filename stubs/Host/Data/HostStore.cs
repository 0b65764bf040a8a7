// Stand-in for the native program's database: the school that the data access objects (the I*Dao
// interfaces, which only the native program implemented) read and change. It is kept in memory,
// one list per entity type, and filled from school.txt beside the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using NodaTime;
using NodaTime.Text;

namespace Fenmelor.Host.Data
{
    /// <summary>
    /// Nothing here is ever written back to school.txt, so every change made through the data
    /// access objects is lost when the host exits, unlike in the native program's database.
    /// </summary>
    internal sealed class HostStore
    {
        private static readonly LocalDatePattern DatePattern = LocalDatePattern.CreateWithInvariantCulture("yyyy-MM-dd");
        private readonly Dictionary<Type, IList> _tables = new Dictionary<Type, IList>();

        public SchoolInfo School { get; } = new SchoolInfo();
        public SchoolYear SchoolYear { get; } = new SchoolYear();
        public DateScheme Holidays { get; } = new DateScheme();
        public ITTHorizon ActiveHorizon { get; set; }
        public ITTDepartment ActiveDepartment { get; set; }
        public ITTTimeGrid TimeGrid { get; } = new HostTimeGrid();
        /// <summary>The native program's switches (modules, modes), by name.</summary>
        public Dictionary<string, string> Options { get; } = new Dictionary<string, string>();
        /// <summary>The global and the user settings, each as section, option and value.</summary>
        public List<string[]> GlobalSettings { get; } = new List<string[]>();
        public List<string[]> UserSettings { get; } = new List<string[]>();

        /// <summary>The stored entities of one type, in the order they were added.</summary>
        public List<T> Table<T>()
        {
            if (!_tables.TryGetValue(typeof(T), out var table))
                _tables[typeof(T)] = table = new List<T>();
            return (List<T>)table;
        }

        public bool Option(string name) => Options.TryGetValue(name, out var value) && bool.Parse(value);

        public int NumberOption(string name) => Options.TryGetValue(name, out var value) ? int.Parse(value, CultureInfo.InvariantCulture) : 0;

        public int NextId<T>(Func<T, int> id) => Table<T>().Select(id).DefaultIfEmpty(0).Max() + 1;

        public static HostStore Load(string path)
        {
            var store = new HostStore();
            var lineNumber = 0;
            foreach (var line in File.ReadAllLines(path))
            {
                lineNumber++;
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                    continue;
                try
                {
                    store.Read(line.Split(';').Select(f => f.Trim()).ToArray());
                }
                catch (Exception ex)
                {
                    throw new InvalidDataException($"{Path.GetFileName(path)} line {lineNumber}: {ex.Message}", ex);
                }
            }
            store.ActiveHorizon = store.Table<TTHorizon>().FirstOrDefault();
            return store;
        }

        private void Read(string[] f)
        {
            switch (f[0])
            {
                case "school":
                    School.SchoolName = f[1];
                    break;
                case "option":
                    Options[f[1]] = f[2];
                    break;
                case "setting":
                    (f[1] == "user" ? UserSettings : GlobalSettings).Add(new[] { f[2], f[3], f[4] });
                    break;
                case "schoolyear":
                    SchoolYear.DateRange = new DateRange(Date(f[1]), Date(f[2]));
                    break;
                case "holiday":
                    Holidays.Add(new DateRange(Date(f[1]), Date(f[2])));
                    break;
                case "department":
                    Table<HostDepartment>().Add(new HostDepartment { Name = f[1], LongName = f[2] });
                    break;
                case "subject":
                    Table<Subject>().Add(new Subject { RecordId = NextId<Subject>(s => s.RecordId), Name = f[1], LongName = f[2] });
                    Table<TTSubject>().Add(new TTSubject { RecordId = NextId<TTSubject>(s => s.RecordId), Name = f[1], LongName = f[2], Departments = new HashSet<ITTDepartment>(List(f[3]).Select(Department)) });
                    break;
                case "class":
                    Table<Class>().Add(new Class { RecordId = NextId<Class>(c => c.RecordId), Name = f[1], LongName = f[2] });
                    Table<TTClass>().Add(new TTClass { RecordId = NextId<TTClass>(c => c.RecordId), Name = f[1], LongName = f[2], Department = Department(f[3]) });
                    break;
                case "teacher":
                    var questionMark = f.Length > 4 && f[4] == "questionmark";
                    Table<Teacher>().Add(new Teacher { RecordId = NextId<Teacher>(t => t.RecordId), Name = f[1], LongName = f[2], IsQuestionMarkTeacher = questionMark });
                    Table<TTTeacher>().Add(new TTTeacher { RecordId = NextId<TTTeacher>(t => t.RecordId), Name = f[1], LongName = f[2], IsQuestionMarkTeacher = questionMark, Departments = new HashSet<ITTDepartment>(List(f[3]).Select(Department)),
                        WeeklyTarget = f.Length > 5 ? Value.Fixed(decimal.Parse(f[5], CultureInfo.InvariantCulture), ValueUnit.UnitsPerWeek) : null });
                    break;
                case "qualification":
                    Table<HostQualification>().Add(new HostQualification { Id = Table<HostQualification>().Count + 1, Teacher = Find<TTTeacher>(f[1]), Subjects = List(f[2]).Select(Find<TTSubject>).Cast<ITTSubject>().ToList() });
                    break;
                case "room":
                    Table<Room>().Add(new Room { Id = Table<Room>().Count + 1, Name = f[1], LongName = f[2] });
                    Table<HostTTRoom>().Add(new HostTTRoom { Name = f[1], LongName = f[2] });
                    break;
                case "studentgroup":
                    Table<StudentGroup>().Add(new StudentGroup { RecordId = NextId<StudentGroup>(g => g.RecordId), Name = f[1], Subject = Find<Subject>(f[2]), Classes = List(f[3]).Select(Find<Class>).ToList() });
                    Table<TTStudentGroup>().Add(new TTStudentGroup { RecordId = NextId<TTStudentGroup>(g => g.RecordId), Name = f[1], Subject = Find<Subject>(f[2]), Classes = new HashSet<ITTClass>(List(f[3]).Select(Find<TTClass>)) });
                    break;
                case "student":
                    Table<Student>().Add(new Student { Name = f[1], Class = Find<Class>(f[2]) });
                    Table<HostTTStudent>().Add(new HostTTStudent { Name = f[1], Class = Find<TTClass>(f[2]) });
                    break;
                case "description":
                    Table<HostDescription>().Add(new HostDescription { Name = f[1], LongName = f[2], Targets = List(f[3]).Select(t => (DescriptionTarget)Enum.Parse(typeof(DescriptionTarget), t)).ToList() });
                    break;
                case "reductionreason":
                    Table<HostReductionReason>().Add(new HostReductionReason { Name = f[1], LongName = f[2] });
                    break;
                case "reduction":
                    Table<HostReduction>().Add(new HostReduction { Teacher = Find<TTTeacher>(f[1]), WeeklyPeriods = decimal.Parse(f[3], CultureInfo.InvariantCulture), DateRange = new DateRange(Date(f[4]), Date(f[5])) });
                    break;
                case "roomgroup":
                    Table<HostRoomGroup>().Add(new HostRoomGroup { Name = f[1], LongName = f[2], Rooms = List(f[3]).Select(Find<HostTTRoom>).Cast<ITTRoom>().ToList() });
                    break;
                case "subjectgroup":
                    Table<HostSubjectGroup>().Add(new HostSubjectGroup { Name = f[1], LongName = f[2], Subjects = List(f[3]).Select(Find<TTSubject>).Cast<ITTSubject>().ToList() });
                    break;
                case "coursechoice":
                    var choice = new HostCourseChoice { LectureId = int.Parse(f[1], CultureInfo.InvariantCulture), Choice = new StudentCourseChoice { Student = Find<Student>(f[2]), DateScheme = new DateScheme { new DateRange(SchoolYear.DateRange) } } };
                    Table<HostCourseChoice>().Add(choice);
                    // The student who chose the course is a member of the lecture's student group.
                    if (Table<CsLecture>().Single(l => l.Id == choice.LectureId).StudentGroup is StudentGroup group)
                    {
                        group.Students = group.Students.Append(choice.Choice.Student).ToList();
                        Find<TTStudentGroup>(group.Name).Students.Add(Find<HostTTStudent>(f[2]));
                    }
                    break;
                case "sequencerule":
                    Table<HostSchedulingSequenceRule>().Add(new HostSchedulingSequenceRule
                    {
                        Name = f[1],
                        Type = (SchedulingSequenceRuleType)Enum.Parse(typeof(SchedulingSequenceRuleType), f[2]),
                        SchedulingUnits = Table<TTSchedulingUnit>().Where(u => u.Lessons.Any(l => List(f[3]).Contains(l.Lecture?.Id.ToString(CultureInfo.InvariantCulture)))).Cast<ITTSchedulingUnit>().ToList(),
                    });
                    break;
                case "classteacher":
                    Find<TTClass>(f[1]).ClassTeachers.UnionWith(List(f[2]).Select(Find<TTTeacher>));
                    break;
                case "period":
                    foreach (var unit in Table<TTSchedulingUnit>().Where(u => u.Lessons.Any(l => l.Lecture.Id.ToString(CultureInfo.InvariantCulture) == f[1] && l.Teacher.Name == f[2])))
                        foreach (var slot in List(f[3]).Select(slot => slot.Split(' ')))
                        {
                            var period = new HostPeriod(unit, TimeGrid.GetSlot((IsoDayOfWeek)Enum.Parse(typeof(IsoDayOfWeek), slot[0]), int.Parse(slot[1], CultureInfo.InvariantCulture)));
                            foreach (var lesson in unit.Lessons)
                                period.ElementsPerLesson[lesson] = new TTPeriodElements(List(f[4]).Select(Find<HostTTRoom>));
                            unit.Periods.Add(period);
                            // The lecture's periods: the slot on each school day of the unit's dates.
                            var lecture = unit.Lessons.First().Lecture;
                            for (var day = unit.DateRange.Start; day <= unit.DateRange.End; day = day.PlusDays(1))
                                if (day.DayOfWeek == period.GetDay() && SchoolYear.DateRange.Contains(day) && !Holidays.Contains(day))
                                    Table<Fenmelor.Model.Administration.Period>().Add(new Fenmelor.Model.Administration.Period
                                    {
                                        Time = new DateTimeRange(day + period.Slot.WeekTime.Start.Time, day + period.Slot.WeekTime.End.Time),
                                        Teachers = { Find<Teacher>(f[2]) },
                                        Classes = new HashSet<IClass>(lecture.Classes),
                                        Rooms = new HashSet<IRoom>(List(f[4]).Select(Find<Room>)),
                                        Lecture = lecture,
                                        Subject = lecture.Subject,
                                    });
                        }
                    break;
                case "horizon":
                    Table<TTHorizon>().Add(new TTHorizon { Id = NextId<TTHorizon>(h => h.Id), Name = f[1], DateRange = new DateRange(Date(f[2]), Date(f[3])) });
                    break;
                case "lecture":
                    ReadLecture(f);
                    break;
                default:
                    throw new InvalidDataException("unknown record kind " + f[0]);
            }
        }

        /// <summary>
        /// A lecture and, per teacher, the timetable lessons it is taught in: one per horizon that
        /// the lecture's dates reach into, each with its own scheduling unit.
        /// </summary>
        private void ReadLecture(string[] f)
        {
            var lecture = new CsLecture
            {
                Id = int.Parse(f[1], CultureInfo.InvariantCulture),
                Subject = Find<Subject>(f[2]),
                Classes = new HashSet<IClass>(List(f[3]).Select(Find<Class>)),
                StudentGroup = f[4].Length > 0 ? Find<StudentGroup>(f[4]) : null,
                DateRange = new DateRange(Date(f[5]), Date(f[6])),
                WeeklyTargetPeriods = (int)f.Skip(7).Sum(a => decimal.Parse(a.Split(':')[1], CultureInfo.InvariantCulture)),
                TTSchedulingUnitIds = new HashSet<int>(),
            };
            Table<CsLecture>().Add(lecture);
            foreach (var assignment in f.Skip(7))
            {
                var parts = assignment.Split(':');
                foreach (var horizon in Table<TTHorizon>().Where(h => h.DateRange.IntersectsWith(lecture.DateRange)))
                {
                    var range = new DateRange(lecture.DateRange);
                    range.Restrict(horizon.DateRange);
                    var unit = new TTSchedulingUnit
                    {
                        Id = NextId<TTSchedulingUnit>(u => u.Id),
                        Horizon = horizon,
                        DateRange = new DateRange(range),
                        WeeklyPeriods = decimal.Parse(parts[1], CultureInfo.InvariantCulture),
                        PeriodDistribution = PeriodDistributionType.WeeklyPeriods,
                    };
                    var lesson = new TTLesson
                    {
                        Id = (uint)(Table<TTLesson>().Count + 1),
                        SchedulingUnit = unit,
                        Horizon = horizon,
                        ValidDateRange = range,
                        Lecture = lecture,
                        Subject = Find<TTSubject>(f[2]),
                        Teacher = Find<TTTeacher>(parts[0]),
                        StudentGroup = f[4].Length > 0 ? Find<TTStudentGroup>(f[4]) : null,
                        Classes = new HashSet<ITTClass>(List(f[3]).Select(Find<TTClass>)),
                        LessonDateScheme = new TTLessonDateScheme { DateScheme = new DateScheme { new DateRange(range) } },
                    };
                    unit.Lessons.Add(lesson);
                    lecture.TTSchedulingUnitIds.Add(unit.Id);
                    Table<TTSchedulingUnit>().Add(unit);
                    Table<TTLesson>().Add(lesson);
                }
            }
        }

        private static LocalDate Date(string text) => DatePattern.Parse(text).GetValueOrThrow();

        private static IEnumerable<string> List(string text) => text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim());

        private ITTDepartment Department(string name) => name.Length > 0 ? Find<HostDepartment>(name) : null;

        /// <summary>The stored element of that name; a name the file does not define is an error.</summary>
        private T Find<T>(string name) where T : IElement
        {
            var element = Table<T>().FirstOrDefault(e => e.Name == name);
            if (element == null)
                throw new InvalidDataException($"no {typeof(T).Name} named '{name}'");
            return element;
        }
    }
}
