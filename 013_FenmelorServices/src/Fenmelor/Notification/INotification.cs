namespace Fenmelor.Notification
{
    /// <summary>
    /// A simple notification message where the sender can specify a context and a type.
    /// </summary>
    public interface INotification
    {
        /// <summary>
        /// The sender and the action together give the context of the notification.
        /// </summary>
        object Sender { get; set; }
        CausingAction Action { get; set; }
    }

    /// <summary>
    /// Defines the action that caused a notification.
    /// </summary>
    public enum CausingAction
    {
        None,
        Selected,
        Activated,
        Altered,
        Deleted,
        New
    }
}
