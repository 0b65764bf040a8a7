using System;
using System.Collections.Generic;

namespace Fenmelor.Notification
{
    /// <summary>
    /// Simple queue processor that can prevent most recursive notification-behaviour.
    /// </summary>
    public sealed class QueueProcessor
    {
        /// <summary>
        /// Queue to store actions.
        /// </summary>
        private Queue<Action> _queue = new Queue<Action>();

        /// <summary>
        /// Stores if this processor is currently processing a queue
        /// </summary>
        private bool _processing;

        /// <summary>
        /// Enqueues and processes provided action. If this processor is currently processing a queue, the action will not be processed as well.
        /// Instead it will be enqueued and processed later on.
        /// </summary>
        /// <param name="p"></param>
        public void Process(Action p)
        {
            // The monitor is reentrant. A handler that posts on the same thread enqueues and
            // returns at _processing, and the loop below runs that action after the current one.
            // Other threads block until the queue drains.
            lock(this) // threadsafeness. It is guaranteed that only one queue is processed at a time and all actions are processed in the order that they were sent
            {
                _queue.Enqueue(p);

                if (_processing) 
                {
                   return; 
                }
                _processing = true;
                try
                {
                    while (_queue.Count > 0)
                    {
                        // Actions run in the order they were enqueued, including ones added while this
                        // loop runs.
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
