namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Defines selection modes
    /// </summary>
    public enum SelectionModeSettings
    {
        /// <summary>
        /// The selection range is defined with mouse or keyboard by free.
        /// </summary>
        Free,
        /// <summary>
        /// The selection range is defined with mouse or keyboard by row.
        /// </summary>
        ByRow,
        /// <summary>
        /// The selection range is defined with mouse or keyboard by column.
        /// </summary>
        ByColumn,
        /// <summary>
        /// The selection range is defined with mouse or keyboard by list box.
        /// </summary>
        ListBox,
        /// <summary>
        /// The selection range is defined with mouse or keyboard by cell.
        /// </summary>
        Cell,
    }
}
