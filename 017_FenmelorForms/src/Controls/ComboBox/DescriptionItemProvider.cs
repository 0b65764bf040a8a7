/*
 * Supplies combo-box items for descriptions from a list that SetDescriptions replaces and that New
 * and Deleted entity notifications extend or shrink. A required target can be set, and it is
 * consulted only when an Altered notification arrives, to drop a description whose targets no
 * longer include it. SetDescriptions and every handled notification raise ItemsChanged. GetItems
 * yields fresh DescriptionItem wrappers lazily. Dispose ends the subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// This is a simple implementation of the {@link IComboBoxItemProvider} interface,
    /// falicitating application of the observer pattern. It is observing notifications which notify about
    /// changes in the collection of descriptions.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class DescriptionItemProvider : IComboBoxItemProvider
    {
        private List<IDisposable> _subscriptions = new List<IDisposable>();
        private List<ITTDescription> _descriptions = new List<ITTDescription>();
        /// <summary>
        /// Unspecified turns the target check in the Altered handler off.
        /// </summary>
        private DescriptionTarget _requiredTarget = DescriptionTarget.Unspecified;

        public DescriptionItemProvider()
        {
            SubscribeDescriptionNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [CppExport.Member]
        public void SetRequiredTarget(DescriptionTarget target) { _requiredTarget = target; }

        [CppExport.Member]
        public void SetDescriptions(IEnumerable<ITTDescription> descriptions) {
            _descriptions.Clear();
            _descriptions.AddRange(descriptions);
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        public event EventHandler ItemsChanged;

        #region Subscribe notifications
        private void SubscribeDescriptionNotifications(IObservable<EntityNotification> stream)
        {
            var descriptionNotifications = stream.WithType(typeof(ITTDescription));
            _subscriptions.Add(descriptionNotifications.WithActions(CausingAction.Altered)
                .Subscribe(m =>
                {
                    // With required target X, a description whose targets are {Y} is removed,
                    // while one with no targets or with {X, Y} is kept.
                    if (_requiredTarget != DescriptionTarget.Unspecified)
                    {
                        // Only the notification's single Entity is checked, not each entry of
                        // Entities.
                        if (m.Entity is ITTDescription descr)
                        {
                            var targets = descr.Targets;
                            if (targets.Count() != 0 && !targets.Contains(_requiredTarget))
                            {
                                // Removes every list entry equal to the altered description.
                                _descriptions.RemoveAll(x => x.Equals(descr));
                            }
                        }
                    }
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
            _subscriptions.Add(descriptionNotifications.WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    _descriptions.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
            _subscriptions.Add(descriptionNotifications.WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // New descriptions are added without any target check.
                    _descriptions.AddRange(m.Entities.Cast<ITTDescription>());
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
        }
        #endregion

        #region IComboBoxItemProvider

        public IEnumerable<IComboBoxItem> GetItems()
        {
            // Deferred: items are built during enumeration, and a list change mid-enumeration
            // makes List's enumerator throw.
            foreach (var des in _descriptions)
            {
                var dc = new DescriptionItem
                {
                    ForeColor = des.ForeColor,
                    BackColor = des.BackColor,
                    LongName = des.LongName,
                    Name = des.Name,
                    TypeKey = ItemType.Description,
                    SortKey = des.SortKey
                };
                dc.SetOrigin(des);
                yield return dc;
            }
        }
        #endregion

        #region Dispose
        void IDisposable.Dispose()
        {
            // The description list is left as is; only the notification handlers stop.
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }
        #endregion
    }
}
