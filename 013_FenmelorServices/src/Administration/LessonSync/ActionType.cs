namespace Fenmelor.Services.Administration.LessonSync
{
    /// <summary>
    /// Defines the direction of an action.
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// DeleteLocal is not returned by any action shown here; deleting uses ChangeLocal.
        /// </summary>
        DeleteLocal,
        ChangeLocal,
        TakeRemote
    }
}
