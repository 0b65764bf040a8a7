namespace Fenmelor.Notification
{
    /// <summary>
    /// Indicates that this class can be sent as a notification
    /// </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface INotification
    {
        /// <summary>
        /// Object posting the notification.
        /// This can be used to ignore notifications coming from a certain object
        /// </summary>
        object Sender { get; set; }

        /// <summary>
        /// Indicates if the notification was sent because of selecting, activating an object etc. 
        /// </summary>
        CausingAction Action { get; set; }  
    }
}
