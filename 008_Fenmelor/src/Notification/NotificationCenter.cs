using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using Fenmelor.Model.Administration;
using System;

namespace Fenmelor.Notification
{
    /// <summary>
    /// Notification center handling application wide notifications
    /// </summary>
    [CppExport.Class(false, false, false, false, false, false, false)]
    public sealed class NotificationCenter
    {

        private static NotificationCenter _instance;
        /// <summary>
        /// Singleton for the Notification Center. It handles application-wide notifications.
        /// </summary>
        [CppExport.Member]
        public static NotificationCenter Instance
        {
            // Created on first access; the private constructor attaches the history subscriptions
            // at that point.
            get
            {
                if(_instance == null)
                {
                    _instance = new NotificationCenter();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Custom notifications can be used to notify about arbitrary changes/events/states in the application
        /// </summary>
        [CppExport.Member]
        public ISubject<CustomNotification> CustomNotifications { get { return _customNotifications; } }

        /// <summary>
        /// Notifications to inform about data changes/selections/state changes of entities in the data model
        /// </summary>
        [CppExport.Member]
        public ISubject<EntityNotification> EntityNotifications { get { return _entityNotifications; } }


        /// <summary>
        /// Returns the most recent entity notification of a certain entity type and action
        /// </summary>
        [CppExport.Member]
        public EntityNotification GetLatestEntityNotification(Type entityType, CausingAction action)
        {
            // IsAssignableFrom lets a base type or interface match notifications about derived
            // entities. Sorting by the tick puts the newest first.
            var q = from entry in _entityNotificationHistory
                    where entityType.IsAssignableFrom(entry.Key.Item1)
                    where entry.Key.Item2.Equals(action)
                    orderby entry.Key.Item3 descending
                    select entry;
            // ToList takes a snapshot of the query, because removing from the dictionary while
            // enumerating it would throw.
            foreach (var entry in q.ToList())
            {
                var n = entry.Value;
                // Only the first entity's validity is checked. Invalid entries newer than the
                // first valid one are removed; older ones stay.
                if (n.Entity.Valid)
                {
                    return n;
                }
                else
                {
                    // remove invalidated entities from the history
                    _entityNotificationHistory.Remove(entry.Key);
                }
            }
            // Null when no stored notification of that type and action has a valid entity.
            return null;
        }

        /// <summary>
        /// Returns the most recent custom notification with a given name
        /// </summary>
        [CppExport.Member]
        public CustomNotification GetLatestCustomNotification(string name)
        {
            CustomNotification n;
            // TryGetValue leaves n null when no notification with that name has been posted.
            _customNotificationHistory.TryGetValue(name, out n);
            return n;
        }

        private QueueProcessor _queueProcessor = new QueueProcessor();
        private long _ticks = 0;
        private NotificationSubject<CustomNotification> _customNotifications;
        private NotificationSubject<EntityNotification> _entityNotifications;

        private Dictionary<string, CustomNotification> _customNotificationHistory = new Dictionary<string, CustomNotification>();
        /// <summary>
        /// The tick makes every entity notification a separate key. Only the latest entry per
        /// type, action and entity is kept, until ClearHistory runs or invalid entries are pruned.
        /// </summary>
        private Dictionary<Tuple<Type, CausingAction,long>, EntityNotification> _entityNotificationHistory = new Dictionary<Tuple<Type, CausingAction, long>, EntityNotification>();

        private NotificationCenter()
        { 
            // Both subjects share one processor, so custom and entity notifications are delivered
            // in a single serial order.
            _customNotifications = new NotificationSubject<CustomNotification>(_queueProcessor);
            _entityNotifications = new NotificationSubject<EntityNotification>(_queueProcessor);
            _customNotifications.Subscribe(notification => _customNotificationHistory[notification.Name] = notification);
            // _ticks is only incremented inside serialized delivery, so later notifications get
            // larger ticks. An older entry of the same type and action about the same entity is
            // hidden by the new one in every lookup, so it is dropped.
            _entityNotifications.Subscribe(notification =>
            {
                foreach (var entry in _entityNotificationHistory.Where(entry => entry.Key.Item1 == notification.Entity.GetType() && entry.Key.Item2 == notification.Action && entry.Value.Entity == notification.Entity).ToList())
                {
                    _entityNotificationHistory.Remove(entry.Key);
                }
                _entityNotificationHistory[new Tuple<Type,CausingAction,long>(notification.Entity.GetType(), notification.Action, _ticks++)] = notification;
            });
        }

        [CppExport.Member]
        public void ClearHistory()
        {
            _entityNotificationHistory.Clear();
            _customNotificationHistory.Clear();
        }
    }

}
