/*
 * Supplies combo box items for class levels and keeps its list in step with entity notifications.
 * The constructor subscribes to the shared notification stream. SetClassLevels replaces the list,
 * and altered, deleted or new notifications update it; each path raises ItemsChanged so the
 * consumer can call GetItems again. GetItems builds a fresh ClassLevelItem for each stored level
 * on every enumeration, and Dispose ends the subscriptions and empties the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using CppExport;
using Fenmelor.Model.Administration;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls.ComboBox
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public sealed class ClassLevelItemProvider : IComboBoxItemProvider, IDisposable
    {
        private bool _disposed;

        public event EventHandler ItemsChanged;

        readonly List<IDisposable> _subscriptions = new List<IDisposable>();
        readonly List<IClassLevel> _ClassLevels = new List<IClassLevel>();

        public ClassLevelItemProvider()
        {
            SubscribeClassLevelNotifications(NotificationCenter.Instance.EntityNotifications);
        }


        [CppExport.Member]
        public void SetClassLevels(IEnumerable<IClassLevel> levels)
        {
            // Clearing first makes this a replacement, not a merge. A null argument makes AddRange
            // throw after the list is already empty.
            _ClassLevels.Clear();
            _ClassLevels.AddRange(levels);
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        private void SubscribeClassLevelNotifications(IObservable<EntityNotification> stream)
        {
            var resStream = stream.WithType(typeof(IClassLevel));
            // Altered entries are left in the list as they are; only ItemsChanged is raised, so
            // the next GetItems rereads their current properties.
            _subscriptions.Add(resStream.WithActions(CausingAction.Altered).Subscribe(_ => ItemsChanged?.Invoke(this, new EventArgs())));
            _subscriptions.Add(resStream.WithActions(CausingAction.Deleted).Subscribe(msg =>
                {
                    _ClassLevels.RemoveAll(r => msg.Entities.Contains(r));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }
            ));
            _subscriptions.Add(resStream.WithActions(CausingAction.New).Subscribe(msg =>
            {
                // Entities are appended with no duplicate check; Cast throws if an entity is not
                // an IClassLevel.
                _ClassLevels.AddRange(msg.Entities.Cast<IClassLevel>());
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            foreach (IClassLevel r in _ClassLevels)
            {
                // The iterator is deferred, so these values are read when the result is
                // enumerated, not when GetItems is called.
                var item = new ClassLevelItem()
                {
                    ForeColor = r.ForeColor,
                    BackColor = r.BackColor,
                    LongName = r.LongName,
                    Name = r.Name,
                    TypeKey = ItemType.ClassLevel,
                    SortKey = r.SortKey
                };
                item.SetOrigin(r);
                yield return item;
            }
        }

        /// <summary>
        /// Disposes the notification subscriptions and clears the class levels.
        /// </summary>
        public void Dispose()
        {
            // Repeated calls return here, so the subscriptions are disposed only once.
            if (_disposed)
            {
                return;
            }

            foreach (var disposable in _subscriptions)
            {
                disposable?.Dispose();
            }
            _subscriptions.Clear();
            _ClassLevels.Clear();

            _disposed = true;

            GC.SuppressFinalize(this);
        }
    }
}
