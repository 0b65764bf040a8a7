/*
 * Registers a callback for entity notifications whose first entity is assignable to T. The
 * callback gets the sender, the action and the entity list typed as T, optionally marshalled to a
 * WinForms control's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using Fenmelor.Model.Administration;

namespace Fenmelor.Notification
{
    public static class NotificationCenterEntityNotificationCxxHelper<T> where T : class, IEntity
    {
        public static IDisposable Register(Action<object, CausingAction, IEnumerable<T>> action, Control control = null)
        {
            var obs = NotificationCenter.Instance.EntityNotifications.Where(n => typeof(T).IsAssignableFrom(n.Entity.GetType()));
            if (control != null)
            {
                obs = obs.ObserveOn(control);
            }
            // Entities are converted with as, so any entity that is not a T arrives as null. The
            // Select is deferred and is evaluated only when the callback enumerates it.
            return obs.Subscribe(n => action(n.Sender, n.Action, n.Entities.Select(e => e as T))); 
        }
    }
}
