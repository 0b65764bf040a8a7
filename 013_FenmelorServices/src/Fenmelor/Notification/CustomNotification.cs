using System;

namespace Fenmelor.Notification
{
    /// <summary>
    /// Represents custom notifications 
    /// </summary>
    public sealed class CustomNotification : INotification
    {
        /// <summary>
        /// Who sent this notification
        /// </summary>
        public Object Sender { get; set; }

        /// <summary>
        /// Cause for this notification
        /// </summary>
        public CausingAction Action { get; set; }

        /// <summary>
        /// Custom data 
        /// </summary>
        public Object Data { get; set; }

        /// <summary>
        /// Name for this notification. Useful for [de]multiplexing
        /// </summary>
        public string Name { get; set; }
    }
}
