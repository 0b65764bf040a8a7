namespace Fenmelor.Notification
{
    /// <summary>
    /// Actions that can trigger a notification
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum CausingAction
    {
        /// <summary>
        /// Used by the short custom Post overload. WithActions matches these values exactly.
        /// </summary>
        None,                           // no action is specified
        Selected,                       // selecting an object
        Activated,                      // activating an already selected object (e.g. double-click)
        Altered,                        // data of association changed
        Deleted,                        // association was removed
        New                             // a new association was created
    }
}
