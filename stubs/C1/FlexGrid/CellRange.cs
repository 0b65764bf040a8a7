// Stand-in for ComponentOne FlexGrid for WinForms (C1.Win.C1FlexGrid): cell ranges, event arguments and hit-test results.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>A block of cells r1..r2 x c1..c2 of one grid; writes go to every cell of the block.</summary>
    public struct CellRange
    {
        private readonly C1FlexGridBase _grid;
        public int r1, c1, r2, c2;

        internal CellRange(C1FlexGridBase grid, int row1, int col1, int row2, int col2)
        {
            _grid = grid; r1 = row1; c1 = col1; r2 = row2; c2 = col2;
        }

        public int TopRow => Math.Min(r1, r2);
        public int BottomRow => Math.Max(r1, r2);
        public int LeftCol => Math.Min(c1, c2);
        public int RightCol => Math.Max(c1, c2);
        public bool IsSingleCell => r1 == r2 && c1 == c2;

        public bool Contains(int row, int col) { return ContainsRow(row) && ContainsCol(col); }
        public bool ContainsRow(int row) { return row >= TopRow && row <= BottomRow; }
        public bool ContainsCol(int col) { return col >= LeftCol && col <= RightCol; }

        private void ForEach(Action<int, int> action)
        {
            for (int r = TopRow; r <= BottomRow; r++)
                for (int c = LeftCol; c <= RightCol; c++)
                    if (_grid.IsValid(r, c)) action(r, c);
            _grid.Invalidate();
        }

        /// <summary>Data of the top-left cell; setting writes every cell.</summary>
        public object Data
        {
            get { return _grid.GetData(TopRow, LeftCol); }
            set { var g = _grid; ForEach((r, c) => g.SetData(r, c, value)); }
        }

        public Image Image
        {
            get { return _grid.GetCellImage(TopRow, LeftCol); }
            set { var g = _grid; ForEach((r, c) => g.SetCellImage(r, c, value)); }
        }

        /// <summary>The cells' own style (null when they have none); setting gives them all that style.</summary>
        public CellStyle Style
        {
            get { return _grid.GetCellStyle(TopRow, LeftCol); }
            set { var g = _grid; ForEach((r, c) => g.SetCellStyle(r, c, value)); }
        }

        /// <summary>The top-left cell's own style, created for the range (based on its default style) when it has none.</summary>
        public CellStyle StyleNew
        {
            get
            {
                var s = _grid.GetCellStyle(TopRow, LeftCol);
                if (s == null)
                {
                    s = new CellStyle("", _grid.DefaultStyleOf(TopRow, LeftCol));
                    Style = s;
                }
                return s;
            }
        }

        /// <summary>The style the top-left cell is drawn with.</summary>
        public CellStyle StyleDisplay => _grid.IsValid(TopRow, LeftCol) ? (_grid.GetCellStyle(TopRow, LeftCol) ?? _grid.DefaultStyleOf(TopRow, LeftCol)) : null;
    }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }

    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
        public CellRange OldRange { get; private set; }
        public CellRange NewRange { get; private set; }
    }

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, SortFlags order) { Col = col; Order = order; }
        public int Col { get; private set; }
        public SortFlags Order { get; set; }
        public bool Cancel { get; set; }
        public bool Handled { get; set; }
    }

    public class BeforeMouseDownEventArgs : CancelEventArgs
    {
        public BeforeMouseDownEventArgs(MouseEventArgs e) { Button = e.Button; Clicks = e.Clicks; X = e.X; Y = e.Y; }
        public MouseButtons Button { get; private set; }
        public int Clicks { get; private set; }
        public int X { get; private set; }
        public int Y { get; private set; }
    }

    public class HitTestInfo
    {
        internal HitTestInfo(HitTestTypeEnum type, int row, int col, Point pt) { Type = type; Row = row; Column = col; Point = pt; }
        public HitTestTypeEnum Type { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
        public Point Point { get; private set; }
        public int X => Point.X;
        public int Y => Point.Y;
    }

    public class OwnerDrawCellEventArgs : EventArgs
    {
        private readonly C1FlexGridBase _grid;

        internal OwnerDrawCellEventArgs(C1FlexGridBase grid, Graphics g, int row, int col, CellStyle style, Rectangle bounds, string text, Image image, bool measuring)
        {
            _grid = grid; Graphics = g; Row = row; Col = col; Style = style; Bounds = bounds; Text = text; Image = image; Measuring = measuring;
        }

        public Graphics Graphics { get; private set; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public CellStyle Style { get; set; }
        public Rectangle Bounds { get; private set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Handled { get; set; }
        /// <summary>True while the grid only measures the cell (never here: the stand-in measures text itself).</summary>
        public bool Measuring { get; private set; }

        public void DrawCell() { DrawCell(DrawCellFlags.All); }

        /// <summary>Draws the given parts of the cell with the current Style, Text and Image.</summary>
        public void DrawCell(DrawCellFlags flags) { _grid.DrawCellParts(this, flags); }
    }
}
