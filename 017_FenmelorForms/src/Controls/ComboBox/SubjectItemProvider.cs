/*
 * Supplies combo box items for a held list of subjects, optionally narrowed to those relevant to
 * one teacher. Subject notifications raise ItemsChanged and add or remove listed subjects, and
 * SetSubjects replaces the list. FilterBy sets the teacher. GetItems then checks each subject
 * against that teacher through the teacher and lesson services every time it is enumerated.
 */
using CppExport;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Services.Environment;
using Fenmelor.Services.Timetabling;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Forms.Controls.ComboBox
{
    [CppExport.Class]
    public class SubjectItemProvider : IComboBoxItemProvider, System.IDisposable, IFilterable<ITTTeacher>
    {
        /// <summary>
        /// Null means no filtering; at most one teacher is held.
        /// </summary>
        private ITTTeacher _filterTeacher;
        private List<ITTSubject> _subjects = new List<ITTSubject>();
        private List<System.IDisposable> _subscriptions = new List<System.IDisposable>();

        public SubjectItemProvider()
        {
            SubscribeSubjectNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [Member]
        public void SetSubjects(IEnumerable<ITTSubject> subjects)
        {
            _subjects.Clear();
            _subjects.AddRange(subjects);

            ItemsChanged?.Invoke(this, new System.EventArgs());
        }

        [Member]
        public void FilterBy(IEnumerable<ITTTeacher> teachers)
        {
            // Only the first teacher is kept, and an empty sequence sets the filter back to null,
            // which shows all subjects.
            _filterTeacher = teachers.FirstOrDefault();

            ItemsChanged?.Invoke(this, new System.EventArgs());
        }

        private void SubscribeSubjectNotifications(System.IObservable<EntityNotification> stream)
        {
            var subjectStream = stream.WithType(typeof(ITTSubject));
        
            _subscriptions.Add(subjectStream
                .WithActions(CausingAction.Altered)
                .Subscribe(_ => ItemsChanged?.Invoke(this, new System.EventArgs())));
        
            _subscriptions.Add(subjectStream
                .WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    _subjects.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new System.EventArgs());
                }));
        
            _subscriptions.Add(subjectStream
                .WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // New subjects are appended without a duplicate check.
                    _subjects.AddRange(m.Entities.Cast<ITTSubject>());
                    ItemsChanged?.Invoke(this, new System.EventArgs());
                }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            foreach (ITTSubject aSubject in _subjects)
            {
                // A subject stays if the teacher has a qualification for it or already teaches a
                // lesson in it; for example, a teacher qualified for one subject but also teaching
                // lessons in a second keeps both and loses the rest.
                if (_filterTeacher != null
                    && !TTTeacherService.Instance.GetTeacherQualifications(_filterTeacher).Any(q => q.QualifiesForSubject(aSubject)))
                {
                    // Lessons without a subject are skipped so Equals is never called on null.
                    if (!TTLessonService.Instance.GetLessonsByTeacher(_filterTeacher).Select(l => l.Subject).Any(sub => sub != null && sub.Equals(aSubject)))
                    {
                        continue;
                    }
                }

                var item = new SubjectItem
                {
                    ForeColor = aSubject.ForeColor,
                    BackColor = aSubject.BackColor,
                    LongName = aSubject.LongName,
                    Name = aSubject.Name,
                    TypeKey = ItemType.Subject,
                    SortKey = aSubject.SortKey
                };
                // Keeps the subject so the chosen item can lead back to its entity.
                item.SetOrigin(aSubject);
                yield return item;
            }
        }

        void System.IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }

        public event System.EventHandler ItemsChanged;
    }
}
