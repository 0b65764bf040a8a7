/*
 * Keeps a WinForms control over one grid cell given by a Row and Column. UpdatePosition sets the
 * control's bounds from the cell rectangle, either filling it or placing it at offsets within it.
 * UpdateVisiblity then shows or hides the control based on how its current bounds overlap that
 * rectangle, so it reflects positions from the latest UpdatePosition call.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WD = System.Drawing;

namespace Fenmelor.Forms.UntisGrid
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class UntisCustomCellControl
    {
        protected C1FlexGridEx HostGrid;

        /// <summary>
        /// Without relative bounds the control fills the whole cell.
        /// </summary>
        public UntisCustomCellControl(C1FlexGridEx Grid, Row Row, Column Column, System.Windows.Forms.Control control)
          : this(Grid, Row, Column, control, null)
        {
        }

        public UntisCustomCellControl(C1FlexGridEx Grid, Row Row, Column Column, System.Windows.Forms.Control control, Rectangle hostedControlRelativeBounds)
          : this(Grid, Row, Column, control, new Rectangle?(hostedControlRelativeBounds))
        {
        }

        private bool CenterVertically { get; } = true;

        public UntisCustomCellControl(C1FlexGridEx Grid, Row Row, Column Column, System.Windows.Forms.Control control, Rectangle? hostedControlRelativeBounds)
        {
            this.HostGrid = Grid;
            this.HostRow = Row;
            this.HostColumn = Column;
            this.HostedControl = control;
            this.HostedControlRelativeBounds = hostedControlRelativeBounds;
        }

        public Row HostRow { get; set; }

        public Column HostColumn { get; set; }

        public System.Windows.Forms.Control HostedControl { get; private set; }

        private Rectangle? HostedControlRelativeBounds { get; }

        /// <summary>
        /// Example: cell (100, 40, 80, 30) and relative (5, 5, 60, 20) give (105, 45, 60, 20), with
        /// y from centering as (30 - 20) / 2 = 5. With relative (5, 5, 60, 28), centering gives y
        /// 41, but 5 + 28 overflows 30, so the control takes the cell's y and height: (105, 40, 60,
        /// 30).
        /// </summary>
        public void UpdatePosition()
        {
            Rectangle cellRect = this.HostGrid.GetCellRect(this.HostRow.Index, this.HostColumn.Index);
            Rectangle? hostedControlRelativeBounds = this.HostedControlRelativeBounds;
            if (!hostedControlRelativeBounds.HasValue)
            {
                this.HostedControl.SetBounds(cellRect.X, cellRect.Y, cellRect.Width, cellRect.Height);
            }
            else
            {
                hostedControlRelativeBounds = this.HostedControlRelativeBounds;
                Rectangle rectangle = hostedControlRelativeBounds.Value;
                int x = cellRect.X + rectangle.X;
                int y = cellRect.Y + rectangle.Y;
                int width = rectangle.Width;
                int height = rectangle.Height;
                // Centering replaces the relative Y whenever the cell is taller than the control;
                // overflow on either axis falls back to the cell's own edge and size on that axis.
                if (CenterVertically && cellRect.Height > rectangle.Height)
                {
                    y = cellRect.Y + (cellRect.Height - rectangle.Height) / 2;
                }
                if (rectangle.X + rectangle.Width > cellRect.Width)
                {
                    x = cellRect.X;
                    width = cellRect.Width;
                }
                if (rectangle.Y + rectangle.Height > cellRect.Height)
                {
                    y = cellRect.Y;
                    height = cellRect.Height;
                }
                this.HostedControl.SetBounds(x, y, width, height);
            }
        }

        public void UpdateVisiblity()
        {
            this.HostedControl.Invalidate();
            Rectangle rect = this.HostGrid.GetCellRect(this.HostRow.Index, this.HostColumn.Index);
        
            // Shrinking by one pixel drops the cell's right and bottom pixel line from the overlap
            // test, and a cell only 1 pixel wide or high becomes empty, which hides the control.
            rect.Width--;
            rect.Height--;
            var intersect_rect = Rectangle.Intersect(rect, this.HostedControl.Bounds);
            if (rect.Height <= 0 || rect.Width <= 0 || intersect_rect.Width <= 0 || intersect_rect.Height <= 0 || !this.HostColumn.IsVisible || !this.HostRow.IsVisible || this.HostRow.Index < 0 || !rect.IntersectsWith(this.HostedControl.Bounds) || this.HostColumn.Index < 0)
                this.HostedControl.Visible = false;
            else
                this.HostedControl.Visible = true;
        }
    }
}
