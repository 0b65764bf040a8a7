/*
 * Subscribes to two streams from the shared notification center: newly created teachers that match
 * this lesson's teacher and a fixed name, and CalendarDateChanged custom notifications carrying a
 * DateTime. Each subscription handle is kept in one list, and Dispose releases them all.
 */
using System.Linq;
using System.Reactive.Linq;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Examples
{
    using System;
    using System.Collections.Generic;

    class NotificationReceiver : IDisposable
    {
        /// <summary>
        /// Holds the handles returned by Subscribe; disposing them detaches the callbacks from the
        /// center's subjects.
        /// </summary>
        private List<IDisposable> _subscriptions = new List<IDisposable>();
        public NotificationReceiver(ITTLesson lesson)
        {
            // The filters run in order: posts from this instance are dropped, the first entity
            // must be a valid ITTTeacher, and the action must be New. Then every entity in the
            // notification is cast to ITTTeacher and checked by name and against the lesson's
            // teacher.
            var subscription =
                Notification.NotificationCenter.Instance.EntityNotifications
                        .WithoutSender(this)
                        .WithType(typeof(ITTTeacher))
                        .WithActions(CausingAction.New)
                        .SelectEntities<ITTTeacher>()
                        .Where(t => t.Name == "I am a Teacher")
                        .Where(t => lesson.Teacher.Equals((t)))
                        .Subscribe(t =>
                        {
                            OnNewTeacherForMyLesson(t);
                        });
            _subscriptions.Add(subscription);

            subscription =
                Notification.NotificationCenter.Instance.CustomNotifications
                        .WithoutSender(this)
                        .WithName("CalendarDateChanged")
                        .Delay(new TimeSpan(0,0,2))
                        .SelectData<DateTime>()
                        .Subscribe(dt =>
                        {
                            OnCalendarDateChanged(dt);
                        });
            _subscriptions.Add(subscription);
        }

        public void OnNewTeacherForMyLesson(ITTTeacher teacher)
        {

        }

        public void OnCalendarDateChanged(DateTime newDate)
        {
            
        }
        /// <summary>
        /// This is an explicit implementation, so callers reach it only through an IDisposable
        /// reference, such as a using statement.
        /// </summary>
        void IDisposable.Dispose()
        {
            foreach (var subscription in _subscriptions)
            {
                subscription.Dispose();
            }
        }
    }
}
