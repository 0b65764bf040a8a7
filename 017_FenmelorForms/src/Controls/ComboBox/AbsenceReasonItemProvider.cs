/*
 * Keeps a list of absence reasons, turns them into combo box items on demand and keeps the list
 * current from entity notifications. The constructor subscribes to the notification center's
 * entity stream, narrowed with WithType and WithActions to absence reasons. New notifications
 * append to the list, Deleted ones remove from it and Altered ones only signal. SetAbsenceReasons
 * and each notification raise ItemsChanged, after which a consumer calls GetItems again. Dispose
 * ends the subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using C1.Win.C1Input;

using Fenmelor.Forms;
using Fenmelor.Model.Administration;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Supplies absence reasons as C1 items for a combo box.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class AbsenceReasonItemProvider : IComboBoxItemProvider, IDisposable
    {
        /// <summary>
        /// Holds the three handles created in the constructor so Dispose can end them; Dispose also
        /// empties the list, so a second call does nothing.
        /// </summary>
        private List<IDisposable> _subscriptions = new List<IDisposable>();

        /// <summary>
        /// Event that is raised when the enumerated items have changed.
        /// </summary>
        public event EventHandler ItemsChanged;

        private List<IAbsenceReason> _absenceReasons = new List<IAbsenceReason>();

        public AbsenceReasonItemProvider()
        {
            SubscribeAbsenceReasonNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        /// <summary>
        /// Set the list of absence reasons to be enumerated.
        /// </summary>
        /// <param name="reasons">new list of absence reasons to be used</param>
        [CppExport.Member]
        public void SetAbsenceReasons(IEnumerable<IAbsenceReason> reasons)
        {
            // Replaces rather than merges: clearing first drops earlier entries, including any
            // appended by New notifications.
            _absenceReasons.Clear();
            _absenceReasons.AddRange(reasons);
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        private void SubscribeAbsenceReasonNotifications(IObservable<EntityNotification> stream)
        {
            IObservable<EntityNotification> absenceReasonNotifications = stream.WithType(typeof(IAbsenceReason));

            // Altered leaves the list alone because GetItems reads colors, names and sort keys
            // from the live entities on every call, so only the signal is needed.
            _subscriptions.Add(absenceReasonNotifications.WithActions(CausingAction.Altered).Subscribe(_ =>
            {
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
            _subscriptions.Add(absenceReasonNotifications.WithActions(CausingAction.Deleted).Subscribe(m =>
            {
                // Removes every list entry that the notification's entity list reports as
                // contained, using that list's Contains comparison.
                _absenceReasons.RemoveAll(r => m.Entities.Contains(r));
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
            _subscriptions.Add(absenceReasonNotifications.WithActions(CausingAction.New).Subscribe( m =>
            {
                // New entities are appended even if the list was never set; Cast throws if an
                // entity is not an IAbsenceReason.
                _absenceReasons.AddRange(m.Entities.Cast<IAbsenceReason>());
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
        }

        #region IComboBoxItemProvider Members
        /// <summary>
        /// Returns the items to list in the combo box.
        /// </summary>
        /// <returns>items to list in the combo box</returns>
        public IEnumerable<IComboBoxItem> GetItems()
        {
            // Items are rebuilt on every call with no cache, so each result is a snapshot of the
            // current list.
            List<IComboBoxItem> items = new List<IComboBoxItem>();

            foreach (IAbsenceReason r in _absenceReasons)
            {
                AbsenceReasonItem item = new AbsenceReasonItem()
                {
                    ForeColor = r.ForeColor,
                    BackColor = r.BackColor,
                    LongName = r.LongName,
                    Name = r.Name,
                    TypeKey = ItemType.AbsenceReason,
                    SortKey = r.SortKey
                };
                item.SetOrigin(r);
                items.Add(item);
            }

            return items.AsEnumerable();
        }

        #region IDisposable Members
        /// <summary>
        /// Explicit implementation: it can only be called through an IDisposable reference.
        /// </summary>
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }
        #endregion IDisposable Members
        #endregion IComboBoxItemProvider Members
    }
}
