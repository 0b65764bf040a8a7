/*
 * Queues short text messages and hands them one at a time to a display callback registered with
 * SetMessageDisplayImpl. Show adds an entry to the single instance's queue, capped at twenty, and
 * starts a 200 ms repeating timer. Each tick passes work to MainThreadExecuter.CallOnMainThread;
 * that work peeks at the head entry, removes it only when the callback reports success, and stops
 * the timer once the queue is empty. Without a callback, entries are logged through UntisLogger
 * and discarded.
 */
using CppExport;
using Fenmelor.FrameworkExtensions.Threading;
using System;
using System.Collections.Generic;
using System.Timers;

namespace Fenmelor.Tools
{
    [Class(true, false, true)]
    public class UntisMessageBubble
    {
        /// <summary>
        /// The constructor is private, so this is the only instance, and its queue is the one
        /// EnqueueBubble fills.
        /// </summary>
        public static UntisMessageBubble Instance { get; } = new UntisMessageBubble();

        private const double DefaultBubbleTtl = 5;
        private const int MaxQueuedMessages = 20;

        private UntisMessageBubble()
        {
            // Stays disabled until the first enqueue turns it on.
            this._timer = new Timer(200.0);
            this._timer.Elapsed += new ElapsedEventHandler(this.OnTimerEvent);
            this._timer.AutoReset = true;
        }

        private struct BubbleMessageData
        {
            public string Text;
            public double Ttl;
            public bool IsDebugBubble;
            public bool TraceMessage;
        }

        private Timer _timer;

        /// <summary>
        /// Receives text, ttl and the TraceMessage flag; returns whether the message was shown.
        /// </summary>
        private Func<string, double, bool, bool> _showBubbleImpl;

        /// <summary>
        /// Keeps a tick's main-thread work from starting while an earlier one is still running.
        /// </summary>
        private bool _dequeuingBubble;
        private Queue<BubbleMessageData> _queue = new Queue<BubbleMessageData>();

        private static double GetTime()
        {
            return DateTime.Now.Ticks / 10000000.0;
        }

        private void OnTimerEvent(object source, ElapsedEventArgs e)
        {
            MainThreadExecuter.CallOnMainThread((Action)(() =>
            {
                if (!this._dequeuingBubble)
                {
                    this._dequeuingBubble = true;
                    lock ((object)this._queue)
                    {
                        if (this._queue.Count > 0)
                        {
                            UntisMessageBubble.BubbleMessageData bubble = this._queue.Peek();
                            // A false result leaves the entry at the head, so it is tried again on
                            // the next tick.
                            if (this.ShowBubble(bubble))
                                this._queue.Dequeue();
                        }
                        // Done inside the lock, so an enqueue cannot slip in between the emptiness
                        // check and disabling the timer.
                        if (this._queue.Count == 0)
                            this._timer.Enabled = false;
                    }
                    this._dequeuingBubble = false;
                }
                else
                    return;
            }));
        }

        private bool ShowBubble(UntisMessageBubble.BubbleMessageData bubble)
        {
            if (this._showBubbleImpl != null)
                return this._showBubbleImpl(bubble.Text, bubble.Ttl, bubble.TraceMessage);
            // Returning true lets the caller dequeue the entry, so without an implementation
            // messages are dropped after this warning; debug bubbles are dropped silently.
            if (!bubble.IsDebugBubble)
                UntisLogger.LogWarning("Could not display bubble\"" + bubble.Text + "\" because no there is no DisplayImplementation!", Array.Empty<object>());
            return true;
        }

        public void SetMessageDisplayImpl(Func<string, double, bool, bool> showMessageImpl)
        {
            this._showBubbleImpl = showMessageImpl;
        }

        private void EnqueueBubble(string bubbleText, double ttl, bool isDebugBubble, bool traceMessage)
        {
            lock ((object)UntisMessageBubble.Instance._queue)
            {
                // With 20 entries already queued, a 21st call is logged and discarded.
                if (UntisMessageBubble.Instance._queue.Count < MaxQueuedMessages)
                {
                    UntisLogger.LogInformation("Enqueuing MessageBubble:" + bubbleText, Array.Empty<object>());
                    UntisMessageBubble.Instance._queue.Enqueue(new UntisMessageBubble.BubbleMessageData()
                    {
                        Text = bubbleText,
                        Ttl = ttl,
                        IsDebugBubble = isDebugBubble,
                        TraceMessage = traceMessage
                    });
                    if (!this._timer.Enabled)
                    {
                        this._timer.Enabled = true;
                        return;
                    }
                }
                else
                    UntisLogger.LogInformation("Couldn't enqueue MessageBubble, queue is full:" + bubbleText, Array.Empty<object>());
            }
        }

        public static void ShowDebugBubble(string bubbleText, double ttl = 5.0)
        {
        }

        public static void Show(string bubbleText, double ttl = 5.0)
        {
            // Ordinary messages are queued as non-debug and with TraceMessage set.
            UntisMessageBubble.Instance.EnqueueBubble(bubbleText, ttl, false, true);
        }
    }
}
