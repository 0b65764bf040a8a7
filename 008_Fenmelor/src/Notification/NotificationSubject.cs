/*
 * Wraps an Rx Subject so that every OnNext, OnError and OnCompleted is handed to a QueueProcessor
 * instead of reaching subscribers directly. Subjects sharing one processor deliver in a single
 * serialized order. A notification posted from inside a handler is delivered after the current one
 * has finished.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Fenmelor.Notification
{
    public sealed class NotificationSubject<T> : ISubject<T> where T : INotification
    {
        private QueueProcessor _processor;
        private Subject<T> _subject = new Subject<T>();
        public NotificationSubject(QueueProcessor processor)
        {
            _processor = processor;
        }
        public void OnCompleted()
        {
            _processor.Process(() => _subject.OnCompleted());
        }

        public void OnError(Exception error)
        {
            _processor.Process(() => _subject.OnError(error));
        }

        public void OnNext(T value)
        {
            _processor.Process(() => _subject.OnNext(value));
        }

        public IDisposable Subscribe(IObserver<T> observer)
        {
            // Each subscriber gets its own Synchronize wrapper, which serializes calls to that
            // observer.
            return _subject.Synchronize().Subscribe(observer);
        }
    }
}
