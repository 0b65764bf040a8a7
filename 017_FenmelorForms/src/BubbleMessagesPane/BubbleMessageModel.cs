/*
 * Keeps a newest-first list of bubble messages, capped at 100, and raises events when messages are
 * added, removed or cleared, so views can mirror the list. AddMessage reports the new message
 * first, then reports any message it drops. RemoveMessage and RemoveAllMessages both raise
 * AllMessagesRemoved once the list is empty. The copy methods write messages as tab-separated
 * timestamp, title and text, and put them on the clipboard through SetTextRelaxed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.InteropServices;
using CppExport;
using Fenmelor.Util.Tracing;
using static Fenmelor.Util.Tracing.Tracer;

namespace Fenmelor.Forms.BubbleMessagesPane
{
    /// <summary>
    /// Immutable record of one message; all three values are set only by the constructor.
    /// </summary>
    [CppExport.Class(IsPublic = true)]
    public class BubbleMessage
    {
        public BubbleMessage(DateTime timestamp, string title, string text)
        {
            Timestamp = timestamp;
            Title = title;
            Text = text;
        }

        public DateTime Timestamp { get; }

        public string Title { get; }
        
        public string Text { get; }
    }

    [CppExport.Class(IsPublic = true)]
    public class BubbleMessagesModel
    {
        /// <summary>
        /// Raised only by RemoveAllMessages, which passes the model's own list after it has been
        /// emptied.
        /// </summary>
        public delegate void MessagesChangedEventHandler(object sender, List<BubbleMessage> newMessages);

        public delegate void MessageAddedEventHandler(object sender, BubbleMessage newMessage);
        
        public delegate void MessageRemovedEventHandler(object sender, BubbleMessage newMessage);
        
        public delegate void AllMessagesRemovedEventHandler();

        public event MessagesChangedEventHandler MessagesChanged;

        public event MessageAddedEventHandler MessageAdded;

        public event MessageRemovedEventHandler MessageRemoved;

        public event AllMessagesRemovedEventHandler AllMessagesRemoved;

        private const int MaxMessages = 100;
        
        private List<BubbleMessage> _messages = new List<BubbleMessage>();

        /// <summary>
        /// Ordered newest first; this is the backing list itself, not a snapshot.
        /// </summary>
        public IEnumerable<BubbleMessage> Messages
        {
            get { return _messages; }
        }

        public bool HasBubbleMessages() => _messages.Count > 0;

        public void AddMessage(BubbleMessage message)
        {
            // Inserting at index 0 keeps the newest message first, so trimming from index
            // MaxMessages drops the oldest.
            _messages.Insert(0, message);
           
            MessageAdded?.Invoke(this, message);

            // Every add trims, so the count can pass MaxMessages by one at most: the 101st add
            // leaves the oldest message at index 100, which raises MessageRemoved and is then cut.
            if (_messages.Count > MaxMessages)
            {
                for (var i = MaxMessages; i < _messages.Count; ++i)
                {
                    MessageRemoved?.Invoke(this, _messages[i]);
                }
                _messages.RemoveRange(MaxMessages, _messages.Count - MaxMessages);
            }
        }
    
        internal void RemoveMessage(BubbleMessage message)
        {
            TraceInfo<BubbleMessagesModel>(this, $"Message was removed: {message.Timestamp} - {message.Title}");
            
            // MessageRemoved is raised after the list has changed, so handlers see the model
            // without this message.
            _messages.Remove(message);
            
            MessageRemoved?.Invoke(this, message);
            
            if (_messages.Count == 0)
            {
                AllMessagesRemoved?.Invoke();
            }
        }

        internal void RemoveAllMessages()
        {
            TraceInfo<BubbleMessagesModel>(this, "All message were removed.");
            _messages.Clear();
            // Handlers get the emptied list, and AllMessagesRemoved follows even if the list was
            // already empty.
            MessagesChanged?.Invoke(this, _messages);
            AllMessagesRemoved?.Invoke();
        }
        
        /// Puts the text on the clipboard. If the clipboard cannot be opened
        /// because another application holds it, the call is silently ignored.
        internal void SetTextRelaxed(string text)
        {
            try
            {
                System.Windows.Clipboard.SetText(text);
            }
            catch (COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800401D0))
                {
                    return;
                }
                throw;
            }
        }
    
        internal void CopyMessage(BubbleMessage message)
        {
            TraceInfo<BubbleMessagesModel>(this, $"Message was copied: {message.Timestamp} - {message.Title}");
            
            // Same tab-separated layout as one line of CopyAllMessages, but without the trailing
            // newline.
            SetTextRelaxed($"{message.Timestamp}\t{message.Title}\t{message.Text}");
        }
    
        internal void CopyAllMessages()
        {
            var trace = TraceScopeEnter<BubbleMessagesModel>(this, "Copying messages...");
            
            // Each message adds one newline-terminated line, newest first; with no messages the
            // string stays empty.
            var allMessages = "";
            foreach (var message in _messages)
            {
                allMessages += $"{message.Timestamp}\t{message.Title}\t{message.Text}\n";
            }
            SetTextRelaxed(allMessages);
            
            TraceScopeLeave<BubbleMessagesModel>(this, trace);
        }
   
    }
}
