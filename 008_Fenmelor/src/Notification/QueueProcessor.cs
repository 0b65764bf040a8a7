/*
 * Runs posted actions one at a time, in arrival order; other threads wait on the lock until the
 * queue is drained.
 */
using System;
using System.Collections.Generic;

namespace Fenmelor.Notification
{
    public sealed class QueueProcessor
    {
        private bool _processing = false;
        private Queue<Action> _queue = new Queue<Action>();
        public void Process(Action p)
        {
            lock (this)
            {
                _queue.Enqueue(p);
                // When an action posts again on the same thread, the monitor is already held, so
                // the new action is only queued and the running loop picks it up.
                if (_processing)
                {
                    return;
                }
                _processing = true;
                try
                {
                    while (_queue.Count > 0)
                    {
                        // If an action throws, the finally resets the flag and the exception
                        // propagates. Actions still queued wait for the next Process call.
                        _queue.Dequeue()();
                    }
                }
                finally
                {
                    _processing = false;
                }
            }
        }
    }
}
