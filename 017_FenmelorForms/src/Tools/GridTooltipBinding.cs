using System;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using System.Windows.Forms;

namespace Fenmelor.Forms.Tools
{
    /// <summary>
    /// Shows the Projection text for the grid cell under the mouse. The tooltip content is only
    /// replaced when the pointer moves to a different cell.
    /// </summary>
    public class GridTooltipBinding
    {
        internal C1FlexGrid Grid { get; }
        internal C1SuperTooltip Tooltip { get; }
        internal Func<C1FlexGrid, int, int, string> Projection { get; }
        internal int? CurrentRow { get; set; }
        internal int? CurrentColumn { get; set; }

        public GridTooltipBinding(C1FlexGrid grid, C1SuperTooltip tooltip, Func<C1FlexGrid, int, int, string> proj)
        {
            Grid = grid;
            Tooltip = tooltip;
            Projection = proj;

            CurrentRow = null;
            CurrentColumn = null;

            Grid.MouseMove += (s, e) => this.AfterPossibleCellChange();
            Grid.AfterScroll += (s, e) => this.AfterPossibleCellChange(); // if the scrollbar moves it should also trigger a possible cell change.
        }

        private void AfterPossibleCellChange()
        {
            // only update if the cell coordinates have changed from between mouse move events.
            if ((this.CurrentRow == null || this.CurrentColumn == null || this.CurrentRow != Grid.MouseRow || this.CurrentColumn != Grid.MouseCol))
            {
                // Necessary since with UseFading = true it is not sure that the tooltip will change it's content immediately when using SetToolTip. Meaning the tooltip will flash once before actually update.
                // Other solutions such as AddToolTip, RemoveToolTip differs quite a lot from it's purpose of a tooltip in each cell an the user will perceive it with a delay.

                Tooltip.UseFading = false;
                Tooltip.Hide();
                Tooltip.UseFading = true;

                // update coordinates for the new cell
                this.CurrentRow = Grid.MouseRow;
                // Coordinates outside the grid are stored too, so moving around outside the cells
                // does not hide the tooltip again on every event.
                this.CurrentColumn = Grid.MouseCol;

                // the actual context tooltip.
                string projectedString = null;
                // Projection is only called for a valid row and column. Everywhere else the
                // tooltip gets null text, so the previous cell's text does not linger.
                if (Grid.MouseRow >= 0 && Grid.MouseRow < Grid.Rows.Count 
                    && Grid.MouseCol >= 0 && Grid.MouseCol < Grid.Cols.Count)
                {
                    projectedString = this.Projection(Grid, Grid.MouseRow, Grid.MouseCol);
                }
                this.Tooltip.SetToolTip(Grid, projectedString);
            }
        }
    }
}
