/*
 * Supplies combo box items for a held list of teacher groups and keeps the list current through
 * entity notifications. The constructor subscribes to the shared stream narrowed to teacher
 * groups. Each altered, deleted or new notification raises ItemsChanged, after removing or
 * appending the affected groups where needed. SetTeacherGroups replaces the list, GetItems builds
 * fresh TeacherGroupItem objects from it on each enumeration, and disposing via IDisposable ends
 * the subscriptions.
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
    public class TeacherGroupItemProvider : IComboBoxItemProvider, System.IDisposable
    {
        private List<ITTTeacherGroup> _teacherGroups = new List<ITTTeacherGroup>();
        /// <summary>
        /// Kept so Dispose can unsubscribe all three handlers.
        /// </summary>
        private List<System.IDisposable> _subscriptions = new List<System.IDisposable>();

        public TeacherGroupItemProvider()
        {
            SubscribeTeacherGroupNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [Member]
        public void SetTeacherGroups(IEnumerable<ITTTeacherGroup> teacherGroups)
        {
            // Clearing before AddRange makes the call a replacement of the whole list.
            _teacherGroups.Clear();
            _teacherGroups.AddRange(teacherGroups);

            ItemsChanged?.Invoke(this, new System.EventArgs());
        }

        private void SubscribeTeacherGroupNotifications(System.IObservable<EntityNotification> stream)
        {
            var teacherGroupStream = stream.WithType(typeof(ITTTeacherGroup));

            // A changed group only triggers a refresh; its items are rebuilt from the list.
            _subscriptions.Add(teacherGroupStream
                .WithActions(CausingAction.Altered)
                .Subscribe(_ => ItemsChanged?.Invoke(this, new System.EventArgs())));

            _subscriptions.Add(teacherGroupStream
                .WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    // Groups are matched by Contains on the notification's entities, and every
                    // listed copy is removed.
                    _teacherGroups.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new System.EventArgs());
                }));

            _subscriptions.Add(teacherGroupStream
                .WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // New groups are appended without a duplicate check.
                    _teacherGroups.AddRange(m.Entities.Cast<ITTTeacherGroup>());
                    ItemsChanged?.Invoke(this, new System.EventArgs());
                }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            // Enumeration is lazy; finish it before the list changes, since a modified List
            // invalidates its enumerator.
            foreach (ITTTeacherGroup aTeacherGroup in _teacherGroups)
            {
                var item = new TeacherGroupItem()
                {
                    ForeColor = aTeacherGroup.ForeColor,
                    BackColor = aTeacherGroup.BackColor,
                    LongName = aTeacherGroup.LongName,
                    Name = aTeacherGroup.Name,
                    TypeKey = ItemType.TeacherGroup,
                    SortKey = aTeacherGroup.SortKey
                };
                item.SetOrigin(aTeacherGroup);
                yield return item;
            }
        }

        void System.IDisposable.Dispose()
        {
            // Reachable only through an IDisposable reference because it is an explicit interface
            // implementation.
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }

        public event System.EventHandler ItemsChanged;
    }
}
