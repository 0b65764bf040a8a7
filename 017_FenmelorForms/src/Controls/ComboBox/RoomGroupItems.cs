/*
 * Offers timetable room groups as combo box items. SetRoomGroups replaces the list, and
 * notifications from the shared entity stream append new groups, remove deleted ones and
 * re-announce altered ones. Each update raises ItemsChanged, and GetItems lazily builds an item
 * for each group with its names, colours and sort key. Disposing the provider ends the three
 * subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Combo box entry whose origin is one room group, shown with the room group image.
    /// </summary>
    public class RoomGroupItem : DefaultItem
    {
        private ITTRoomGroup _aRoomGroup;

        public override Image GetImage()
        {
            return RoomGroupImage;
        }

        public override object GetOrigin()
        {
            return _aRoomGroup;
        }

        public override void SetOrigin(object o)
        {
            // Throws InvalidCastException for objects that are not ITTRoomGroup.
            _aRoomGroup = (ITTRoomGroup)o;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTRoomGroup);
        }
    }
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class RoomGroupItemProvider : IComboBoxItemProvider,IDisposable
    {
        private List<ITTRoomGroup> _roomGroups = new List<ITTRoomGroup>();
        private List<IDisposable> _subscriptions = new List<IDisposable>();

        public RoomGroupItemProvider()
        {
            SubscribeRoomGroupNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [CppExport.Member]
        public void SetRoomGroups(IEnumerable<ITTRoomGroup> roomGroups)
        {
            // Clears before adding, so the call is a replacement; with a null argument the list
            // ends up empty and AddRange throws.
            _roomGroups.Clear();
            _roomGroups.AddRange(roomGroups);
            ItemsChanged?.Invoke(this, new EventArgs());
        }


        private void SubscribeRoomGroupNotifications(IObservable<EntityNotification> stream)
        {
            // Only notifications about room groups pass this filter.
            var localRoomGroups = stream.WithType(typeof(ITTRoomGroup));

            _subscriptions.Add(localRoomGroups
                .WithActions(CausingAction.Altered)
                .Subscribe(_ =>
                {
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));

            _subscriptions.Add(localRoomGroups
                .WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    // Each listed group contained in the deleted entities is removed.
                    _roomGroups.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));

            _subscriptions.Add(localRoomGroups
                .WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // Appended without a duplicate check; Cast throws for an entity of another
                    // type.
                    _roomGroups.AddRange(m.Entities.Cast<ITTRoomGroup>());
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {

            // Reads the live list lazily, so a change during enumeration throws
            // InvalidOperationException.
            foreach (ITTRoomGroup r in _roomGroups)
            {
                var comboBoxItem = new RoomGroupItem()
                {
                    ForeColor = r.ForeColor,
                    BackColor = r.BackColor,
                    LongName = r.LongName,
                    Name = r.Name,
                    TypeKey = ItemType.RoomGroup,
                    SortKey = r.SortKey
                };
                comboBoxItem.SetOrigin(r);

                yield return comboBoxItem;
            }
        }

        public event EventHandler ItemsChanged;

        /// <summary>
        /// Explicit implementation; callers need an IDisposable reference to end the subscriptions.
        /// </summary>
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x=>x.Dispose());
            _subscriptions.Clear();
        }
    }
}
