/*
 * Supplies combo-box items for corridors from a list that SetCorridors replaces and that New and
 * Deleted entity notifications extend or shrink. The constructor subscribes to the global entity
 * notification stream. Altered notifications leave the list untouched and only raise ItemsChanged,
 * so listeners call GetItems and see the new property values. GetItems builds new CorridorItem
 * wrappers in list order on each call. Dispose ends the subscriptions.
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
    /// changes in the collection of corridors.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CorridorItemProvider : IComboBoxItemProvider
    {
        /// <summary>
        /// Held so Dispose can end the subscriptions; the corridor list itself is not cleared on
        /// dispose.
        /// </summary>
        private readonly List<IDisposable> _subscriptions = new List<IDisposable>();
        private readonly List<ITTCorridor> _corridors = new List<ITTCorridor>();

        public CorridorItemProvider()
        {
            SubscribeCorridorNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        #region IComboBoxItemProvider

        public event EventHandler ItemsChanged;

        [CppExport.Member]
        public void SetCorridors(IEnumerable<ITTCorridor> corridors)
        {
            _corridors.Clear();
            _corridors.AddRange(corridors);
            // Raised after the list is replaced, so a handler that calls GetItems sees the new
            // corridors.
            ItemsChanged?.Invoke(this, new EventArgs());
        }
        #endregion

        #region Subscribe notifications
        private void SubscribeCorridorNotifications(IObservable<EntityNotification> stream)
        {
            var corridorNotifications = stream.WithType(typeof(ITTCorridor));
            _subscriptions.Add(corridorNotifications.WithActions(CausingAction.Altered)
                .Subscribe(_ => { ItemsChanged?.Invoke(this, new EventArgs()); }));
            _subscriptions.Add(corridorNotifications.WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    // Removes every corridor that appears among the notification's entities.
                    _corridors.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
            _subscriptions.Add(corridorNotifications.WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // Cast requires every entity to be an ITTCorridor; a New notification for a
                    // corridor already listed adds a second entry.
                    _corridors.AddRange(m.Entities.Cast<ITTCorridor>());
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
        }
        #endregion

        #region IComboBoxItemProvider

        public IEnumerable<IComboBoxItem> GetItems()
        {
            var items = new List<IComboBoxItem>();
            foreach (var c in _corridors)
            {
                // Display fields are copied at build time, so a later change to the corridor shows
                // only after GetItems is called again.
                var cbc = new CorridorItem
                {
                    ForeColor = c.ForeColor,
                    BackColor = c.BackColor,
                    LongName = c.LongName,
                    Name = c.Name,
                    TypeKey = ItemType.Corridor,
                    SortKey = c.SortKey
                };
                cbc.SetOrigin(c);
                items.Add(cbc);
            }
            // Returns a fully built list, so later list changes do not affect an enumeration
            // already handed out.
            return (items);
        }
        #endregion // interface

        #region Dispose
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }
        #endregion
    }
}
