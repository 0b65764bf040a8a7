/*
 * Supplies combo box items for a held list of subject groups and keeps that list in step with
 * entity notifications. The constructor subscribes to the shared notification stream narrowed to
 * subject groups. Altered, deleted and new notifications each raise ItemsChanged, with deletions
 * first removing the matching groups and additions appending them. SetSubjectGroups swaps in a
 * whole new list. GetItems builds fresh items from the list on every enumeration, and disposing
 * through IDisposable ends the subscriptions.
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
    public class SubjectGroupItemProvider : IComboBoxItemProvider, System.IDisposable
    {
        private List<ITTSubjectGroup> _subjectGroups = new List<ITTSubjectGroup>();
        /// <summary>
        /// Holds the three notification subscriptions so that Dispose can end them all.
        /// </summary>
        private List<System.IDisposable> _subscriptions = new List<System.IDisposable>();

        public SubjectGroupItemProvider()
        {
            // Subscribing here means each instance listens from construction until it is disposed.
            SubscribeSubjectGroupNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [Member]
        public void SetSubjectGroups(IEnumerable<ITTSubjectGroup> subjectGroups)
        {
            // Clearing first makes this a replacement rather than a merge; the list is already
            // empty if AddRange then throws on a null argument.
            _subjectGroups.Clear();
            _subjectGroups.AddRange(subjectGroups);

            ItemsChanged?.Invoke(this, new System.EventArgs());
        }

        private void SubscribeSubjectGroupNotifications(System.IObservable<EntityNotification> stream)
        {
            var subjectGroupStream = stream.WithType(typeof(ITTSubjectGroup));

            // A changed subject group only raises ItemsChanged; the items are rebuilt from the
            // listed groups on each enumeration.
            _subscriptions.Add(subjectGroupStream
                .WithActions(CausingAction.Altered)
                .Subscribe(_ => ItemsChanged?.Invoke(this, new System.EventArgs())));

            _subscriptions.Add(subjectGroupStream
                .WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    // RemoveAll drops every listed copy of a deleted group, so a group appended
                    // twice by New notifications goes entirely.
                    _subjectGroups.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new System.EventArgs());
                }));

            _subscriptions.Add(subjectGroupStream
                .WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // New groups are appended without a duplicate check.
                    _subjectGroups.AddRange(m.Entities.Cast<ITTSubjectGroup>());
                    ItemsChanged?.Invoke(this, new System.EventArgs());
                }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            // The iterator runs lazily, so items reflect the list at enumeration time; finish
            // enumerating before the list changes, since a modified List invalidates its
            // enumerator.
            foreach (ITTSubjectGroup anSubjectGroup in _subjectGroups)
            {
                var item = new SubjectGroupItem()
                {
                    ForeColor = anSubjectGroup.ForeColor,
                    BackColor = anSubjectGroup.BackColor,
                    LongName = anSubjectGroup.LongName,
                    Name = anSubjectGroup.Name,
                    TypeKey = ItemType.SubjectGroup,
                    SortKey = anSubjectGroup.SortKey
                };
                item.SetOrigin(anSubjectGroup);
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
