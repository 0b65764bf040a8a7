namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Defines the data type of the column that can be predefined when creating or assigning grid.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Undefined.
        /// </summary>
        Default,
        /// <summary>
        /// Number type.
        /// </summary>
        Integer,
        /// <summary>
        /// Float type.
        /// </summary>
        Float,
        /// <summary>
        /// Bool type.
        /// </summary>
        Bool,
        /// <summary>
        /// DateTime type.
        /// </summary>
        Date,
        /// <summary>
        /// Text type.
        /// </summary>
        String,
    }
}
