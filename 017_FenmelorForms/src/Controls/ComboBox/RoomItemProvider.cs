/*
 * Supplies room items for a combo box and colours red every room that is unavailable at any of the
 * current filter times. SetRooms replaces the room list. Entity notifications for rooms then keep
 * it current; the constructor subscribes to them and IDisposable.Dispose releases them. Every
 * change to the rooms or filter times raises ItemsChanged. GetItems builds fresh items from the
 * shared lists each time it is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
	[CppExport.Class(true, false, false, false, false, false, false)]
	public class RoomItemProvider : IComboBoxItemProvider, IFilterable<TTRegularTime>
	{
		private readonly List<ITTRoom> _rooms = new List<ITTRoom>();
		private readonly List<TTRegularTime> _filterTimes = new List<TTRegularTime>();

		/// <summary>
		/// Handles for the three notification subscriptions. They stay live until Dispose, which
		/// can only be reached through the IDisposable interface.
		/// </summary>
		private readonly List<IDisposable> _subscriptions = new List<IDisposable>();

		public RoomItemProvider()
		{
			SubscribeRoomNotifications(NotificationCenter.Instance.EntityNotifications);
		}


		[CppExport.Member]
		public void SetRooms(IEnumerable<ITTRoom> rooms)
		{
			_rooms.Clear();
			_rooms.AddRange(rooms);
			ItemsChanged?.Invoke(this, new EventArgs());
		}


		private void SubscribeRoomNotifications(IObservable<EntityNotification> stream)
		{
			var typeStream = stream.WithType(typeof(ITTRoom));
			_subscriptions.Add(typeStream.WithActions(CausingAction.Altered)
				.Subscribe(_ =>
				{
					ItemsChanged?.Invoke(this, new EventArgs());
				}));
			_subscriptions.Add(typeStream.WithActions(CausingAction.Deleted)
				.Subscribe(m =>
				{
					_rooms.RemoveAll(x => m.Entities.Contains(x));
					ItemsChanged?.Invoke(this, new EventArgs());
				}));
			_subscriptions.Add(typeStream.WithActions(CausingAction.New)
				.Subscribe(m =>
				{
					// Appends each new entity as is, with no check against rooms already in the
					// list.
					_rooms.AddRange(m.Entities.Cast<ITTRoom>());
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
			// Computed once when enumeration starts, so availability is asked once per room and
			// time for each pass.
			var unavailableRooms = new HashSet<ITTRoom>(GetUnavailableRooms(_rooms));
			foreach (var room in _rooms)
			{
				var item = new RoomItem
				{
					ForeColor = room.ForeColor,
					BackColor = unavailableRooms.Contains(room)?System.Drawing.Color.Red: room.BackColor,
					LongName = room.LongName,
					Name = room.Name,
					TypeKey = ItemType.Room,
					SortKey = room.SortKey
				};
				item.SetOrigin(room);
				yield return item;
			}
		}


		void IDisposable.Dispose()
		{
			_subscriptions.ForEach(x => x.Dispose());
			_subscriptions.Clear();
		}

		public event EventHandler ItemsChanged;

		private IEnumerable<ITTRoom> GetUnavailableRooms(IEnumerable<ITTRoom> rooms)
		{
			// If no times are set all rooms pass
			if (_filterTimes.Count == 0)
				return Enumerable.Empty<ITTRoom>();

			// Builds one flat list ordered room by room, with each room giving _filterTimes.Count
			// answers, and hands that count to InSetsOf. With 3 rooms and 2 times that is 6
			// answers in 3 runs of 2, and Zip pairs each room with its own run.
			var sets = rooms.SelectMany(room => _filterTimes.Select(
				time => TTTimetableService.Instance.IsRoomAvailable(room, time))).ToList().
				InSetsOf(_filterTimes.Count);
			// A room counts as unavailable when any answer in its run is false, such as [true,
			// false].
			var unavailableRooms = new HashSet<ITTRoom>(rooms.Zip(sets)
				.Where(rz => rz.Item2.Any(x=>!x))
				.Select(rz => rz.Item1));
			return unavailableRooms;
		}
	}
}
