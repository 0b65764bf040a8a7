/*
 * Posts a Selected entity notification for the given teacher and a CalendarDateChanged custom
 * notification carrying a fixed DateTime, both tagged with this instance as sender.
 */
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Examples
{
    class NotificationSender
    {
        public NotificationSender(ITTTeacher teacher)
        {
            Notification.NotificationCenter.Instance.EntityNotifications.Post(teacher, CausingAction.Selected, this);
            Notification.NotificationCenter.Instance.CustomNotifications.Post("CalendarDateChanged", CausingAction.None, new System.DateTime(2015,6,1), this);
        }
    }
}
