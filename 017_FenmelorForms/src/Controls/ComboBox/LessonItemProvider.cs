/*
 * Offers lessons (CsLecture) as combo box items, optionally narrowed by teacher, classes, subject
 * and student group. LessonItem wraps one lecture and shows the lesson image. LessonItemProvider
 * holds the lecture list: SetLessons replaces it, and notification subscriptions made in the
 * constructor keep it current. FilterBy stores the criteria and raises ItemsChanged. GetItems
 * applies the criteria lazily, each time its result is enumerated, and builds display names from
 * id, subject, classes and group.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using C1.Win.C1Input;

using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Services.Administration;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Item which means a lesson.
    /// </summary>
    public class LessonItem : DefaultItem
    {
        private CsLecture _lecture;

        public override Image GetImage() => UnterrichtImage;
        public override object GetOrigin()
        {
            return _lecture;
        }

        public override void SetOrigin(object o)
        {
            // The cast throws for any non-CsLecture object.
            _lecture = (CsLecture)o;
        }

        public override Type GetOriginType()
        {
            return typeof(CsLecture);
        }
    }

    /// <summary>
    /// Supplies lessons as C1 items for a combo box.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class LessonItemProvider : IComboBoxItemProvider, IDisposable
    {
        private List<CsLecture> _lecture = new List<CsLecture>();

        
        #region filter by
        /// <summary>
        /// A null filter field means that criterion is not applied.
        /// </summary>
        private ITeacher _filterTeacher;
        /// <summary>
        /// A lesson passes only if it has every class in this list; an empty list lets every lesson
        /// through.
        /// </summary>
        private List<IClass> _filterClasses;
        private ISubject _filterSubject;
        private IStudentGroup _filterStudentGroup;

        #endregion filter by 

        private List<IDisposable> _subscriptions = new List<IDisposable>();
        

        public LessonItemProvider()
        {
            SubscribeLessonNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        /// <summary>
        /// Set the list of lessons to be enumerated.
        /// </summary>
        /// <param name="lecture">new list of lessons to be used</param>
        [CppExport.Member]
        public void SetLessons(IEnumerable<CsLecture> lecture)
        {
            _lecture.Clear();
            _lecture.AddRange(lecture);
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        private void SubscribeLessonNotifications(IObservable<EntityNotification> stream)
        {
            IObservable<EntityNotification> lessonNotifications = stream.WithType(typeof(CsLecture));

            _subscriptions.Add(lessonNotifications.WithActions(CausingAction.Altered).Subscribe(_ =>
            {
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
            _subscriptions.Add(lessonNotifications.WithActions(CausingAction.Deleted).Subscribe(m =>
            {
                // Removes every lecture that the notification's entity list reports as contained.
                _lecture.RemoveAll(x => m.Entities.Contains(x));
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
            _subscriptions.Add(lessonNotifications.WithActions(CausingAction.New).Subscribe(m =>
            {
                // New lectures are appended without any filter check; filtering happens only in
                // GetItems.
                _lecture.AddRange(m.Entities.Cast<CsLecture>());
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            // Teacher, subject and group are matched by Name, not by reference. The teacher test
            // queries LectureService once per lesson on every enumeration. Class example: filter
            // {5a, 5b} and lesson {5a, 5b, 5c} give an intersection of 2, equal to the filter
            // count, so the lesson passes; a lesson with only {5a} gives 1 and is skipped.
            IEnumerable<CsLecture> filteredLessons = _lecture
                .Where(l => _filterTeacher==null || LectureService.Instance.GetTeacherAssignmentsByLecture(l, false, false, false).Where(ta => ta.Teacher.Name == _filterTeacher.Name).Count() > 0)
                .Where(l => _filterClasses == null || l.Classes.ToList().Intersect(_filterClasses).Count() == _filterClasses.Count())
                .Where(l => _filterSubject == null || l.Subject?.Name == _filterSubject.Name)
                .Where(l => _filterStudentGroup == null || l.StudentGroup?.Name == _filterStudentGroup.Name);

            // Because of yield return, nothing runs until the caller enumerates, and filters
            // changed before that are the ones used.
            foreach (CsLecture lesson in filteredLessons)
            {
                LessonItem item = new LessonItem();
                string studentGroup = lesson.StudentGroup?.Name;
                string classes = string.Join("; ", lesson.Classes.Select(cl => cl.Name));
                string subject = lesson.Subject?.Name;
                // For Id 12, subject "Ma", classes 5a and 5b and no group, the result is "12 - Ma
                // - 5a; 5b - ".
                item.Name = lesson.Id.ToString() + " - " + subject + " - " + classes + " - " + studentGroup;
                item.LongName = "";
                item.BackColor = Color.White;
                item.ForeColor = Color.Black;
                item.SetOrigin(lesson);
                // Sorting follows the lecture id.
                item.SortKey = lesson.Id;
                item.TypeKey = ItemType.Lesson;

                yield return item;
            }
        }

        /// <summary>
        /// Replaces all four criteria at once; pass null for any criterion that should not apply.
        /// </summary>
        [CppExport.Member]
        public void FilterBy(ITeacher teacher, List<IClass> classes, ISubject subject, IStudentGroup studentGroup)
        {
            _filterTeacher = teacher;
            _filterClasses = classes;
            _filterSubject = subject;
            _filterStudentGroup = studentGroup;

            ItemsChanged?.Invoke(this, new EventArgs());
        }
        /// <summary>
        /// Changes only the class criterion and keeps the other three. The list is copied, so later
        /// changes to the argument do not affect filtering.
        /// </summary>
        public void FilterBy(IEnumerable<IClass> classes)
        {
            _filterClasses = classes.ToList();

            ItemsChanged?.Invoke(this, new EventArgs());
        }

        #region IDisposable Members
        /// <summary>
        /// Explicit implementation: it can only be called through an IDisposable reference. Dispose
        /// empties the handle list, so repeating the call does nothing.
        /// </summary>
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }
        #endregion IDisposable Members

        /// <summary>
        /// Event that is raised when the enumerated items have changed.
        /// </summary>
        public event EventHandler ItemsChanged;
    }
}
