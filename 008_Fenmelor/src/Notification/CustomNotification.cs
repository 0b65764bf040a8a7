namespace Fenmelor.Notification
{
    /// <summary>
    /// A notification reporting about a generic activity/state in the application
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public sealed class CustomNotification : INotification
    {
        /// <summary>
        /// Object posting the notification.
        /// This can be used to ignore notifications coming from a certain object
        /// </summary>
        public object Sender { get; set; }

        /// <summary>
        /// Indicates if the notification was sent because of selecting, activating an object etc. 
        /// </summary>
        public CausingAction Action { get; set; }

        /// <summary>
        /// Data send with the notification
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Name identifying the notification.
        /// This is used to identify notifications of similar form
        /// </summary>
        public string Name { get; set; }
    }
}
