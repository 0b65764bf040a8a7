/*
 * Supplies combo box items for a held list of teachers, narrowed by subject qualifications and
 * coloured by availability at chosen times. Teacher notifications and SetTeachers maintain the
 * list, while the two FilterBy overloads replace the subject or time filters and raise
 * ItemsChanged. Each enumeration of GetItems drops teachers lacking a qualification for any filter
 * subject. It then marks teachers unavailable at any filter time red and, when IsMinutMode is
 * true, those with a PlusThree request at the first filter time light green.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Services.Timetabling;
using Fenmelor.Services.Environment;
using CppExport;
using Fenmelor.FrameworkExtensions.Collections.Generic;

namespace Fenmelor.Forms.Controls.ComboBox
{
    [CppExport.Class]
    public class TeacherItemProvider : IComboBoxItemProvider, System.IDisposable, IFilterable<TTRegularTime>, IFilterable<ITTSubject>
    {
        private List<System.IDisposable> _subscriptions = new List<System.IDisposable>();
        private List<ITTTeacher> _teachers = new List<ITTTeacher>();
        /// <summary>
        /// Times checked for availability; empty disables both colour markings.
        /// </summary>
        private List<TTRegularTime> _filterTimes = new List<TTRegularTime>();
        /// <summary>
        /// Subjects every shown teacher must be qualified for; empty shows all teachers.
        /// </summary>
        private List<ITTSubject> _filterSubjects = new List<ITTSubject>();

        public TeacherItemProvider()
        {
            SubscribeTeacherNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [Member]
        public void SetTeachers(IEnumerable<ITTTeacher> teachers)
        {
            _teachers.Clear();
            _teachers.AddRange(teachers);

            ItemsChanged?.Invoke(this, new System.EventArgs());
        }

        [Member]
        public void FilterBy(IEnumerable<TTRegularTime> regularTimes)
        {
            _filterTimes.Clear();
            _filterTimes.AddRange(regularTimes);

            ItemsChanged?.Invoke(this, new System.EventArgs());
        }

        [Member]
        public void FilterBy(IEnumerable<ITTSubject> filterSubjects)
        {
            _filterSubjects.Clear();
            _filterSubjects.AddRange(filterSubjects);

            ItemsChanged?.Invoke(this, new System.EventArgs());
        }

        /// <summary>
        /// Unlike FilterBy, this raises no ItemsChanged, so the new times apply only at the next
        /// enumeration.
        /// </summary>
        private void ChangeFilters(IEnumerable<TTRegularTime> regularTimes)
        {
            _filterTimes.Clear();
            _filterTimes.AddRange(regularTimes);
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            var iTTTeachers = _teachers.AsEnumerable();
            // The subject filter runs first so both colour checks only see teachers that will be
            // shown.
            iTTTeachers = FilterBySubjectQualifications(iTTTeachers);
            IEnumerable<ITTTeacher> unavailableTeachers = GetUnavailableTeachers(iTTTeachers);
            IEnumerable<ITTTeacher> coreTimeTeachers = GetCoreTimeTeachers(iTTTeachers);

            foreach (var aTTTeacher in iTTTeachers)
            {
                var item = new TeacherItem
                {
                    ForeColor = aTTTeacher.ForeColor,
                    BackColor = aTTTeacher.BackColor,
                    LongName = aTTTeacher.LongName,
                    Name = aTTTeacher.Name,
                    TypeKey = ItemType.Teacher,
                    SortKey = aTTTeacher.SortKey
                };
                // Red takes precedence, so a teacher both unavailable and in core time is shown
                // red.
                if (unavailableTeachers.Contains(aTTTeacher))
                {
                    item.BackColor = System.Drawing.Color.Red;
                }
                else if (coreTimeTeachers.Contains(aTTTeacher))
                {
                    item.BackColor = System.Drawing.Color.LightGreen;
                }

                item.SetOrigin(aTTTeacher);

                yield return item;
            }
        }

        void System.IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }

        public event System.EventHandler ItemsChanged;

        private void SubscribeTeacherNotifications(System.IObservable<EntityNotification> stream)
        {
            var teacherStream = stream.WithType(typeof(ITTTeacher));

            _subscriptions.Add(teacherStream
                .WithActions(CausingAction.Altered)
                .Subscribe(_ => ItemsChanged?.Invoke(this, new System.EventArgs())));

            _subscriptions.Add(teacherStream
                .WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    _teachers.RemoveAll(d => m.Entities.Contains(d));
                    ItemsChanged?.Invoke(this, new System.EventArgs());
                }));

            _subscriptions.Add(teacherStream
                .WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    _teachers.AddRange(m.Entities.Cast<ITTTeacher>());
                    ItemsChanged?.Invoke(this, new System.EventArgs());
                }));
        }

        private IEnumerable<ITTTeacher> FilterBySubjectQualifications(IEnumerable<ITTTeacher> teachers)
        {
            if (_filterSubjects.Count == 0)
            {
                return teachers;
            }
            // Qualifications are fetched once per teacher and kept in teacher order, so Zip pairs
            // each teacher with its own list.
            var teacherQualifications = teachers.Select(t => TTTeacherService.Instance.GetTeacherQualifications(t)).ToList();
            // A teacher passes only when every filter subject has a qualifying entry; with filters
            // for two subjects, a teacher qualified for just one is dropped.
            teachers = teachers.Zip(teacherQualifications).Where(tz => _filterSubjects.All(s => tz.Item2.Any(q => q.QualifiesForSubject(s)))).Select(tz => tz.Item1);
            return teachers;
        }

        private IEnumerable<ITTTeacher> GetUnavailableTeachers(IEnumerable<ITTTeacher> teachers)
        {
            if (_filterTimes.Count == 0)
            {
                return Enumerable.Empty<ITTTeacher>();
            }
            // Results are flattened teacher by teacher, one availability check per filter time,
            // and InSetsOf groups them by that count; with 2 teachers and 3 times, 6 results form
            // two sets of 3, which the Zip pairs with the teachers in order.
            var unavailablesPerTeacher = teachers.SelectMany(teacher => _filterTimes.Select(time => TTTimetableService.Instance.IsTeacherAvailable(teacher, time))).ToList().InSetsOf(_filterTimes.Count);
            // A teacher with any false result is unavailable; the HashSet makes the later Contains
            // lookups cheap.
            return new HashSet<ITTTeacher>(teachers.Zip(unavailablesPerTeacher).Where(tz => tz.Item2.Any(x => x == false)).Select(tz => tz.Item1));
        }

        private IEnumerable<ITTTeacher> GetCoreTimeTeachers(IEnumerable<ITTTeacher> teachers)
        {
            // When IsMinutMode is false this iterator yields nothing, so no teacher is coloured
            // light green.
            if (EnvironmentService.Instance.IsMinutMode())
            {
                if (_filterTimes.Count == 0)
                {
                    yield break;
                }
                foreach (var teacher in teachers)
                {
                    // Only the first filter time is checked, using the time requests for that
                    // time's DateScheme.
                    var time = _filterTimes.First();
                    // The teacher counts as core time only when the minimum request weight for
                    // this time is exactly PlusThree.
                    if (TTTeacherService.Instance.GetTeacherTimeRequests(teacher, time.DateScheme).GetMinimumWeightForRegularTime(time) == TimeRequestWeight.PlusThree)
                    {
                        yield return teacher;
                    }
                }
            }
        }

        public void ChangeTimeFilter(ITTPeriod period)
        {
            var list = new List<TTRegularTime>();
            // The filter becomes just this period's regular time, replacing all earlier times.
            list.Add(period.GetRegularTime());
            ChangeFilters(list);
        }
    }
}
