using System;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Interface for interaction with class for comparing values in columns of the table.
    /// </summary>
    [CppExport.Class(true, true, true, false, false, false, false)]
    public interface IColumnComparer
    {
        /// <summary>
        /// Compares the row values using a manual function and return a result.
        /// </summary>
        /// <param name="x">The first value to compare.</param>
        /// <param name="y">The second value to compare.</param>
        /// <returns>Comparison value. 
        /// The value is negative if the first is lower than the second; The value is zero
        /// if both are equal; The value is positive if the first value is higher than the second.</returns>
        int Compare(UInt64 x, UInt64 y);
    }
}
