/*
 * Shows how a component listens to the central notification streams and how another posts to them.
 * The receiver builds two filtered subscriptions in its constructor and keeps their handles until
 * Dispose, while the sender posts one entity and one custom notification.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;

namespace Fenmelor.Examples
{
    class NotificationReceiver : IDisposable
    {
        List<IDisposable> _subscriptions = new List<IDisposable>();

        public NotificationReceiver(ITTLesson lesson)
        {

            // OnNew Teacher
            {
                // SelectEntities flattens each notification's Entities list, so one post carrying
                // several teachers can trigger one call per teacher that passes the name and
                // lesson checks.
                var canDispose = NotificationCenter.Instance.EntityNotifications
                    .WithoutSender(this)
                    .WithType(typeof(ITTTeacher))
                    .WithActions(CausingAction.New)
                    .SelectEntities<ITTTeacher>()
                    .Where(t => t.Name == "I am a Teacher")
                    .Where(t => lesson.Teacher.Equals(t))
                    .Subscribe(t =>
                    {
                        OnNewTeacherForMyLesson(t);
                    });
                _subscriptions.Add(canDispose);
            }

            // Has calendarDate changed
            {
                // Delay runs the handler about two seconds after the post, outside the posting
                // call; SelectData casts Data to DateTime.
                var canDispose = NotificationCenter.Instance.CustomNotifications
                    .WithoutSender(this)
                    .WithName("CalendarDateChanged")
                    .Delay(TimeSpan.FromSeconds(2))
                    .SelectData<DateTime>()
                    .Subscribe(dt =>
                    {
                        OnCalendarDateChanged(dt);
                    });
                _subscriptions.Add(canDispose);
            }
        }

        public void OnNewTeacherForMyLesson(ITTTeacher teacher)
        {

        }

        public void OnCalendarDateChanged(DateTime newDate)
        {

        }

        /// <summary>
        /// Reached only through an IDisposable reference; it ends both constructor subscriptions.
        /// </summary>
        void IDisposable.Dispose()
        {
            foreach (var d in _subscriptions) d.Dispose();
        }
    }

    class NotificationSender
    {
        /// <summary>
        /// The custom name must equal the receiver's WithName filter to reach it.
        /// </summary>
        public NotificationSender(ITTTeacher teacher)
        {
            // Selected Teacher
            NotificationCenter.Instance.EntityNotifications.Post(teacher, CausingAction.Selected, this);

            // Changed calendarDate
            NotificationCenter.Instance.CustomNotifications.Post("CalendarDateChanged", CausingAction.None, new DateTime(2015, 6, 1), this);
        }
    }
}
