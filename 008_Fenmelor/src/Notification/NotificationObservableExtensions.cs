/*
 * Chainable filters and projections that narrow a notification stream by sender, action, entity
 * type or name, and unwrap its payload. Each method returns a new observable and leaves the source
 * stream as it was.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Fenmelor.Model.Administration;

namespace Fenmelor.Notification
{
    public static class NotificationObservableExtensions
    {

        /// <summary>
        /// With an empty actions array, no notification passes.
        /// </summary>
        public static IObservable<T> WithActions<T>(this IObservable<T> notifications, params CausingAction[] actions) where T : INotification
        {
            return notifications.Where(notification => actions.Contains(notification.Action));
        }

        public static IObservable<T> WithoutSender<T>(this IObservable<T> notifications, object sender) where T : INotification
        {
            // Uses reference comparison, so only posts whose Sender is this exact object are
            // removed.
            return notifications.Where(notification => notification.Sender != sender);
        }

        public static IObservable<EntityNotification> WithType(this IObservable<EntityNotification> notifications, Type entityType)
        {
            // Only the first entity is checked, both for validity and for type.
            return notifications.Where(notification => notification.Entity.Valid && entityType.IsAssignableFrom(notification.Entity.GetType()));
        }

        public static IObservable<T> SelectEntities<T>(this IObservable<EntityNotification> notifications) where T : IEntity
        {
            // Flattens all entities of each notification into separate items. Cast ends the stream
            // with an InvalidCastException error on any entity that is not a T.
            return notifications.SelectMany(n => n.Entities).Cast<T>();
        }
        public static IObservable<CustomNotification> WithName(this IObservable<CustomNotification> notifications, string name)
        {
            return notifications.Where(notification => notification.Name == name);
        }

        public static IObservable<T> SelectData<T>(this IObservable<CustomNotification> notifications)
        {
            // If Data cannot be converted to T, Cast ends the stream with an error; this includes
            // null Data when T is a value type such as DateTime.
            return notifications.Select(n => n.Data).Cast<T>();
        }
    }
}
