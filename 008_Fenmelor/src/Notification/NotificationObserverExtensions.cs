/*
 * Builds notifications from loose arguments and pushes them into an observer, typically a
 * NotificationCenter subject. Entity notifications built here pass through a gate that discards
 * any whose first entity is missing or invalid. Custom notifications go straight to OnNext.
 */
using System;
using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;

namespace Fenmelor.Notification
{
    /// <summary>
    /// Convenient methods for observers to post notifications
    /// </summary>
    [CppExport.Class(false, false, true, false, false, false, false)]
    public static class NotificationObserverExtensions
    {
        public static void Post<T>(this IObserver<T> observer, T notification) where T : INotification
        {
            // Generic form for any INotification. For an argument statically typed as
            // EntityNotification, the non-generic overload is chosen instead, so this form applies
            // no validity check.
            observer.OnNext(notification);
        }

        public static void Post(this IObserver<EntityNotification> observer, EntityNotification notification)
        {
            // Entity reads only the first list element, so an empty Entities list counts as
            // missing and the post is dropped without notice.
            if (notification.Entity == null || !notification.Entity.Valid)
            {
                return;
            }
            observer.OnNext(notification);
        }

        public static void Post(this IObserver<CustomNotification> observer, CustomNotification notification)
        {
            observer.OnNext(notification);
        }

        [CppExport.Member]
        public static void Post(this IObserver<EntityNotification> observer, IEntity entity, CausingAction action = CausingAction.None, object sender = null)
        {
            // Setting Entity clears the constructor's list and adds this one entity. A null entity
            // is stored here and then rejected by the gate.
            var notification = new EntityNotification { Sender = sender, Entity = entity, Action = action };
            observer.Post(notification);
        }

        [CppExport.Member]
        public static void Post(this IObserver<EntityNotification> observer, IEnumerable<IEntity> entities, CausingAction action, object sender)
        {
            // ToList takes a snapshot, so later changes to the caller's collection do not reach
            // subscribers. An empty sequence causes the post to be dropped.
            var notification = new EntityNotification { Sender = sender, Entities = entities.ToList(), Action = action };
            observer.Post(notification);
        }

        public static void Post(this IObserver<CustomNotification> observer, string name, CausingAction action, object data, object sender = null)
        {
            var notification = new CustomNotification { Name = name, Data = data, Action = action, Sender = sender };
            // Calls OnNext directly, with no check on name or data.
            observer.OnNext(notification);
        }

        public static void Post(this IObserver<CustomNotification> observer, string name, object sender = null)
        {
            // Shorthand for a data-less post with CausingAction.None.
            observer.Post(name, CausingAction.None, null, sender);
        }
    }
}
