// Stand-in for ComponentOne FlexGrid for WinForms (C1.Win.C1FlexGrid): the grid control itself, a small working
// replacement written from the project's calls: rows, columns, cell data and styles, painting (fixed rows and
// columns, merged ranges, tree nodes), selection, sorting, hit testing, scrolling, a text-box editor and the events
// the project handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGridBase : Control, ISupportInitialize
    {
        private readonly RowCollection _rows;
        private readonly ColumnCollection _cols;
        private readonly VScrollBar _vs = new VScrollBar();
        private readonly HScrollBar _hs = new HScrollBar();
        private int _row = -1, _col = -1, _rowSel = -1, _colSel = -1;
        private int _topRow, _leftCol, _fixedRowsAtLayout, _fixedColsAtLayout;
        private int _mouseRow = -1, _mouseCol = -1;
        private int _updating;
        private bool _layoutDirty = true;
        private int[] _rowY = new int[0], _rowH = new int[0], _colX = new int[0], _colW = new int[0];
        private int _fixedHeight, _fixedWidth;
        private int _sortCol = -1;
        private SortFlags _sortOrder;
        private int _resizeCol = -1, _resizeStartX, _resizeStartWidth;
        private bool _selecting;
        /// <summary>Set when the rows or columns change: the cursor stays where it stands, but the next Select
        /// raises SelChange even onto that cell, as the project's callers expect after filling and sorting.</summary>
        internal bool SelectionUnannounced;
        private Control _editor;
        private int _editRow = -1, _editCol = -1;
        private readonly TextBox _textEditor = new TextBox { BorderStyle = BorderStyle.None, Visible = false };
        private readonly HashSet<Control> _hookedEditors = new HashSet<Control>();
        private SelectionModeEnum _selectionMode;
        private AllowMergingEnum _allowMerging;
        private C1FlexGridRenderer _renderer = new GridRendererSystem();

        public C1FlexGridBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable | ControlStyles.ResizeRedraw, true);
            _rows = new RowCollection(this);
            _cols = new ColumnCollection(this);
            Styles = new CellStyleCollection(() => Font);
            Tree = new GridTree(this);
            Glyphs = new GridGlyphs();
            _vs.Visible = _hs.Visible = false;
            _vs.Scroll += (s, e) => { TopRow = RowAtScrollPos(e.NewValue); };
            _hs.Scroll += (s, e) => { LeftCol = ColAtScrollPos(e.NewValue); };
            Controls.Add(_vs);
            Controls.Add(_hs);
            _rows.Count = 50;
            _cols.Count = 10;
            _rows.Fixed = 1;
            _cols.Fixed = 1;
            BackColor = SystemColors.Window;
        }

        #region Properties

        public RowCollection Rows => _rows;
        public ColumnCollection Cols => _cols;
        public CellStyleCollection Styles { get; private set; }
        public GridTree Tree { get; private set; }
        public GridGlyphs Glyphs { get; private set; }
        public C1FlexGridRenderer Renderer { get { return _renderer; } set { _renderer = value ?? new GridRendererSystem(); Invalidate(); } }
        /// <summary>
        /// Only stored: painting here follows Renderer alone, whereas in the real grid the visual
        /// style changes how cells and headers are drawn.
        /// </summary>
        public VisualStyle VisualStyle { get; set; } = VisualStyle.System;
        public DrawModeEnum DrawMode { get; set; }
        /// <summary>
        /// Only stored: this stub has no dragging at all, while the real grid with the default
        /// Columns lets the user reorder columns by dragging their headers.
        /// </summary>
        public AllowDraggingEnum AllowDragging { get; set; } = AllowDraggingEnum.Columns;
        public AllowSortingEnum AllowSorting { get; set; } = AllowSortingEnum.SingleColumn;
        public AllowMergingEnum AllowMerging { get { return _allowMerging; } set { _allowMerging = value; Invalidate(); } }
        public bool AllowEditing { get; set; } = true;
        internal bool AllowColumnResizing { get; set; } = true;
        internal bool AllowExtendedSelection { get; set; } = true;
        public SelectionModeEnum SelectionMode { get { return _selectionMode; } set { _selectionMode = value; Invalidate(); } }
        /// <summary>
        /// Only stored: nothing here filters rows on it, unlike the real grid, which applies the
        /// column filters the definition describes when it is set.
        /// </summary>
        public string FilterDefinition { get; set; }

        /// <summary>The last sort as "column+" or "column-" (name, or index when the column has no name); setting sorts again.</summary>
        public string SortDefinition
        {
            get
            {
                if (_sortCol < 0 || _sortCol >= Cols.Count) return string.Empty;
                return (Cols[_sortCol].Name ?? _sortCol.ToString(CultureInfo.InvariantCulture)) + (_sortOrder == SortFlags.Descending ? "-" : "+");
            }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                var key = value.Trim();
                var order = key.EndsWith("-") ? SortFlags.Descending : SortFlags.Ascending;
                key = key.TrimEnd('+', '-');
                var col = Cols[key];
                int index;
                if (col != null) Sort(order, col.Index);
                else if (int.TryParse(key, out index) && index < Cols.Count) Sort(order, index);
            }
        }

        /// <summary>The editor control while a cell is being edited, else null.</summary>
        public Control Editor => _editor;

        public int Row { get { return _row; } set { Select(value, _col); } }
        public int Col { get { return _col; } set { Select(_row, value); } }
        public int RowSel { get { return _rowSel; } set { SetSelection(_row, _col, value, _colSel); } }
        public int MouseRow => _mouseRow;
        public int MouseCol => _mouseCol;

        /// <summary>The selected block, top-left first; whole rows in Row and ListBox mode.</summary>
        public CellRange Selection
        {
            get
            {
                int r1 = Math.Min(_row, _rowSel), r2 = Math.Max(_row, _rowSel);
                int c1 = Math.Min(_col, _colSel), c2 = Math.Max(_col, _colSel);
                switch (SelectionMode)
                {
                    case SelectionModeEnum.Row:
                    case SelectionModeEnum.RowRange:
                    case SelectionModeEnum.ListBox:
                        if (SelectionMode != SelectionModeEnum.RowRange) r1 = r2 = _row;
                        c1 = Cols.Fixed; c2 = Cols.Count - 1;
                        break;
                    case SelectionModeEnum.Cell:
                        r2 = r1 = _row; c2 = c1 = _col;
                        break;
                }
                return new CellRange(this, r1, c1, r2, c2);
            }
        }

        public int TopRow
        {
            get { EnsureLayout(); return _topRow; }
            set { ScrollTo(value, _leftCol); }
        }

        public int LeftCol
        {
            get { EnsureLayout(); return _leftCol; }
            set { ScrollTo(_topRow, value); }
        }

        /// <summary>Last scrollable row shown (partly or fully), or -1.</summary>
        public int BottomRow
        {
            get
            {
                EnsureLayout();
                int bottom = DataArea.Bottom, last = -1;
                for (int r = Math.Max(Rows.Fixed, _topRow); r < Rows.Count; r++)
                {
                    if (_rowH[r] == 0) continue;
                    if (_rowY[r] >= bottom) break;
                    last = r;
                }
                return last;
            }
        }

        /// <summary>Last scrollable column shown (partly or fully), or -1.</summary>
        public int RightCol
        {
            get
            {
                EnsureLayout();
                int right = DataArea.Right, last = -1;
                for (int c = Math.Max(Cols.Fixed, _leftCol); c < Cols.Count; c++)
                {
                    if (_colW[c] == 0) continue;
                    if (_colX[c] >= right) break;
                    last = c;
                }
                return last;
            }
        }

        #endregion

        #region Events

        public event OwnerDrawCellEventHandler OwnerDrawCell;
        public event EventHandler SelChange;
        public event SortColEventHandler BeforeSort;
        public event SortColEventHandler AfterSort;
        public event RowColEventHandler AfterResizeColumn;
        public event BeforeMouseDownEventHandler BeforeMouseDown;
        public event RowColEventHandler MouseEnterCell;
        public event RowColEventHandler MouseLeaveCell;
        public event RangeEventHandler AfterScroll;
        public event RowColEventHandler StartEdit;
        public event ValidateEditEventHandler ValidateEdit;
        public event RowColEventHandler AfterEdit;

        protected virtual void OnBeforeSort(SortColEventArgs e) { BeforeSort?.Invoke(this, e); }
        protected virtual void OnAfterSort(SortColEventArgs e) { AfterSort?.Invoke(this, e); }

        #endregion

        #region Cells

        internal bool IsValid(int row, int col) { return row >= 0 && row < Rows.Count && col >= 0 && col < Cols.Count; }

        public object this[int row, int col] { get { return GetData(row, col); } set { SetData(row, col, value); } }
        public object this[int row, string colName] { get { return GetData(row, Cols[colName].Index); } set { SetData(row, Cols[colName].Index, value); } }

        public virtual object GetData(int row, int col)
        {
            if (!IsValid(row, col)) throw new IndexOutOfRangeException("Invalid row or column index.");
            var ci = Rows[row].Cell(Cols[col], false);
            return ci?.Data;
        }

        /// <summary>Stores a value; in scrollable rows it is converted to the cell's or column's DataType when it can be.</summary>
        public bool SetData(int row, int col, object value)
        {
            if (!IsValid(row, col)) throw new IndexOutOfRangeException("Invalid row or column index.");
            if (row >= Rows.Fixed && value != null)
            {
                var type = GetCellStyle(row, col)?.DataType ?? Cols[col].DataType;
                if (type != null && !type.IsInstanceOfType(value))
                {
                    var target = Nullable.GetUnderlyingType(type) ?? type;
                    if (value is string s && s.Length == 0 && target != typeof(string)) value = null;
                    else
                    {
                        try { if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target)) value = Convert.ChangeType(value, target, CultureInfo.CurrentCulture); }
                        catch (Exception) { }
                    }
                }
            }
            Rows[row].Cell(Cols[col], true).Data = value;
            if (_updating == 0) Invalidate();
            return true;
        }

        /// <summary>The cell's value as shown: formatted with the cell's or column's Format.</summary>
        public string GetDataDisplay(int row, int col)
        {
            var value = GetData(row, col);
            if (value == null) return string.Empty;
            var format = GetCellStyle(row, col)?.Format ?? Cols[col].Format;
            if (row >= Rows.Fixed && value is IFormattable f && !string.IsNullOrEmpty(format))
            {
                try { return f.ToString(format, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            if (value is DateTime dt) return dt.ToString("d", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public CellRange GetCellRange(int row, int col) { return new CellRange(this, row, col, row, col); }
        public CellRange GetCellRange(int row1, int col1, int row2, int col2) { return new CellRange(this, row1, col1, row2, col2); }

        /// <summary>The cell's own style, or null when it uses the grid's styles.</summary>
        public CellStyle GetCellStyle(int row, int col)
        {
            if (!IsValid(row, col)) return null;
            return Rows[row].Cell(Cols[col], false)?.Style;
        }

        public void SetCellStyle(int row, int col, CellStyle style)
        {
            if (!IsValid(row, col)) return;
            Rows[row].Cell(Cols[col], true).Style = style;
            if (_updating == 0) Invalidate();
        }

        internal CellStyle DefaultStyleOf(int row, int col)
        {
            return IsCellFixed(row, col) ? Styles.Fixed : Styles.Normal;
        }

        public Image GetCellImage(int row, int col)
        {
            if (!IsValid(row, col)) return null;
            return Rows[row].Cell(Cols[col], false)?.Image;
        }

        public void SetCellImage(int row, int col, Image image)
        {
            if (!IsValid(row, col)) throw new IndexOutOfRangeException("Invalid row or column index.");
            Rows[row].Cell(Cols[col], true).Image = image;
            if (_updating == 0) Invalidate();
        }

        public CheckEnum GetCellCheck(int row, int col)
        {
            if (!IsValid(row, col)) return CheckEnum.None;
            return Rows[row].Cell(Cols[col], false)?.Check ?? CheckEnum.None;
        }

        public void SetCellCheck(int row, int col, CheckEnum check)
        {
            if (!IsValid(row, col)) return;
            Rows[row].Cell(Cols[col], true).Check = check;
            if (_updating == 0) Invalidate();
        }

        public bool IsCellFixed(int row, int col) { return row < Rows.Fixed || col < Cols.Fixed; }

        public void Clear() { Clear(ClearFlags.All); }

        public void Clear(ClearFlags flags) { Clear(flags, 0, 0, Rows.Count - 1, Cols.Count - 1); }

        /// <summary>Clears content, styles and/or user data of the cells (and row/column user data) in the block.</summary>
        public void Clear(ClearFlags flags, int row1, int col1, int row2, int col2)
        {
            for (int r = Math.Max(0, row1); r <= Math.Min(row2, Rows.Count - 1); r++)
            {
                var row = Rows[r];
                if ((flags & ClearFlags.UserData) != 0) row.UserData = null;
                for (int c = Math.Max(0, col1); c <= Math.Min(col2, Cols.Count - 1); c++)
                {
                    var ci = row.Cell(Cols[c], false);
                    if (ci == null) continue;
                    if ((flags & ClearFlags.Content) != 0) { ci.Data = null; ci.Image = null; ci.Check = CheckEnum.None; }
                    if ((flags & ClearFlags.Style) != 0) ci.Style = null;
                }
            }
            if ((flags & ClearFlags.UserData) != 0)
                for (int c = Math.Max(0, col1); c <= Math.Min(col2, Cols.Count - 1); c++) Cols[c].UserData = null;
            Invalidate();
        }

        #endregion

        #region Merging

        /// <summary>
        /// The block the cell is merged into: equal neighbours in a column (or row) whose AllowMerging is set, or,
        /// with Spill/Nodes, the empty cells to the right that the text runs into.
        /// </summary>
        public virtual CellRange GetMergedRange(int row, int col, bool clip)
        {
            // The clip argument is ignored here, so a range may reach beyond the visible cells,
            // unlike the real grid, which with clip set trims it to the visible area.
            var single = GetCellRange(row, col);
            if (_allowMerging == AllowMergingEnum.None || !IsValid(row, col)) return single;
            if (_allowMerging == AllowMergingEnum.Spill || _allowMerging == AllowMergingEnum.Nodes)
            {
                if (_allowMerging == AllowMergingEnum.Nodes && !Rows[row].IsNode) return single;
                if (row < Rows.Fixed || GetData(row, col) == null) return single;
                int c2 = col;
                while (c2 + 1 < Cols.Count && GetData(row, c2 + 1) == null && (c2 + 1 >= Cols.Fixed) == (col >= Cols.Fixed)) c2++;
                return GetCellRange(row, col, row, c2);
            }
            if (_allowMerging == AllowMergingEnum.FixedOnly && !IsCellFixed(row, col)) return single;
            var value = GetData(row, col);
            if (value == null) return single;
            string text = Convert.ToString(value);
            if (Cols[col].AllowMerging)
            {
                int r1 = row, r2 = row;
                bool fixedRow = row < Rows.Fixed;
                while (r1 - 1 >= 0 && (r1 - 1 < Rows.Fixed) == fixedRow && Convert.ToString(GetData(r1 - 1, col)) == text) r1--;
                while (r2 + 1 < Rows.Count && (r2 + 1 < Rows.Fixed) == fixedRow && Convert.ToString(GetData(r2 + 1, col)) == text) r2++;
                if (r1 != r2) return GetCellRange(r1, col, r2, col);
            }
            if (Rows[row].AllowMerging)
            {
                int c1 = col, c2 = col;
                bool fixedCol = col < Cols.Fixed;
                while (c1 - 1 >= 0 && (c1 - 1 < Cols.Fixed) == fixedCol && Convert.ToString(GetData(row, c1 - 1)) == text) c1--;
                while (c2 + 1 < Cols.Count && (c2 + 1 < Cols.Fixed) == fixedCol && Convert.ToString(GetData(row, c2 + 1)) == text) c2++;
                if (c1 != c2) return GetCellRange(row, c1, row, c2);
            }
            return single;
        }

        #endregion

        #region Layout and scrolling

        internal int DefaultRowHeight => Font.Height + 6;
        internal const int DefaultColWidth = 75;
        internal int RowHeightOf(Row r) { return r._size >= 0 ? r._size : DefaultRowHeight; }
        internal int ColWidthOf(Column c) { return c._size >= 0 ? c._size : DefaultColWidth; }

        internal void LayoutChanged()
        {
            _layoutDirty = true;
            // As in the real grid, the cursor stands on the first scrollable cell once there is one.
            if (_row < 0 && Rows.Count > Rows.Fixed && Cols.Count > Cols.Fixed)
            {
                _row = _rowSel = Rows.Fixed;
                _col = _colSel = Cols.Fixed;
            }
            if (_updating == 0) Invalidate();
        }

        internal bool IsRowShown(Row row)
        {
            EnsureLayout();
            return row.Index < _rowH.Length && _rowH[row.Index] > 0;
        }

        private Rectangle DataArea
        {
            get
            {
                var r = ClientRectangle;
                if (_vs.Visible) r.Width -= _vs.Width;
                if (_hs.Visible) r.Height -= _hs.Height;
                return r;
            }
        }

        /// <summary>Shown scrollable rows (visible and not under a collapsed node).</summary>
        private List<int> ScrollableRows() { var l = new List<int>(); for (int r = Rows.Fixed; r < Rows.Count; r++) if (_rowH[r] > 0) l.Add(r); return l; }
        private List<int> ScrollableCols() { var l = new List<int>(); for (int c = Cols.Fixed; c < Cols.Count; c++) if (_colW[c] > 0) l.Add(c); return l; }
        private int RowAtScrollPos(int pos) { var l = ScrollableRows(); return l.Count == 0 ? Rows.Fixed : l[Math.Max(0, Math.Min(pos, l.Count - 1))]; }
        private int ColAtScrollPos(int pos) { var l = ScrollableCols(); return l.Count == 0 ? Cols.Fixed : l[Math.Max(0, Math.Min(pos, l.Count - 1))]; }

        private void ScrollTo(int topRow, int leftCol)
        {
            EnsureLayout();
            var oldRange = new CellRange(this, _topRow, _leftCol, _topRow, _leftCol);
            topRow = Math.Max(Rows.Fixed, Math.Min(topRow, Math.Max(Rows.Fixed, Rows.Count - 1)));
            leftCol = Math.Max(Cols.Fixed, Math.Min(leftCol, Math.Max(Cols.Fixed, Cols.Count - 1)));
            if (topRow == _topRow && leftCol == _leftCol) return;
            _topRow = topRow;
            _leftCol = leftCol;
            _layoutDirty = true;
            EnsureLayout();
            Invalidate();
            AfterScroll?.Invoke(this, new RangeEventArgs(oldRange, new CellRange(this, _topRow, _leftCol, _topRow, _leftCol)));
        }

        private void EnsureLayout()
        {
            if (!_layoutDirty) return;
            _layoutDirty = false;
            int nr = Rows.Count, nc = Cols.Count;
            _rowY = new int[nr]; _rowH = new int[nr]; _colX = new int[nc]; _colW = new int[nc];

            // Rows hidden by a collapsed node: everything after it up to the next node of the same or a lower level.
            int hideBelow = -1;
            for (int r = 0; r < nr; r++)
            {
                var row = Rows[r];
                bool shown = row.Visible;
                if (hideBelow >= 0)
                {
                    if (row._node != null && row._level <= hideBelow) hideBelow = -1;
                    else shown = false;
                }
                if (hideBelow < 0 && row._node != null && row._collapsed && row.Visible) hideBelow = row._level;
                _rowH[r] = shown ? RowHeightOf(row) : 0;
            }
            for (int c = 0; c < nc; c++) _colW[c] = Cols[c].Visible ? ColWidthOf(Cols[c]) : 0;

            // An unscrolled grid stays unscrolled when its fixed count changes.
            if (_topRow == _fixedRowsAtLayout) _topRow = Rows.Fixed;
            if (_leftCol == _fixedColsAtLayout) _leftCol = Cols.Fixed;
            _fixedRowsAtLayout = Rows.Fixed; _fixedColsAtLayout = Cols.Fixed;
            _topRow = Math.Max(Rows.Fixed, Math.Min(_topRow, Math.Max(Rows.Fixed, nr - 1)));
            _leftCol = Math.Max(Cols.Fixed, Math.Min(_leftCol, Math.Max(Cols.Fixed, nc - 1)));

            int y = 0;
            for (int r = 0; r < Math.Min(Rows.Fixed, nr); r++) { _rowY[r] = y; y += _rowH[r]; }
            _fixedHeight = y;
            int before = 0;
            for (int r = Rows.Fixed; r < Math.Min(_topRow, nr); r++) before += _rowH[r];
            y = _fixedHeight - before;
            int totalRows = 0;
            for (int r = Rows.Fixed; r < nr; r++) { _rowY[r] = y; y += _rowH[r]; totalRows += _rowH[r]; }

            int x = 0;
            for (int c = 0; c < Math.Min(Cols.Fixed, nc); c++) { _colX[c] = x; x += _colW[c]; }
            _fixedWidth = x;
            before = 0;
            for (int c = Cols.Fixed; c < Math.Min(_leftCol, nc); c++) before += _colW[c];
            x = _fixedWidth - before;
            int totalCols = 0;
            for (int c = Cols.Fixed; c < nc; c++) { _colX[c] = x; x += _colW[c]; totalCols += _colW[c]; }

            // Scroll bars when the scrollable part does not fit.
            var client = ClientRectangle;
            bool needV = _fixedHeight + totalRows > client.Height;
            bool needH = _fixedWidth + totalCols > client.Width - (needV ? _vs.Width : 0);
            if (needH && !needV) needV = _fixedHeight + totalRows > client.Height - _hs.Height;
            _vs.Visible = needV;
            _hs.Visible = needH;
            if (needV)
            {
                _vs.Bounds = new Rectangle(client.Right - _vs.Width, 0, _vs.Width, client.Height - (needH ? _hs.Height : 0));
                var l = ScrollableRows();
                _vs.Minimum = 0;
                _vs.Maximum = Math.Max(0, l.Count - 1);
                _vs.LargeChange = Math.Max(1, (client.Height - _fixedHeight) / Math.Max(1, DefaultRowHeight));
                _vs.Value = Math.Max(0, Math.Min(_vs.Maximum, l.IndexOf(_topRow) < 0 ? 0 : l.IndexOf(_topRow)));
            }
            if (needH)
            {
                _hs.Bounds = new Rectangle(0, client.Bottom - _hs.Height, client.Width - (needV ? _vs.Width : 0), _hs.Height);
                var l = ScrollableCols();
                _hs.Minimum = 0;
                _hs.Maximum = Math.Max(0, l.Count - 1);
                _hs.LargeChange = 1;
                _hs.Value = Math.Max(0, Math.Min(_hs.Maximum, l.IndexOf(_leftCol) < 0 ? 0 : l.IndexOf(_leftCol)));
            }
        }

        /// <summary>The cell's rectangle in client coordinates (empty size when hidden).</summary>
        public Rectangle GetCellRect(int row, int col)
        {
            EnsureLayout();
            if (!IsValid(row, col)) return Rectangle.Empty;
            return new Rectangle(_colX[col], _rowY[row], _colW[col], _rowH[row]);
        }

        public Rectangle GetCellRect(int row, int col, bool show)
        {
            if (show) ShowCell(row, col);
            return GetCellRect(row, col);
        }

        /// <summary>Scrolls until the cell is in view.</summary>
        public void ShowCell(int row, int col)
        {
            EnsureLayout();
            if (!IsValid(row, col)) return;
            int top = _topRow, left = _leftCol;
            if (row >= Rows.Fixed)
            {
                if (row < _topRow) top = row;
                else if (_rowY[row] + _rowH[row] > DataArea.Bottom)
                {
                    int h = DataArea.Height - _fixedHeight, r = row;
                    while (r > Rows.Fixed && h - _rowH[r] >= 0) { h -= _rowH[r]; r--; }
                    top = Math.Min(row, r + 1);
                }
            }
            if (col >= Cols.Fixed)
            {
                if (col < _leftCol) left = col;
                else if (_colX[col] + _colW[col] > DataArea.Right)
                {
                    int w = DataArea.Width - _fixedWidth, c = col;
                    while (c > Cols.Fixed && w - _colW[c] >= 0) { w -= _colW[c]; c--; }
                    left = Math.Min(col, c + 1);
                }
            }
            ScrollTo(top, left);
        }

        public void BeginUpdate() { _updating++; }

        public void EndUpdate()
        {
            if (_updating > 0) _updating--;
            if (_updating == 0) { _layoutDirty = true; Invalidate(); }
        }

        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); LayoutChanged(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutChanged(); }

        #endregion

        #region Hit testing

        public HitTestInfo HitTest(Point pt) { return HitTest(pt.X, pt.Y); }

        public HitTestInfo HitTest(int x, int y)
        {
            EnsureLayout();
            var pt = new Point(x, y);
            if (!DataArea.Contains(pt)) return new HitTestInfo(HitTestTypeEnum.None, -1, -1, pt);
            int row = -1, col = -1;
            for (int r = 0; r < Rows.Count && row < 0; r++)
            {
                if (_rowH[r] == 0 || (r >= Rows.Fixed && _rowY[r] + _rowH[r] <= _fixedHeight)) continue;
                if (y >= _rowY[r] && y < _rowY[r] + _rowH[r]) row = r;
                if (r < Rows.Fixed && y < _fixedHeight) continue;
            }
            for (int c = 0; c < Cols.Count && col < 0; c++)
            {
                if (_colW[c] == 0 || (c >= Cols.Fixed && _colX[c] + _colW[c] <= _fixedWidth)) continue;
                if (x >= _colX[c] && x < _colX[c] + _colW[c]) col = c;
            }
            if (row < 0 || col < 0) return new HitTestInfo(HitTestTypeEnum.None, row, col, pt);
            if (row < Rows.Fixed)
            {
                if (AllowColumnResizing && Cols[col].AllowResizing && x >= _colX[col] + _colW[col] - 4) return new HitTestInfo(HitTestTypeEnum.ColumnResize, row, col, pt);
                return new HitTestInfo(HitTestTypeEnum.ColumnHeader, row, col, pt);
            }
            if (col < Cols.Fixed) return new HitTestInfo(HitTestTypeEnum.RowHeader, row, col, pt);
            var cell = GetCellRect(row, col);
            if (col == Tree.Column && Rows[row].IsNode && Rows[row]._node.EndIndex() > row + 1 && TreeSymbolRect(row, cell).Contains(pt)) return new HitTestInfo(HitTestTypeEnum.OutlineTree, row, col, pt);
            if (HasCheckBox(row, col) && CheckBoxRect(row, col, cell).Contains(pt)) return new HitTestInfo(HitTestTypeEnum.Checkbox, row, col, pt);
            return new HitTestInfo(HitTestTypeEnum.Cell, row, col, pt);
        }

        #endregion

        #region Selection

        public void Select(int row, int col) { SetSelection(row, col, row, col); }

        public void Select(int row1, int col1, int row2, int col2) { SetSelection(row1, col1, row2, col2); }

        private void SetSelection(int row, int col, int rowSel, int colSel)
        {
            if (row >= Rows.Count) row = Rows.Count - 1;
            if (col >= Cols.Count) col = Cols.Count - 1;
            rowSel = Math.Min(rowSel, Rows.Count - 1);
            colSel = Math.Min(colSel, Cols.Count - 1);
            if (row == _row && col == _col && rowSel == _rowSel && colSel == _colSel && !SelectionUnannounced) return;
            SelectionUnannounced = false;
            _row = row; _col = col; _rowSel = rowSel; _colSel = colSel;
            if (_row >= 0 && _col >= 0 && _updating == 0) ShowCell(_rowSel, _colSel);
            Invalidate();
            SelChange?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>True when the row (column) is inside the selection as a whole row (column).</summary>
        internal bool IsInSelection(RowCol rc)
        {
            if (_row < 0 || _col < 0 || SelectionMode == SelectionModeEnum.ListBox) return false;
            var sel = Selection;
            if (rc is Row)
                return sel.ContainsRow(rc.Index) && rc.Index >= Rows.Fixed && sel.LeftCol <= Cols.Fixed && sel.RightCol >= Cols.Count - 1;
            return sel.ContainsCol(rc.Index) && rc.Index >= Cols.Fixed && sel.TopRow <= Rows.Fixed && sel.BottomRow >= Rows.Count - 1;
        }

        internal void SelectedFlagChanged()
        {
            if (_updating == 0) Invalidate();
            SelChange?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Number of selected scrollable rows.</summary>
        internal int SelectedRowCount()
        {
            int n = 0;
            for (int r = Rows.Fixed; r < Rows.Count; r++) if (Rows[r].Selected) n++;
            return n;
        }

        private bool IsCellSelected(int row, int col)
        {
            if (row < Rows.Fixed || col < Cols.Fixed) return false;
            if (Rows[row].SelectedFlag) return true;
            if (_row < 0 || _col < 0 || SelectionMode == SelectionModeEnum.ListBox) return false;
            return Selection.Contains(row, col);
        }

        #endregion

        #region Sorting

        /// <summary>Sorts the scrollable rows by the column (within each group when there are node rows).</summary>
        public void Sort(SortFlags order, int col)
        {
            if (col < 0 || col >= Cols.Count) return;
            bool desc = (order & SortFlags.Descending) != 0;
            Comparison<Row> cmp = (a, b) => CompareValues(GetData(a.Index, col), GetData(b.Index, col));
            SortSegments(desc ? ((a, b) => cmp(b, a)) : cmp);
            _sortCol = col;
            _sortOrder = desc ? SortFlags.Descending : SortFlags.Ascending;
        }

        /// <summary>Sorts the scrollable rows with a comparer over their Row objects.</summary>
        public void Sort(IComparer comparer) { SortSegments((a, b) => comparer.Compare(a, b)); }

        /// <summary>Sorts count rows from rowStart with a comparer over their Row objects.</summary>
        public void Sort(int rowStart, int count, IComparer comparer)
        {
            if (count <= 1) return;
            SortRange(rowStart, rowStart + count, (a, b) => comparer.Compare(a, b));
            Rows.Changed();
        }

        private void SortSegments(Comparison<Row> cmp)
        {
            int start = Rows.Fixed;
            for (int r = Rows.Fixed; r <= Rows.Count; r++)
            {
                if (r == Rows.Count || Rows[r].IsNode)
                {
                    SortRange(start, r, cmp);
                    start = r + 1;
                }
            }
            Rows.Changed();
        }

        private void SortRange(int from, int to, Comparison<Row> cmp)
        {
            if (to - from < 2) return;
            var items = Rows.Items;
            var sorted = items.GetRange(from, to - from);
            var position = new Dictionary<Row, int>();
            for (int i = 0; i < sorted.Count; i++) position[sorted[i]] = i;
            // Stable: rows that compare equal keep their order.
            sorted.Sort((a, b) => { int c = cmp(a, b); return c != 0 ? c : position[a].CompareTo(position[b]); });
            for (int i = 0; i < sorted.Count; i++) items[from + i] = sorted[i];
            for (int i = from; i < to; i++) items[i]._index = i;
        }

        internal void SortNodes(int level, IComparer comparer)
        {
            var items = Rows.Items;
            int r = Rows.Fixed;
            while (r < items.Count)
            {
                if (!(items[r].IsNode && items[r]._level == level)) { r++; continue; }
                // A run of sibling blocks: each node of this level with the rows under it, back to back.
                var blocks = new List<List<Row>>();
                int start = r;
                while (r < items.Count && items[r].IsNode && items[r]._level == level)
                {
                    int end = items[r]._node.EndIndex();
                    blocks.Add(items.GetRange(r, end - r));
                    r = end;
                }
                var sorted = blocks.Select((b, i) => new { b, i }).ToList();
                sorted.Sort((x, y) => { int c = comparer.Compare(x.b[0], y.b[0]); return c != 0 ? c : x.i.CompareTo(y.i); });
                int pos = start;
                foreach (var x in sorted) foreach (var row in x.b) { items[pos] = row; row._index = pos; pos++; }
            }
            Rows.Changed();
        }

        internal static int CompareValues(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool IsNumber(object o) { return o is int || o is long || o is short || o is byte || o is double || o is float || o is decimal || o is uint || o is ulong || o is ushort; }

        #endregion

        #region Editing

        public bool StartEditing() { return StartEditing(_row, _col); }

        /// <summary>Shows the cell's editor (the column's Editor or a text box) over the cell. A fixed cell
        /// is edited only where a StartEdit handler clears the Cancel it starts with.</summary>
        public bool StartEditing(int row, int col)
        {
            if (!IsValid(row, col) || !AllowEditing) return false;
            if (!IsCellFixed(row, col) && (!Cols[col].AllowEditing || !Rows[row].AllowEditing)) return false;
            FinishEditing(false);
            var args = new RowColEventArgs(row, col) { Cancel = IsCellFixed(row, col) };
            StartEdit?.Invoke(this, args);
            if (args.Cancel) return false;
            Select(row, col);
            var editor = GetCellStyle(row, col)?.Editor ?? Cols[col].Editor ?? _textEditor;
            if (!_hookedEditors.Contains(editor))
            {
                _hookedEditors.Add(editor);
                editor.KeyDown += Editor_KeyDown;
                editor.Leave += (s, e) => { if (_editor == s) FinishEditing(false); };
            }
            if (editor.Parent != this) Controls.Add(editor);
            _editor = editor;
            _editRow = row;
            _editCol = col;
            var rect = GetCellRect(row, col);
            if (editor is IC1EmbeddedEditor emb)
            {
                emb.C1EditorInitialize(GetData(row, col), null);
                emb.C1EditorUpdateBounds(rect);
            }
            else
            {
                editor.Bounds = rect;
                editor.Text = GetDataDisplay(row, col);
            }
            editor.Visible = true;
            editor.BringToFront();
            editor.Focus();
            return true;
        }

        public bool StartEditing(int row, int col, Point pt, bool dblClick) { return StartEditing(row, col); }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (_editor != sender) return;
            if (_editor is IC1EmbeddedEditor emb)
            {
                if (emb.C1EditorKeyDownFinishEdit(e)) { FinishEditing(e.KeyCode == Keys.Escape); e.Handled = true; }
                return;
            }
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) { FinishEditing(false); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { FinishEditing(true); e.Handled = true; }
        }

        /// <summary>Ends editing; unless cancelled the value goes into the cell when ValidateEdit does not cancel it.</summary>
        public bool FinishEditing(bool cancel)
        {
            if (_editor == null) return true;
            var editor = _editor;
            int row = _editRow, col = _editCol;
            if (!cancel)
            {
                var v = new ValidateEditEventArgs(row, col);
                ValidateEdit?.Invoke(this, v);
                if (v.Cancel) return false;
                object value = editor is IC1EmbeddedEditor emb ? emb.C1EditorGetValue() : editor.Text;
                _editor = null;
                SetData(row, col, value);
                AfterEdit?.Invoke(this, new RowColEventArgs(row, col));
            }
            _editor = null;
            editor.Visible = false;
            _editRow = _editCol = -1;
            Focus();
            Invalidate();
            return true;
        }

        #endregion

        #region Mouse and keyboard

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var before = new BeforeMouseDownEventArgs(e);
            BeforeMouseDown?.Invoke(this, before);
            if (before.Cancel) return;
            if (CanFocus) Focus();
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            var ht = HitTest(e.X, e.Y);
            switch (ht.Type)
            {
                case HitTestTypeEnum.ColumnResize:
                    _resizeCol = ht.Column;
                    _resizeStartX = e.X;
                    _resizeStartWidth = ColWidthOf(Cols[ht.Column]);
                    return;
                case HitTestTypeEnum.ColumnHeader:
                    if (AllowSorting != AllowSortingEnum.None && ht.Column >= Cols.Fixed && ht.Row == 0)
                    {
                        var order = (_sortCol == ht.Column && _sortOrder == SortFlags.Ascending) ? SortFlags.Descending : SortFlags.Ascending;
                        var args = new SortColEventArgs(ht.Column, order);
                        OnBeforeSort(args);
                        if (args.Cancel) return;
                        FinishEditing(false);
                        Sort(args.Order, ht.Column);
                        Invalidate();
                        OnAfterSort(args);
                    }
                    else if (ht.Row > 0) StartEditing(ht.Row, ht.Column);
                    return;
                case HitTestTypeEnum.OutlineTree:
                    Rows[ht.Row].Node.Collapsed = !Rows[ht.Row].Node.Collapsed;
                    return;
                case HitTestTypeEnum.Checkbox:
                    if (AllowEditing && Cols[ht.Column].AllowEditing && Rows[ht.Row].AllowEditing) ToggleCheck(ht.Row, ht.Column);
                    break;
                case HitTestTypeEnum.RowHeader:
                case HitTestTypeEnum.Cell:
                    break;
                default:
                    return;
            }
            int col = ht.Type == HitTestTypeEnum.RowHeader ? Math.Max(Cols.Fixed, _col) : ht.Column;
            if (SelectionMode == SelectionModeEnum.ListBox)
            {
                if ((ModifierKeys & Keys.Control) != 0) Rows[ht.Row].SelectedFlag = !Rows[ht.Row].SelectedFlag;
                else if ((ModifierKeys & Keys.Shift) != 0 && _row >= Rows.Fixed)
                {
                    for (int r = Rows.Fixed; r < Rows.Count; r++) Rows[r].SelectedFlag = r >= Math.Min(_row, ht.Row) && r <= Math.Max(_row, ht.Row);
                    Invalidate();
                    SelChange?.Invoke(this, EventArgs.Empty);
                    return;
                }
                else
                {
                    for (int r = Rows.Fixed; r < Rows.Count; r++) Rows[r].SelectedFlag = r == ht.Row;
                }
                if (_row == ht.Row && _col == col && !SelectionUnannounced) { Invalidate(); SelChange?.Invoke(this, EventArgs.Empty); }
                Select(ht.Row, col);
                return;
            }
            if ((ModifierKeys & Keys.Shift) != 0 && AllowExtendedSelection && _row >= 0) SetSelection(_row, _col, ht.Row, col);
            else Select(ht.Row, col);
            _selecting = AllowExtendedSelection;
        }

        /// <summary>Toggles a check box cell; like an edit, it ends with AfterEdit.</summary>
        private void ToggleCheck(int row, int col)
        {
            var value = GetData(row, col);
            if (value is bool b) SetData(row, col, !b);
            else SetCellCheck(row, col, GetCellCheck(row, col) == CheckEnum.Checked ? CheckEnum.Unchecked : CheckEnum.Checked);
            AfterEdit?.Invoke(this, new RowColEventArgs(row, col));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_resizeCol >= 0)
            {
                Cols[_resizeCol].Width = Math.Max(4, _resizeStartWidth + e.X - _resizeStartX);
                return;
            }
            var ht = HitTest(e.X, e.Y);
            Cursor = ht.Type == HitTestTypeEnum.ColumnResize ? Cursors.VSplit : Cursors.Default;
            if (_selecting && (e.Button & MouseButtons.Left) != 0 && ht.Row >= Rows.Fixed && ht.Column >= Cols.Fixed)
                SetSelection(_row, _col, ht.Row, ht.Column);
            SetMouseCell(ht.Row, ht.Column);
        }

        private void SetMouseCell(int row, int col)
        {
            if (row == _mouseRow && col == _mouseCol) return;
            if (_mouseRow >= 0 && _mouseCol >= 0) MouseLeaveCell?.Invoke(this, new RowColEventArgs(_mouseRow, _mouseCol));
            _mouseRow = row;
            _mouseCol = col;
            if (row >= 0 && col >= 0) MouseEnterCell?.Invoke(this, new RowColEventArgs(row, col));
            if (_renderer.TracksMouse) Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _selecting = false;
            if (_resizeCol >= 0)
            {
                int col = _resizeCol;
                _resizeCol = -1;
                AfterResizeColumn?.Invoke(this, new RowColEventArgs(-1, col));
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetMouseCell(-1, -1);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var ht = HitTest(e.X, e.Y);
            if (ht.Type == HitTestTypeEnum.Cell) StartEditing(ht.Row, ht.Column);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            var l = ScrollableRows();
            int pos = Math.Max(0, l.IndexOf(TopRow));
            TopRow = l.Count == 0 ? Rows.Fixed : l[Math.Max(0, Math.Min(l.Count - 1, pos - Math.Sign(e.Delta) * 3))];
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Rows.Count <= Rows.Fixed) return;
            int row = Math.Max(_row, Rows.Fixed), col = Math.Max(_col, Cols.Fixed);
            int page = Math.Max(1, (DataArea.Height - _fixedHeight) / Math.Max(1, DefaultRowHeight));
            switch (e.KeyCode)
            {
                case Keys.Up: row = NextShownRow(row, -1); break;
                case Keys.Down: row = NextShownRow(row, 1); break;
                case Keys.PageUp: for (int i = 0; i < page; i++) row = NextShownRow(row, -1); break;
                case Keys.PageDown: for (int i = 0; i < page; i++) row = NextShownRow(row, 1); break;
                case Keys.Home: row = NextShownRow(Rows.Fixed - 1, 1); break;
                case Keys.End: row = NextShownRow(Rows.Count, -1); break;
                case Keys.Left: col = Math.Max(Cols.Fixed, col - 1); break;
                case Keys.Right: col = Math.Min(Cols.Count - 1, col + 1); break;
                case Keys.F2: case Keys.Enter: StartEditing(_row, _col); e.Handled = true; return;
                default: return;
            }
            e.Handled = true;
            if (SelectionMode == SelectionModeEnum.ListBox && (e.Modifiers & Keys.Control) == 0)
                for (int r = Rows.Fixed; r < Rows.Count; r++) Rows[r].SelectedFlag = r == row;
            if ((e.Modifiers & Keys.Shift) != 0 && AllowExtendedSelection) SetSelection(_row, _col, row, col);
            else Select(row, col);
        }

        private int NextShownRow(int row, int step)
        {
            EnsureLayout();
            for (int r = row + step; r >= Rows.Fixed && r < Rows.Count; r += step) if (_rowH[r] > 0) return r;
            return Math.Max(Rows.Fixed, Math.Min(Rows.Count - 1, row));
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_updating > 0) return;
            EnsureLayout();
            var g = e.Graphics;
            using (var b = new SolidBrush(Styles.EmptyArea.BackColor)) g.FillRectangle(b, ClientRectangle);
            var area = DataArea;
            _drawnMerges.Clear();
            var clip = g.Clip;
            // Scrollable rows first, then the fixed rows over them.
            g.SetClip(Rectangle.FromLTRB(area.Left, Math.Min(area.Bottom, _fixedHeight), area.Right, area.Bottom));
            for (int r = Rows.Fixed; r < Rows.Count; r++)
            {
                if (_rowH[r] == 0 || _rowY[r] + _rowH[r] <= _fixedHeight) continue;
                if (_rowY[r] >= area.Bottom) break;
                DrawRow(e, r);
            }
            g.SetClip(area);
            for (int r = 0; r < Math.Min(Rows.Fixed, Rows.Count); r++)
                if (_rowH[r] > 0) DrawRow(e, r);
            g.Clip = clip;
            base.OnPaint(e);
        }

        private readonly HashSet<long> _drawnMerges = new HashSet<long>();

        /// <summary>Draws the cells of one row: scrollable columns first, then the fixed columns over them.</summary>
        protected virtual void DrawRow(PaintEventArgs e, int row)
        {
            var area = DataArea;
            var g = e.Graphics;
            var rowClip = g.Clip;
            g.SetClip(Rectangle.FromLTRB(Math.Min(area.Right, _fixedWidth), area.Top, area.Right, area.Bottom), System.Drawing.Drawing2D.CombineMode.Intersect);
            for (int c = Cols.Fixed; c < Cols.Count; c++)
            {
                if (_colW[c] == 0 || _colX[c] + _colW[c] <= _fixedWidth) continue;
                if (_colX[c] >= area.Right) break;
                DrawCellAt(g, row, c);
            }
            g.Clip = rowClip;
            for (int c = 0; c < Math.Min(Cols.Fixed, Cols.Count); c++)
                if (_colW[c] > 0) DrawCellAt(g, row, c);
        }

        private void DrawCellAt(Graphics g, int row, int col)
        {
            var bounds = GetCellRect(row, col);
            if (_allowMerging != AllowMergingEnum.None)
            {
                var m = GetMergedRange(row, col, true);
                if (!m.IsSingleCell)
                {
                    long key = ((long)m.TopRow << 40) ^ ((long)m.LeftCol << 20) ^ ((long)m.BottomRow << 8) ^ m.RightCol;
                    if (!_drawnMerges.Add(key)) return;
                    var a = GetCellRect(m.TopRow, m.LeftCol);
                    var z = GetCellRect(m.BottomRow, m.RightCol);
                    bounds = Rectangle.FromLTRB(a.Left, a.Top, z.Right, z.Bottom);
                    row = m.TopRow;
                    col = m.LeftCol;
                }
            }
            var args = new OwnerDrawCellEventArgs(this, g, row, col, PaintStyleOf(row, col), bounds, GetDataDisplay(row, col), GetCellImage(row, col), false);
            if (DrawMode == DrawModeEnum.OwnerDraw) OwnerDrawCell?.Invoke(this, args);
            if (!args.Handled) _renderer.OnDrawCell(this, args, CellTypeOf(row, col));
        }

        private C1FlexGridRenderer.CellType CellTypeOf(int row, int col)
        {
            if (row < Rows.Fixed && col < Cols.Fixed) return C1FlexGridRenderer.CellType.TopLeft;
            if (row < Rows.Fixed) return C1FlexGridRenderer.CellType.ColumnHeader;
            if (col < Cols.Fixed) return C1FlexGridRenderer.CellType.RowHeader;
            return C1FlexGridRenderer.CellType.Normal;
        }

        /// <summary>A fresh style for one paint: the cell's style with the alternate, selection or focus colours on top.</summary>
        private CellStyle PaintStyleOf(int row, int col)
        {
            var own = GetCellStyle(row, col);
            var baseStyle = own ?? DefaultStyleOf(row, col);
            if (own == null && !IsCellFixed(row, col) && Styles.Alternate.HasOwnBackColor && (row - Rows.Fixed) % 2 == 1) baseStyle = Styles.Alternate;
            var s = new CellStyle("", baseStyle);
            if (own == null)
            {
                var align = row < Rows.Fixed ? Cols[col]._textAlignFixed : Cols[col]._textAlign;
                if (align.HasValue) s.TextAlign = align.Value;
                s.ImageAlign = Cols[col].ImageAlign;
            }
            bool cursor = row == _row && col == _col && SelectionMode != SelectionModeEnum.Row && SelectionMode != SelectionModeEnum.ListBox;
            if (cursor && Focused)
            {
                if (Styles.Focus.HasOwnBackColor) s.BackColor = Styles.Focus.BackColor;
            }
            else if (IsCellSelected(row, col))
            {
                s.BackColor = Styles.Highlight.BackColor;
                s.ForeColor = Styles.Highlight.ForeColor;
            }
            return s;
        }

        private bool HasCheckBox(int row, int col) { return GetCellCheck(row, col) != CheckEnum.None || (row >= Rows.Fixed && GetData(row, col) is bool); }

        private int TreeIndent(int row)
        {
            if (Tree.Column < 0) return 0;
            var r = Rows[row];
            if (r.IsNode) return r._level * Tree.Indent + 14;
            var node = r.Node;
            return node == null ? 0 : (node.Level + 1) * Tree.Indent + 14;
        }

        private Rectangle TreeSymbolRect(int row, Rectangle cell)
        {
            int x = cell.Left + Rows[row]._level * Tree.Indent + 2;
            return new Rectangle(x, cell.Top + (cell.Height - 9) / 2, 9, 9);
        }

        private Rectangle CheckBoxRect(int row, int col, Rectangle cell)
        {
            int x = cell.Left + 3 + (col == Tree.Column ? TreeIndent(row) : 0);
            return new Rectangle(x, cell.Top + (cell.Height - 13) / 2, 13, 13);
        }

        /// <summary>Draws background, content (tree symbol, check box, image, text, sort glyph) and border of a cell.</summary>
        internal void DrawCellParts(OwnerDrawCellEventArgs e, DrawCellFlags flags)
        {
            var g = e.Graphics;
            var style = e.Style ?? Styles.Normal;
            var bounds = e.Bounds;
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            int row = e.Row, col = e.Col;
            if ((flags & DrawCellFlags.Background) != 0)
                using (var b = new SolidBrush(style.BackColor)) g.FillRectangle(b, bounds);
            if ((flags & DrawCellFlags.Content) != 0 && IsValid(row, col))
            {
                var content = Rectangle.FromLTRB(bounds.Left + 2, bounds.Top + 1, bounds.Right - 2, bounds.Bottom - 1);
                if (col == Tree.Column && row >= Rows.Fixed)
                {
                    if (Rows[row].IsNode && (Tree.Style & TreeStyleFlags.Symbols) != 0 && Rows[row]._node.EndIndex() > row + 1)
                    {
                        var sym = TreeSymbolRect(row, bounds);
                        using (var p = new Pen(Tree.LineColor)) g.DrawRectangle(p, sym);
                        using (var p = new Pen(style.ForeColor))
                        {
                            g.DrawLine(p, sym.Left + 2, sym.Top + 4, sym.Right - 2, sym.Top + 4);
                            if (Rows[row].IsCollapsed) g.DrawLine(p, sym.Left + 4, sym.Top + 2, sym.Left + 4, sym.Bottom - 2);
                        }
                    }
                    content = Rectangle.FromLTRB(content.Left + TreeIndent(row), content.Top, content.Right, content.Bottom);
                }
                if (HasCheckBox(row, col))
                {
                    var value = GetData(row, col);
                    var check = value is bool vb ? (vb ? CheckEnum.Checked : CheckEnum.Unchecked) : GetCellCheck(row, col);
                    var cb = CheckBoxRect(row, col, bounds);
                    var state = check == CheckEnum.Checked || check == CheckEnum.TSChecked ? ButtonState.Checked : (check == CheckEnum.TSGrayed ? ButtonState.Inactive : ButtonState.Normal);
                    ControlPaint.DrawCheckBox(g, cb, state | ButtonState.Flat);
                    content = Rectangle.FromLTRB(cb.Right + 3, content.Top, content.Right, content.Bottom);
                }
                var image = e.Image;
                var display = style.Display;
                if (image != null && display != DisplayEnum.TextOnly && display != DisplayEnum.None)
                {
                    var ir = AlignImage(image.Size, content, style.ImageAlign);
                    g.DrawImage(image, ir);
                    // Text goes beside an image aligned left or right, over one that is centred or stretched.
                    if (display == DisplayEnum.Stack || (display == DisplayEnum.Overlay && (style.ImageAlign.ToString().StartsWith("Left") || style.ImageAlign.ToString().StartsWith("Right"))))
                    {
                        if (ir.Left - content.Left > content.Right - ir.Right) content = Rectangle.FromLTRB(content.Left, content.Top, ir.Left - 2, content.Bottom);
                        else content = Rectangle.FromLTRB(ir.Right + 2, content.Top, content.Right, content.Bottom);
                    }
                }
                if (!string.IsNullOrEmpty(e.Text) && display != DisplayEnum.ImageOnly && display != DisplayEnum.None && !(row >= Rows.Fixed && GetData(row, col) is bool))
                {
                    if (row == 0 && col == _sortCol && col >= Cols.Fixed) content.Width -= 12;
                    TextRenderer.DrawText(g, e.Text, style.Font, content, style.ForeColor, TextFlags(style.TextAlign, GetData(row, col), e.Text));
                }
                if (row == 0 && col == _sortCol && col >= Cols.Fixed) DrawSortGlyph(g, bounds);
            }
            if ((flags & DrawCellFlags.Border) != 0 && style.Border.Width > 0)
            {
                using (var p = new Pen(style.Border.Color, style.Border.Width))
                {
                    var dir = style.Border.Direction;
                    if (dir != BorderDirEnum.Horizontal) g.DrawLine(p, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                    if (dir != BorderDirEnum.Vertical) g.DrawLine(p, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
                }
            }
        }

        private void DrawSortGlyph(Graphics g, Rectangle bounds)
        {
            var glyph = Glyphs[_sortOrder == SortFlags.Descending ? GlyphEnum.Descending : GlyphEnum.Ascending];
            if (glyph != null)
            {
                g.DrawImage(glyph, bounds.Right - glyph.Width - 2, bounds.Top + (bounds.Height - glyph.Height) / 2, glyph.Width, glyph.Height);
                return;
            }
            int cx = bounds.Right - 8, cy = bounds.Top + bounds.Height / 2;
            var pts = _sortOrder == SortFlags.Descending
                ? new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) }
                : new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) };
            g.FillPolygon(Brushes.Gray, pts);
        }

        private static Rectangle AlignImage(Size size, Rectangle r, ImageAlignEnum align)
        {
            switch (align)
            {
                case ImageAlignEnum.Stretch: case ImageAlignEnum.Scale: return r;
            }
            int x, y;
            string name = align.ToString();
            if (name.StartsWith("Left")) x = r.Left; else if (name.StartsWith("Right")) x = r.Right - size.Width; else x = r.Left + (r.Width - size.Width) / 2;
            if (name.EndsWith("Top")) y = r.Top; else if (name.EndsWith("Bottom")) y = r.Bottom - size.Height; else y = r.Top + (r.Height - size.Height) / 2;
            return new Rectangle(x, y, size.Width, size.Height);
        }

        private static TextFormatFlags TextFlags(TextAlignEnum align, object value, string text)
        {
            var f = TextFormatFlags.NoPrefix | TextFormatFlags.PreserveGraphicsClipping;
            f |= text.IndexOf('\n') >= 0 ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            string name = align.ToString();
            if (name.StartsWith("Right") || (name.StartsWith("General") && IsNumber(value))) f |= TextFormatFlags.Right;
            else if (name.StartsWith("Center")) f |= TextFormatFlags.HorizontalCenter;
            if (name.EndsWith("Top")) f |= TextFormatFlags.Top; else if (name.EndsWith("Bottom")) f |= TextFormatFlags.Bottom; else f |= TextFormatFlags.VerticalCenter;
            return f;
        }

        #endregion
    }

    /// <summary>The plain grid.</summary>
    public class C1FlexGrid : C1FlexGridBase
    {
    }
}
