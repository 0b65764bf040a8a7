namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Defines when button cell will be shown.
    /// </summary>
    public enum ShowCellButtonSettings
    {
        /// <summary>
        /// Only if cell is focused.
        /// </summary>
        Focus,
        /// <summary>
        /// Always.
        /// </summary>
        Always,
    }
}
