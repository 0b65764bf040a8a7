namespace Fenmelor.Forms
{
    /// <summary>
    ///     Interface for all forms that want to store some of their state and restore it later.
    /// </summary>
    public interface IStorableStateView
    {
        /// <summary>
        ///     Test if the view state has changed compared to the stored state.
        /// </summary>
        /// <returns><b>true</b> if the state of the view changed, <b>false</b> otherwise.</returns>
        bool HasViewStateChanged();

        /// <summary>
        ///     Restores the stored view state.
        /// </summary>
        void RestoreViewState();

        /// <summary>
        ///     Stores the current view state.
        /// </summary>
        void StoreViewState();
    }
}
