namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Defines values for controlling alignment of cell text.
    /// </summary>
    public enum AlignmentSettings
    {
        /// <summary>
        /// Text is aligned to the left.
        /// </summary>
        Left,
        /// <summary>
        /// Text is aligned in the center.
        /// </summary>
        Center,
        /// <summary>
        /// Text is aligned to the right.
        /// </summary>
        Right,
    }
}
