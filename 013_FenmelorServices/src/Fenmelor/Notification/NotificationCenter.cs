using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;

namespace Fenmelor.Notification
{
    /// <summary>
    /// Central class of notification system.
    /// </summary>
    public sealed class NotificationCenter
    {
        /// <summary>
        /// Retrieves central singleton instance of NotificationCenter
        /// </summary>
        public static NotificationCenter Instance
        {
            // Created on first access. The constructor also installs the history subscriptions.
            get
            {
                if (_instance == null)
                {
                    _instance = new NotificationCenter();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Funnel for all custom notifications.
        /// </summary>
        public ISubject<CustomNotification> CustomNotifications
        {
            get
            {
                return _customNotifications;
            }
        }

        /// <summary>
        /// Funnel for all entity notifications.
        /// </summary>
        public ISubject<EntityNotification> EntityNotifications
        {
            get
            {
                return _entityNotifications;
            }
        }

        /// <summary>
        /// Counter to distinguish individual notifications in historic records.
        /// </summary>
        private long _ticks = 0;

        /// <summary>
        /// Singleton instance.
        /// </summary>
        private static NotificationCenter _instance = null;

        /// <summary>
        /// Subscribes on both funnels and stores most recent notification into the historic records
        /// </summary>
        private NotificationCenter()
        {
            // Field initializers run before this body, so _queueProcessor already exists here.
            // Both funnels share it, so a custom post made inside an entity handler, or the
            // reverse, is delivered after the current notification finishes.
            this._customNotifications = new NotificationSubject<CustomNotification>(this._queueProcessor);
            this._entityNotifications = new NotificationSubject<EntityNotification>(this._queueProcessor);

            this._customNotifications.Subscribe((notification) =>
            {
                // Keeps only the latest notification per name. A null Name throws when used as the
                // dictionary key.
                _customNotificationHistory[notification.Name] = notification;
            });

            this._entityNotifications.Subscribe((notification) =>
            {
                // The running counter makes every key unique, and a higher counter means a later
                // post. Example: three posts of the same type and action get keys ending 0, 1 and
                // 2. An older entry of the same type and action about the same entity is hidden by
                // the new one in every lookup, so it is dropped.
                foreach (var entry in _entityNotificationHistory.Where(entry => entry.Key.Item1 == notification.Entity.GetType() && entry.Key.Item2 == notification.Action && entry.Value.Entity == notification.Entity).ToList())
                {
                    _entityNotificationHistory.Remove(entry.Key);
                }
                _entityNotificationHistory[Tuple.Create(notification.Entity.GetType(), notification.Action, _ticks++)] = notification;
            });
        }

        /// <summary>
        /// Retrieves history of notifications sent over the centers lifetime.
        /// </summary>
        /// <param name="entityType"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public EntityNotification GetLatestEntityNotification(Type entityType, CausingAction action)
        {
            // Matches the type or any type assignable to it, newest first. ToList takes a snapshot
            // so that entries can be removed from the dictionary inside the loop.
            foreach (var entry in _entityNotificationHistory.Where(entry => entityType.IsAssignableFrom(entry.Key.Item1)).Where(entry => entry.Key.Item2.Equals(action)).OrderByDescending(entry => entry.Key.Item3).ToList())
            {
                var notification = entry.Value;
                // Invalid entries are pruned as they are met. The search stops at the first valid
                // one, so older invalid entries remain.
                if (notification.Entity.Valid)
                {
                    return notification;
                }
                else
                {
                    _entityNotificationHistory.Remove(entry.Key);
                }
            }

            // Null when no matching entry holds a valid entity.
            return null;
        }

        /// <summary>
        /// Retrieves history of notifications sent over the centers lifetime.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public CustomNotification GetLatestCustomNotification(String name)
        {
            CustomNotification notification = null;
            // Null when the name was never posted.
            _customNotificationHistory.TryGetValue(name, out notification);
            return notification;
        }

        /// <summary>
        /// Queueprocessor to prevent recursion.
        /// </summary>
        private QueueProcessor _queueProcessor = new QueueProcessor();

        /// <summary>
        /// Store custom notifications to enable robust system for callbacks.
        /// </summary>
        private Dictionary<String, CustomNotification> _customNotificationHistory = new Dictionary<string,CustomNotification>();

        /// <summary>
        /// Stores history of entity notifications sent over the centers lifetime. 
        /// </summary>
        private Dictionary<Tuple<Type, CausingAction, long>, EntityNotification> _entityNotificationHistory = new Dictionary<Tuple<Type, CausingAction, long>, EntityNotification>();

        /// <summary>
        /// Funnel for all notifications.
        /// </summary>
        private NotificationSubject<CustomNotification> _customNotifications;

        /// <summary>
        /// Funnel for all entity notifications.
        /// </summary>
        private NotificationSubject<EntityNotification> _entityNotifications;
    }
}
