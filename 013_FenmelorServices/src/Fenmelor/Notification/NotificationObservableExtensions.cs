using Fenmelor.Model.Administration;
using System;
using System.Linq;
using System.Reactive.Linq;

namespace Fenmelor.Notification
{
    /// <summary>
    /// Extension class to filter notification stream.
    /// </summary>
    public static class NotificationObservableExtensions
    {
        /// <summary>
        /// Selects/Allows only notifications with the wanted action.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="notifications"></param>
        /// <param name="actions"></param>
        /// <returns></returns>
        public static IObservable<T> WithActions<T>(this IObservable<T> notifications, params CausingAction[] actions)
            where T : INotification
        {
            // An empty actions list matches nothing, so every notification is filtered out.
            return notifications.Where(notification => actions.Contains(notification.Action));
        }


        /// <summary>
        /// Selects all notifications but the ones with the specified sender
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static IObservable<T> WithoutSender<T>(this IObservable<T> notifications, Object sender)
            where T : INotification
        {
            // Uses reference comparison on object, so only that exact sender instance is excluded.
            // A null argument excludes notifications that were posted with a null sender.
            return notifications.Where(notification => notification.Sender != sender);
        }

        /// <summary>
        /// Selects only entity notifications with the specified entity type.
        /// Subclasses are possible.
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="entityType"></param>
        /// <returns></returns>
        public static IObservable<EntityNotification> WithType(this IObservable<EntityNotification> notifications, Type entityType)
        {
            // Only the first entity is type-checked. The match accepts the given type and any type
            // assignable to it.
            return notifications.Where(notification => { return entityType.IsAssignableFrom(notification.Entity.GetType()); });
        }

        /// <summary>
        /// Selects all entities of the message stream. Entities are converted to the specfified type
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="notifications"></param>
        /// <returns></returns>
        public static IObservable<T> SelectEntities<T>(this IObservable<EntityNotification> notifications) where T : IEntity
        {
            // Emits one element for each entity of each notification. Any entity that is not a T
            // ends the stream with an InvalidCastException error, so filter with WithType first.
            return notifications.SelectMany(n => n.Entities).Cast<T>();
        }

        /// <summary>
        /// Selects a custom notification by name
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static IObservable<CustomNotification> WithName(this IObservable<CustomNotification> notifications, String name)
        {
            // String == is an ordinal, case-sensitive comparison.
            return notifications.Where(notification => notification.Name == name);
        }

        /// <summary>
        /// Selects data values of notification stream.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="notifications"></param>
        /// <returns></returns>
        public static IObservable<T> SelectData<T>(this IObservable<CustomNotification> notifications)
        {
            // Data that is not a T ends the stream with an error. Filter with WithName first so
            // that only one payload type arrives.
            return notifications.Select(n => n.Data).Cast<T>();
        }
    }
}
