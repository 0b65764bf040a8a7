namespace Fenmelor.Forms.SpecialDutyWindow
{
    /// <summary>
    /// Defines the column indexes of the flexgrid.
    /// </summary>
    public enum GridColumnEnum
    {
        /// <summary>
        /// Members map to column indexes by declaration order, so inserting or reordering one
        /// shifts every later column.
        /// </summary>
        Date,
        PeriodFrom,
        PeriodTo,
        Teachers,
        Classes,
        Subject,
        Room,
        StudentGroup,
        Text
    }
}
