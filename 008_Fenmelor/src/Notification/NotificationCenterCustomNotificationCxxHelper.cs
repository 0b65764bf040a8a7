/*
 * Lets callers that do not use Rx operators register a plain callback for custom notifications of
 * one name; the callback receives the sender, action and data.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using Fenmelor.Model.Administration;

namespace Fenmelor.Notification
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public static class NotificationCenterCustomNotificationCxxHelper
    {
        public static IDisposable Register(string name, Action<object, CausingAction, object> action, Control control = null)
        {
            var obs = NotificationCenter.Instance.CustomNotifications.Where(n => n.Name == name);
            if (control != null)
            {
                // ObserveOn(control) marshals each callback onto the thread that owns the control;
                // without a control, callbacks run on the delivering thread.
                obs = obs.ObserveOn(control);
            }
            return obs.Subscribe(n => action(n.Sender, n.Action, n.Data));
        }
    }
}
