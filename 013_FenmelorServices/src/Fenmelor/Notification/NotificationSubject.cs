using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Fenmelor.Notification
{
    /// <summary>
    /// Intercepts calls forwarded to supplied Subject and enqueues them into queueprocessor. 
    /// This prevents most recursive notification-behaviour.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public sealed class NotificationSubject<T> : ISubject<T> where T : INotification
    {
        /// <summary>
        /// Used to prevent recursion.
        /// </summary>
        private QueueProcessor _processor;

        /// <summary>
        /// Subject that underlies this notification subject.
        /// </summary>
        private Subject<T> _subject = new Subject<T>();

        /// <summary>
        /// Instatiate with processor used to queue forwarded actions.
        /// </summary>
        /// <param name="processor"></param>
        public NotificationSubject(QueueProcessor processor)
        {
            // A shared processor puts every subject that uses it into one delivery order.
            this._processor = processor;
        }

        /// <summary>
        /// When sequence is completed. Enqueues call.
        /// </summary>
        public void OnCompleted()
        {
            // Completion is queued like values, so it reaches subscribers after the notifications
            // already waiting.
            this._processor.Process(() => this._subject.OnCompleted());
        }

        /// <summary>
        /// Onerror. Enqueues call.
        /// </summary>
        /// <param name="error"></param>
        public void OnError(Exception error)
        {
            var error1 = error;
            this._processor.Process(() => this._subject.OnError(error1));
        }

        /// <summary>
        /// Onnext. Enqueues call.
        /// </summary>
        /// <param name="value"></param>
        public void OnNext(T value)
        {
            var value1 = value;
            // The call is queued. If a delivery is already running on this thread, OnNext returns
            // before subscribers have seen the value.
            this._processor.Process(() => this._subject.OnNext(value1));
        }

        /// <summary>
        /// Handles subsciber requests with subscriber list of _subject.
        /// </summary>
        /// <param name="observer"></param>
        /// <returns></returns>
        public IDisposable Subscribe(IObserver<T> observer)
        {
            // Subscribing bypasses the queue and attaches to the underlying Subject. Synchronize
            // serializes calls to each subscriber.
            return _subject.Synchronize().Subscribe(observer);
        }
    }
}
