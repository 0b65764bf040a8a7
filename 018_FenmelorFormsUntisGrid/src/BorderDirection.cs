namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Sets direction of cell borders
    /// </summary>
    public enum BorderDirection
    {
        /// <summary>
        /// Sets horizontal and vertical borders
        /// </summary>
        Both,
        /// <summary>
        /// Sets horizontal borders
        /// </summary>
        Horizontal,
        /// <summary>
        /// Sets vertical borders
        /// </summary>
        Vertical,
    }
}
