/*
 * Keeps a list of rectangular ranges with inclusive row and column bounds, and answers whether a
 * row index lies inside any of them.
 */
using System.Collections.Generic;

namespace Fenmelor.Forms.UntisGrid
{
    public struct Range
    {
        public int Row1, Col1, RowN, ColN;
        public int RowCount => RowN - Row1 + 1;
        public int ColumnCount => ColN - Col1 + 1;
    }

    public class GridSelection
    {
        public List<Range> SelectedRange;
        public bool IsEmpty => SelectedRange.Count == 0;

        public GridSelection()
        {
            SelectedRange = new List<Range>();
        }

        /// <summary>
        /// Returns true at the first range whose inclusive row span holds iRow, so overlapping
        /// ranges are fine; an empty list gives false.
        /// </summary>
        public bool IsRowSelected(int iRow)
        {
            foreach (var rng in SelectedRange)
            {
                if (iRow >= rng.Row1 && iRow <= rng.RowN)
                    return true;
            }

            return false;
        }
    }

    
}
