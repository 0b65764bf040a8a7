/*
 * Supplies student items for a combo box and colours red each student who is unavailable at any of
 * the current filter times, without removing them. SetStudents and FilterBy replace their lists
 * and raise ItemsChanged. Entity notifications for students add, remove or refresh students; they
 * are subscribed in the constructor and released through IDisposable.Dispose. Availability comes
 * from TTTimetableService and is asked afresh whenever GetItems is enumerated.
 */
using Fenmelor.Model.Timetabling;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Notification;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class StudentItemProvider : IComboBoxItemProvider, IFilterable<TTRegularTime>
    {
        private readonly List<ITTStudent> _students = new List<ITTStudent>();
        private readonly List<TTRegularTime> _filterTimes = new List<TTRegularTime>();

        private readonly List<IDisposable> _subscriptions = new List<IDisposable>();

        public StudentItemProvider()
        {
            SubscribeStudentNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [CppExport.Member]
        public void SetStudents(IEnumerable<ITTStudent> students)
        {
            _students.Clear();
            _students.AddRange(students);
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        private void SubscribeStudentNotifications(IObservable<EntityNotification> stream)
        {
            var typeStream = stream.WithType(typeof(ITTStudent));
            _subscriptions.Add(typeStream.WithActions(CausingAction.Altered)
                .Subscribe(_ =>
                {
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
            _subscriptions.Add(typeStream.WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    _students.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
            _subscriptions.Add(typeStream.WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // New entities are appended as is, with no check for students already held.
                    _students.AddRange(m.Entities.Cast<ITTStudent>());
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
        }

        public void FilterBy(IEnumerable<TTRegularTime> regularTimes)
        {
            _filterTimes.Clear();
            _filterTimes.AddRange(regularTimes);
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            // Evaluated once when enumeration starts. With no filter times it is empty, and every
            // student keeps its own BackColor.
            var unavailableStudents = GetUnavailableStudents(_students);
            foreach (var student in _students)
            {
                var itm = new StudentItem
                {
                    ForeColor = student.ForeColor,
                    BackColor = unavailableStudents.Contains(student)? System.Drawing.Color.Red:
                        student.BackColor,
                    LongName = student.LongName,
                    Name = student.Name,
                    TypeKey = ItemType.Student,
                    SortKey = student.SortKey
                };
                itm.SetOrigin(student);
                // Asks the timetable service again for each time and marks the item red when any
                // answer is false. The Count guard skips the queries when no times are set, and
                // Any stops at the first false answer.
                if (_filterTimes.Count > 0 && _filterTimes.Select(time=>
                        TTTimetableService.Instance.IsStudentAvailable(student,time)).Any(b=>!b))
                    itm.BackColor = System.Drawing.Color.Red;
                yield return itm;
            }
        }


        /// <summary>
        /// Disposes each subscription and empties the list, so a second call does nothing more.
        /// </summary>
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }

        public event EventHandler ItemsChanged;

        private IEnumerable<ITTStudent> GetUnavailableStudents(IEnumerable<ITTStudent> students)
        {
            // If no times are set all students pass
            if (_filterTimes.Count == 0)
                return Enumerable.Empty<ITTStudent>();

            // Asks availability for every student and time, student by student. With 4 students
            // and 3 times, InSetsOf receives 12 answers and the count 3, and Zip pairs each
            // student with its own run.
            var sets = students.SelectMany(student => _filterTimes.Select(
                time => TTTimetableService.Instance.IsStudentAvailable(student, time))).ToList().
                InSetsOf(_filterTimes.Count);
            // A student is unavailable when any answer in its run is false, such as [true, false,
            // true].
            var unavailableStudents = new HashSet<ITTStudent>(students.Zip(sets)
                .Where(sz => sz.Item2.Any(x=>!x))
                .Select(sz => sz.Item1));
            return unavailableStudents;
        }
    }
}
