using Fenmelor.Model.Administration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Notification
{
    /// <summary>
    /// Extension class to post notifications
    /// </summary>
    public static class NotificationObserverExtensions
    {
        /// <summary>
        /// Sends notifcation to observers.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="observer"></param>
        /// <param name="notification"></param>
        public static void Post<T>(this IObserver<T> observer, T notification)
            where T : INotification
        {
            // Posts without any check. On entity streams the non-generic overload below is chosen
            // instead, because C# prefers it over the generic form.
            observer.OnNext(notification);
        }

        /// <summary>
        /// Sends notifcation to observers. 
        /// </summary>
        /// <param name="observer"></param>
        /// <param name="notification"></param>
        public static void Post(this IObserver<EntityNotification> observer, EntityNotification notification)
        {
            // A notification with no entity, or whose first entity is not Valid, is dropped
            // silently. Entity returns only the first of Entities, so in a multi-entity
            // notification only that one is checked.
            if (notification.Entity == null || !notification.Entity.Valid)
            {
                return;
            }
            observer.OnNext(notification);
        }

        /// <summary>
        /// Sends notifications to observer
        /// </summary>
        /// <param name="observer"></param>
        /// <param name="entity"></param>
        /// <param name="action"></param>
        /// <param name="sender"></param>
        public static void Post(this IObserver<EntityNotification> observer, IEntity entity, CausingAction action, object sender)
        {
            // Setting Entity replaces Entities with a list of exactly one item.
            var notification = new EntityNotification
            {
                Sender = sender,
                Entity = entity,
                Action = action
            };
            observer.Post(notification);
        }

        /// <summary>
        /// Sends multiple entities in one go.
        /// </summary>
        /// <param name="observer"></param>
        /// <param name="entities"></param>
        /// <param name="action"></param>
        /// <param name="sender"></param>
        public static void Post(this IObserver<EntityNotification> observer, IEnumerable<IEntity> entities, CausingAction action, object sender)
        {
            // ToList copies the sequence at posting time, so later changes to the source do not
            // alter the notification. An empty sequence leaves Entity null, so the post is
            // dropped.
            var notification = new EntityNotification
            {
                Sender = sender,
                Entities = entities.ToList(),
                Action = action
            };
            observer.Post(notification);
        }

        /// <summary>
        /// Sends custom notification
        /// </summary>
        /// <param name="observer"></param>
        /// <param name="name"></param>
        /// <param name="action"></param>
        /// <param name="data"></param>
        /// <param name="sender"></param>
        public static void Post(this IObserver<CustomNotification> observer, string name, CausingAction action, Object data, Object sender)
        {
            // Custom notifications go straight to OnNext with no validity check.
            var notification = new CustomNotification
            {
                Name = name,
                Data = data,
                Action = action,
                Sender = sender
            };
            observer.OnNext(notification);
        }

        /// <summary>
        /// Sends custom notification.
        /// </summary>
        /// <param name="observer"></param>
        /// <param name="name"></param>
        /// <param name="sender"></param>
        public static void Post(this IObserver<CustomNotification> observer, string name, Object sender)
        {
            // Shortcut for a named signal with CausingAction.None and null data.
            observer.Post(name, CausingAction.None, null, sender);
        }
    }
}
