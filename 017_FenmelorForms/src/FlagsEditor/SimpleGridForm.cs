using System;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Forms.UntisGrid;

namespace Fenmelor.Forms
{
    /// <summary>
    /// A plain window that holds one grid filling its client area; the windows that use it fill
    /// the grid through their own view.
    /// </summary>
    public class SimpleGridForm : Form
    {
        public UntisSimpleGridC1Flex Grid { get; }

        public SimpleGridForm()
        {
            Grid = new UntisSimpleGridC1Flex { Dock = DockStyle.Fill };
            Controls.Add(Grid);
            ClientSize = new Size(500, 400);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Sizes the client area to the grid's columns and rows, at most to the working area of the
        /// screen.
        /// </summary>
        public void ResizeToGrid()
        {
            var width = 0;
            for (var col = 0; col < Grid.Cols; col++)
            {
                width += Grid.GetColumnWidth(col);
            }
            var height = 0;
            for (var row = 0; row < Grid.Rows; row++)
            {
                height += Grid.GetRowHeight(row);
            }
            var area = Screen.FromControl(this).WorkingArea;
            ClientSize = new Size(Math.Min(width + SystemInformation.VerticalScrollBarWidth + 4, area.Width),
                                  Math.Min(height + SystemInformation.HorizontalScrollBarHeight + 4, area.Height));
        }
    }
}
