/*
 * Implements the UntisSimpleGrid members by delegating to a C1FlexGridEx, turning row, column,
 * alignment, font and selection calls into C1FlexGrid row, column and cell-style settings. Grid
 * events come back through the constructor's handlers, which call the base class's On methods.
 * Sort, resize, edit, selection and cell-click events are held back while EventsSuspended is true;
 * raw mouse and key events always pass through. Per-row data lives in a dictionary keyed by Row
 * objects, and header check boxes and column flags live in RowColUserData created on demand.
 * SetRedrawOff must be followed by Redraw to resume painting.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// The table control over a C1FlexGridEx (BaseGrid), which fills the control. Rows are selected list-box style,
    /// each row keeping its own selected flag; row data set with SetRowData travels with its row when sorting.
    /// Header check boxes and column flags live in the columns' UserData as RowColUserData, where RendererC1Flex
    /// finds them.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class UntisSimpleGridC1Flex : UntisSimpleGrid
    {
        /// <summary>
        /// Keyed by the Row object, not its index, so an entry follows its row through sorting,
        /// MoveRow and rows inserted above it. RemoveRow drops the entry of the row it removes.
        /// </summary>
        private readonly Dictionary<Row, object> rowData = new Dictionary<Row, object>();
        /// <summary>
        /// All -1 until the first selection change, so the first AfterSelectionChanged reports an
        /// old range of (-1, -1, -1, -1).
        /// </summary>
        private GridRange lastRange = new GridRange(-1, -1, -1, -1);
        /// <summary>
        /// True between SetRedrawOff and Redraw. It makes repeated SetRedrawOff calls open only one
        /// BeginUpdate, and only the following Redraw closes it with EndUpdate.
        /// </summary>
        private bool redrawOff;
        private int frozenRows, frozenCols;

        public C1FlexGridEx BaseGrid { get; private set; }

        public UntisSimpleGridC1Flex()
        {
            // Order matters: GridAppearance has to be set before DefaultInit, which hands it to
            // the renderer and reads its GridLineColor for cell borders.
            BaseGrid = new C1FlexGridEx();
            BaseGrid.Dock = DockStyle.Fill;
            Controls.Add(BaseGrid);
            GridAppearance = new UntisGridAppearance();
            DefaultInit();

            // Not guarded here, because RaiseSelectionChanged always records the new range and
            // only skips raising the event while suspended.
            BaseGrid.SelChange += (s, e) => RaiseSelectionChanged();
            BaseGrid.AfterSort += (s, e) => { if (!EventsSuspended) OnAfterSort(e); };
            BaseGrid.AfterResizeColumn += (s, e) => { if (!EventsSuspended) OnAfterResizeColumn(new CellEventArgs(e.Row, e.Col)); };
            // Edit starts and validations go to handlers that can cancel the grid's own edit;
            // AfterEdit is only passed on.
            BaseGrid.StartEdit += BaseGrid_StartEdit;
            BaseGrid.ValidateEdit += BaseGrid_ValidateEdit;
            BaseGrid.AfterEdit += (s, e) => { if (!EventsSuspended) OnAfterCellEdit(new CellEventArgs(e.Row, e.Col)); };
            BaseGrid.MouseClick += BaseGrid_MouseClick;
            BaseGrid.MouseDoubleClick += BaseGrid_MouseDoubleClick;
            // These mouse and key events are forwarded even while events are suspended.
            BaseGrid.MouseDown += (s, e) => OnMouseDown(e);
            BaseGrid.MouseMove += (s, e) => OnMouseMove(e);
            BaseGrid.DoubleClick += (s, e) => OnDoubleClick(e);
            BaseGrid.KeyDown += (s, e) => OnKeyDown(e);
            BaseGrid.KeyUp += (s, e) => OnKeyUp(e);
        }

        #region Properties

        /// <summary>
        /// Rows and Cols are counts passed straight to BaseGrid, so setting them resizes the grid.
        /// </summary>
        public override int Row { get { return BaseGrid.Row; } set { BaseGrid.Row = value; } }
        public override int Col { get { return BaseGrid.Col; } set { BaseGrid.Col = value; } }
        public override int Rows { get { return BaseGrid.Rows; } set { BaseGrid.Rows = value; } }
        public override int Cols { get { return BaseGrid.Cols; } set { BaseGrid.Cols = value; } }

        /// <summary>Number of scrollable rows in view.</summary>
        public override int VisibleRows => BaseGrid.BottomRow < 0 ? 0 : BaseGrid.BottomRow - BaseGrid.TopRow + 1;
        /// <summary>
        /// Counts the columns from LeftCol to RightCol: LeftCol 2 and RightCol 6 give 5. A RightCol
        /// below zero, for example when no scrollable column is in view, gives 0; VisibleRows works
        /// the same way with TopRow and BottomRow.
        /// </summary>
        public override int VisibleCols => BaseGrid.RightCol < 0 ? 0 : BaseGrid.RightCol - BaseGrid.LeftCol + 1;
        public override int FixedRows { get { return BaseGrid.FixedRows; } set { BaseGrid.FixedRows = value; } }
        public override int FixedCols { get { return BaseGrid.FixedCols; } set { BaseGrid.FixedCols = value; } }
        public override int FrozenRows { get { return frozenRows; } set { frozenRows = value; } }
        public override int FrozenCols { get { return frozenCols; } set { frozenCols = value; } }
        public override int MouseRow => BaseGrid.MouseRow;
        public override int MouseCol => BaseGrid.MouseCol;

        /// <summary>
        /// Reads and writes the raw cell value, not formatted text; GetTextMatrix returns the text.
        /// </summary>
        public override object this[int iRow, int iCol] { get { return BaseGrid[iRow, iCol]; } set { BaseGrid[iRow, iCol] = value; } }

        /// <summary>Height of all shown rows, borders included.</summary>
        public override int TrueHeight => BaseGrid.RowCollection.Sum(r => r.HeightDisplay) + 2;
        /// <summary>
        /// Sum of WidthDisplay over all columns plus 2, so three columns of 100 pixels give 302.
        /// TrueHeight sums the rows the same way.
        /// </summary>
        public override int TrueWidth => BaseGrid.ColumnCollection.Sum(c => c.WidthDisplay) + 2;

        /// <summary>In list-box mode one range per run of selected rows, otherwise the grid's selected block.</summary>
        public override GridSelection Selection
        {
            get
            {
                var selection = new GridSelection();
                if (BaseGrid.SelectionMode == SelectionModeEnum.ListBox)
                {
                    // Scans only scrollable rows, and each run of adjacent selected rows becomes
                    // one full-width range. With rows 2, 3, 4 and 7 selected the result is 2-4 and
                    // 7-7, each spanning column 0 to Cols - 1.
                    for (int r = FixedRows; r < Rows; r++)
                    {
                        if (!IsRowSelected(r)) continue;
                        int rN = r;
                        while (rN + 1 < Rows && IsRowSelected(rN + 1)) rN++;
                        selection.SelectedRange.Add(new Range { Row1 = r, RowN = rN, Col1 = 0, ColN = Cols - 1 });
                        // Moving r to the run's last row lets the loop's r++ land past it, so no
                        // row is visited twice.
                        r = rN;
                    }
                }
                else if (BaseGrid.Row >= 0 && BaseGrid.Col >= 0)
                {
                    // Other modes report the grid's single selected block, and nothing when there
                    // is no current row or column.
                    var sel = BaseGrid.Selection;
                    selection.SelectedRange.Add(new Range { Row1 = sel.r1, Col1 = sel.c1, RowN = sel.r2, ColN = sel.c2 });
                }
                return selection;
            }
            set
            {
                // A null value leaves the grid unchanged.
                if (value == null) return;
                if (BaseGrid.SelectionMode == SelectionModeEnum.ListBox)
                {
                    // One selection change for the whole set, not one per row.
                    _SuspendCount++;
                    // Every scrollable row is set, so rows not in value get deselected; fixed rows
                    // are left as they are.
                    for (int r = FixedRows; r < Rows; r++)
                        BaseGrid.RowCollection[r].Selected = value.IsRowSelected(r);
                    _SuspendCount--;
                    // Raised once after the counter is lowered again, reporting the grid's
                    // selection at that point.
                    RaiseSelectionChanged();
                }
                else if (!value.IsEmpty)
                {
                    // Only the first range is applied; an empty selection leaves the grid
                    // unchanged.
                    var range = value.SelectedRange[0];
                    BaseGrid.Select(range.Row1, range.Col1, range.RowN, range.ColN);
                }
            }
        }

        public override bool AllowSorting
        {
            get { return BaseGrid.AllowSorting != AllowSortingEnum.None; }
            // Turning sorting on always means single-column sorting. The getter reports true for
            // any sorting mode other than None.
            set { BaseGrid.AllowSorting = value ? AllowSortingEnum.SingleColumn : AllowSortingEnum.None; }
        }

        public override bool AllowMoveRows
        {
            get { return BaseGrid.AllowDragging == AllowDraggingEnum.Rows || BaseGrid.AllowDragging == AllowDraggingEnum.Both; }
            // Each setter passes in the other flag's current value, so changing one keeps the
            // other. With column dragging on, AllowMoveRows = true yields Both.
            set { BaseGrid.AllowDragging = Dragging(value, AllowMoveCols); }
        }

        public override bool AllowMoveCols
        {
            get { return BaseGrid.AllowDragging == AllowDraggingEnum.Columns || BaseGrid.AllowDragging == AllowDraggingEnum.Both; }
            set { BaseGrid.AllowDragging = Dragging(AllowMoveRows, value); }
        }

        private static AllowDraggingEnum Dragging(bool rows, bool cols)
        {
            return rows ? (cols ? AllowDraggingEnum.Both : AllowDraggingEnum.Rows) : (cols ? AllowDraggingEnum.Columns : AllowDraggingEnum.None);
        }

        public override bool AllowEditing { get { return BaseGrid.AllowEditing; } set { BaseGrid.AllowEditing = value; } }

        #endregion

        #region Grid events

        private void RaiseSelectionChanged()
        {
            // In every mode the reported range comes from BaseGrid.Selection, not from the runs
            // that the Selection property builds.
            var sel = BaseGrid.Selection;
            var newRange = new GridRange(sel.r1, sel.c1, sel.r2, sel.c2);
            var oldRange = lastRange;
            // lastRange is updated even while events are suspended, so the next raised event's old
            // range is the latest selection, not the one last reported.
            lastRange = newRange;
            if (!EventsSuspended)
                OnAfterSelectionChanged(new CellRangeEventArgs(oldRange, newRange));
        }

        private void BaseGrid_StartEdit(object sender, RowColEventArgs e)
        {
            if (EventsSuspended) return;
            var args = new CellEventArgs(e.Row, e.Col);
            // BeforeCellEdit can veto first; only then is the editor set up and StartCellEdit
            // raised. A cancel from either step also cancels the grid's edit.
            OnBeforeCellEdit(args);
            if (args.Cancel) { e.Cancel = true; return; }
            OnSetUpEditor(args);
            OnStartCellEdit(args);
            e.Cancel = args.Cancel;
        }

        private void BaseGrid_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            if (EventsSuspended) return;
            // The editor text is null when the grid has no active editor.
            var args = new ValidateCellEditEventArgs(e.Row, e.Col, BaseGrid.Editor?.Text);
            OnValidateCellEdit(args);
            e.Cancel = args.Cancel;
        }

        private void BaseGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // OnMouseClick runs for every click. CellClick is raised only for hits on a cell or
            // its check box, and not while suspended.
            OnMouseClick(e);
            var hit = BaseGrid.HitTest(e.X, e.Y);
            if (!EventsSuspended && (hit.Type == HitTestTypeEnum.Cell || hit.Type == HitTestTypeEnum.Checkbox))
                OnCellClick(new CellEventArgs(hit.Row, hit.Column));
        }

        private void BaseGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var hit = BaseGrid.HitTest(e.X, e.Y);
            // Double clicks on check boxes, headers or empty space raise no CellDoubleClick.
            if (!EventsSuspended && hit.Type == HitTestTypeEnum.Cell)
                OnCellDoubleClick(new CellEventArgs(hit.Row, hit.Column));
        }

        #endregion

        #region Public methods

        public override int AutoSizeColumn(int iCol, bool bWithHeader)
        {
            // Same as the three-argument form, without measuring editors.
            return AutoSizeColumn(iCol, bWithHeader, false);
        }

        /// <summary>Widens or narrows the column to its widest text (and, if asked, its editor); returns the width.</summary>
        public override int AutoSizeColumn(int iCol, bool bWithHeader, bool bWithCellEditors)
        {
            CheckCol(iCol);
            var args = new CellEventArgs(-1, iCol);
            // A listener may cancel; the column then keeps its current width, which is returned.
            OnBeforeAutosizeColumn(args);
            if (args.Cancel)
                return GetColumnWidth(iCol);

            int width = 0;
            // Starts at row 0 to include the header rows, otherwise at the first scrollable row;
            // hidden rows are skipped.
            for (int r = bWithHeader ? 0 : FixedRows; r < Rows; r++)
            {
                if (!BaseGrid.RowCollection[r].Visible) continue;
                var font = BaseGrid.GetCellStyle(r, iCol)?.Font ?? BaseGrid.Font;
                int w = TextRenderer.MeasureText(GetTextMatrix(r, iCol), font).Width;
                if (BaseGrid.GetCellImage(r, iCol) is Image image) w += image.Width + 2;
                // In the tree column, scrollable rows add 16 plus one indent per level, counted
                // from one; a row without a node adds only 16. Example: 60 pixels of text, a
                // 16-pixel image and node level 1 with Indent 10 give 60 + 18 + 16 + 20 = 114, and
                // 122 after the 8 pixels of padding.
                if (iCol == BaseGrid.Tree.Column && r >= FixedRows) w += 16 + (BaseGrid.RowCollection[r].Node?.Level + 1 ?? 0) * BaseGrid.Tree.Indent;
                width = Math.Max(width, w);
            }
            // The editor's preferred width wins only if it is wider than all measured text;
            // padding is added afterwards.
            if (bWithCellEditors && GetColumnEditor(iCol) is Control editor)
                width = Math.Max(width, editor.PreferredSize.Width);
            width += 8;
            BaseGrid.ColumnCollection[iCol].Width = width;
            return width;
        }

        public override void ChangeFont(string FontName, bool bBold, int Size)
        {
            // Size is in points, as Font's constructor takes it; only Bold or Regular can be
            // chosen.
            ChangeFont(new Font(FontName, Size, bBold ? FontStyle.Bold : FontStyle.Regular));
        }

        public override void ChangeFont(Font font)
        {
            // Both the control and the grid take the font, so measurements that use BaseGrid.Font
            // match what is drawn.
            Font = font;
            BaseGrid.Font = font;
        }

        public override void Clear()
        {
            // Clears only the cell contents; row and column counts stay.
            BaseGrid.Clear(ClearFlags.Content);
        }

        /// <summary>The grid's standard look: themed renderer, one header row, list-box row selection, no editing.</summary>
        public override void DefaultInit()
        {
            // The renderer gets this grid through the customizer, together with the current
            // GridAppearance. Calling DefaultInit again installs a new renderer and resets the
            // selection mode, editing and fixed counts to these values.
            BaseGrid.Renderer = new RendererC1Flex(GridAppearance, new RendererStyleSimpleCustomizer(this));
            BaseGrid.SelectionMode = SelectionModeEnum.ListBox;
            BaseGrid.AllowEditing = false;
            BaseGrid.FixedRows = 1;
            BaseGrid.FixedCols = 0;
            BaseGrid.Styles.Normal.Border.Color = GridAppearance.GridLineColor;
        }

        public override void SetRowExpanded(int Row, bool bExpanded)
        {
            CheckRow(Row);
            // Rows that are not tree nodes are ignored.
            if (BaseGrid.RowCollection[Row].IsNode)
                BaseGrid.RowCollection[Row].Node.Expanded = bExpanded;
        }

        public override Control GetCellEditor(int iRow, int iCol)
        {
            CheckRowCol(iRow, iCol);
            // Returns null when the cell has no style of its own or that style has no editor.
            return BaseGrid.GetCellStyle(iRow, iCol)?.Editor;
        }

        public override Control GetColumnEditor(int iCol)
        {
            CheckCol(iCol);
            return BaseGrid.ColumnCollection[iCol].Editor;
        }

        public override object GetRowData(int iRow)
        {
            CheckRow(iRow);
            object data;
            // Returns null when no data was set for the row.
            return rowData.TryGetValue(BaseGrid.RowCollection[iRow], out data) ? data : null;
        }

        public override void SetRowData(int iRow, object data)
        {
            CheckRow(iRow);
            // Replaces any earlier data for the row.
            rowData[BaseGrid.RowCollection[iRow]] = data;
        }

        public override int GetNumberOfSelectedRows() { return BaseGrid.GetNumberOfSelectedRows(); }

        public override bool IsColumnEditable(int iCol)
        {
            CheckCol(iCol);
            return BaseGrid.ColumnCollection[iCol].AllowEditing;
        }

        public override bool IsColumnVisible(int iCol)
        {
            CheckCol(iCol);
            return BaseGrid.ColumnCollection[iCol].Visible;
        }

        public override bool IsRowExpanded(int iRow) { return BaseGrid.IsRowExpanded(iRow); }

        public override bool IsRowSelected(int iRow) { return BaseGrid.IsRowSelected(iRow); }

        public override bool IsRowVisible(int iRow, bool bRespectCollapsedNodes = false) { return BaseGrid.IsRowVisible(iRow, bRespectCollapsedNodes); }

        /// <summary>
        /// The inserted row has no data entry; existing entries stay with their rows as they shift.
        /// </summary>
        public override void InsertRow(int iRow) { BaseGrid.RowCollection.Insert(iRow); }

        public override void ClearRow(int iRow)
        {
            CheckRow(iRow);
            // Sets every value in the row to null; cell styles set through StyleNew are kept.
            for (int c = 0; c < Cols; c++)
                BaseGrid[iRow, c] = null;
        }

        public override void Redraw()
        {
            // Ends a SetRedrawOff block if one is open, then invalidates in every case so the grid
            // repaints.
            if (redrawOff)
            {
                redrawOff = false;
                BaseGrid.EndUpdate();
            }
            BaseGrid.Invalidate();
        }

        public override void SetRedrawOff()
        {
            if (!redrawOff)
            {
                redrawOff = true;
                BaseGrid.BeginUpdate();
            }
        }

        public override void RemoveColumn(int iCol)
        {
            CheckCol(iCol);
            BaseGrid.ColumnCollection.Remove(iCol);
        }

        public override void RemoveRow(int iRow)
        {
            CheckRow(iRow);
            // Removed before the row itself, so the key is still found at iRow.
            rowData.Remove(BaseGrid.RowCollection[iRow]);
            BaseGrid.RowCollection.Remove(iRow);
        }

        public override void ResetCellBorder(int iRow, int iCol) { BaseGrid.ResetCellBorder(iRow, iCol); }

        /// <summary>
        /// Unchecking raises CheckedChanged, and so OnHeaderCheckboxCheckedChanged, only for boxes
        /// that were checked.
        /// </summary>
        public override void ResetColumnHeaderCheckboxes()
        {
            foreach (var col in BaseGrid.ColumnCollection)
                UncheckHeaderCheckboxes(col);
        }

        public override void ResetRowHeaderCheckboxes()
        {
            foreach (var row in BaseGrid.RowCollection)
                UncheckHeaderCheckboxes(row);
        }

        private static void UncheckHeaderCheckboxes(RowCol rowCol)
        {
            // Rows or columns without RowColUserData hold no check boxes and are skipped.
            if (rowCol.UserData is RowColUserData data)
                foreach (var checkBox in data.ControlList.OfType<CheckBox>())
                    checkBox.Checked = false;
        }

        private static TextAlignEnum ToTextAlign(AlignmentSettings align)
        {
            // Right and Center map to their vertically centred forms; any other value, Left
            // included, gives LeftCenter.
            return align == AlignmentSettings.Right ? TextAlignEnum.RightCenter : align == AlignmentSettings.Center ? TextAlignEnum.CenterCenter : TextAlignEnum.LeftCenter;
        }

        private static ImageAlignEnum ToImageAlign(AlignmentSettings align)
        {
            return align == AlignmentSettings.Right ? ImageAlignEnum.RightCenter : align == AlignmentSettings.Center ? ImageAlignEnum.CenterCenter : ImageAlignEnum.LeftCenter;
        }

        public override void SetAllColumnsAlignment(AlignmentSettings align)
        {
            for (int c = 0; c < Cols; c++)
                SetColumnAlignment(c, align);
        }

        public override void SetAllFixedColumnsAlignment(AlignmentSettings align)
        {
            // Sets the fixed-cell alignment of every column, scrollable ones included.
            for (int c = 0; c < Cols; c++)
                SetFixedColumnAlignment(c, align);
        }

        public override void SetCellAlignment(int iRow, int iCol, AlignmentSettings align)
        {
            CheckRowCol(iRow, iCol);
            BaseGrid.SetCellAlignment(iRow, iCol, ToTextAlign(align));
        }

        /// <summary>An empty colour leaves the cell's background as it is.</summary>
        public override void SetCellBackgroundColor(int iRow, int iCol, Color color)
        {
            CheckRowCol(iRow, iCol);
            // StyleNew gives this cell a style of its own, so other cells keep their colour.
            if (!color.IsEmpty)
                BaseGrid.GetCellRange(iRow, iCol).StyleNew.BackColor = color;
        }

        public override void SetCellBorder(int iRow, int iCol, int Width, Color color) { BaseGrid.SetCellBorder(iRow, iCol, Width, color); }

        public override void SetCellButtonImage(int iRow, int iCol, Image image) { SetCellImage(iRow, iCol, image); }

        public override void SetCellEditor(int iRow, int iCol, Control editor)
        {
            CheckRowCol(iRow, iCol);
            BaseGrid.GetCellRange(iRow, iCol).StyleNew.Editor = editor;
        }

        private void SetCellFontFlags(int iRow, int iCol, FontStyle flag, bool on)
        {
            CheckRowCol(iRow, iCol);
            // Starts from the cell's current style so the other flags survive. Example: Bold |
            // Italic with Italic turned off becomes Bold alone, passed as bold true and italic,
            // underline and strikeout false.
            var style = BaseGrid.GetCellFont(iRow, iCol).Style;
            style = on ? style | flag : style & ~flag;
            BaseGrid.SetCellFontStyle(iRow, iCol, (style & FontStyle.Bold) != 0, (style & FontStyle.Italic) != 0, (style & FontStyle.Underline) != 0, (style & FontStyle.Strikeout) != 0);
        }

        public override void SetCellFontBold(int iRow, int iCol, bool bBold) { SetCellFontFlags(iRow, iCol, FontStyle.Bold, bBold); }

        public override void SetCellFontName(int iRow, int iCol, string FontName) { BaseGrid.SetCellFontName(iRow, iCol, FontName); }

        public override void SetCellFontSize(int iRow, int iCol, int FontSize) { BaseGrid.SetCellFontSize(iRow, iCol, FontSize); }

        public override void SetCellFontStrikeout(int iRow, int iCol, bool bStrikeout) { SetCellFontFlags(iRow, iCol, FontStyle.Strikeout, bStrikeout); }

        public override void SetCellFontItalic(int iRow, int iCol, bool bItalic) { SetCellFontFlags(iRow, iCol, FontStyle.Italic, bItalic); }

        public override void SetCellFontUnderline(int iRow, int iCol, bool bUnderline) { SetCellFontFlags(iRow, iCol, FontStyle.Underline, bUnderline); }

        public override void SetCellForegroundColor(int iRow, int iCol, Color color)
        {
            CheckRowCol(iRow, iCol);
            BaseGrid.GetCellRange(iRow, iCol).StyleNew.ForeColor = color;
        }

        public override void SetCellImage(int iRow, int iCol, Image image)
        {
            CheckRowCol(iRow, iCol);
            BaseGrid.SetCellImage(iRow, iCol, image);
        }

        /// <summary>The images side by side, one pixel apart, as the cell's image.</summary>
        public override void SetCellImages(int iRow, int iCol, Image[] images)
        {
            // A null or empty array clears the cell image.
            if (images == null || images.Length == 0)
            {
                SetCellImage(iRow, iCol, null);
                return;
            }
            // The width is the sum of image widths plus one pixel per gap, and the height is the
            // tallest image. Example: 16x16 and 12x10 give 29x16, with the second image drawn at x
            // = 17, y = 3.
            var bitmap = new Bitmap(images.Sum(i => i.Width) + images.Length - 1, images.Max(i => i.Height));
            using (var g = Graphics.FromImage(bitmap))
            {
                int x = 0;
                foreach (var image in images)
                {
                    g.DrawImage(image, x, (bitmap.Height - image.Height) / 2, image.Width, image.Height);
                    x += image.Width + 1;
                }
            }
            SetCellImage(iRow, iCol, bitmap);
        }

        public override void SetCellRangeBackgroundColor(int iRow1, int iCol1, int iRowN, int iColN, Color color)
        {
            // Bounds are inclusive at both ends. Each cell goes through SetCellBackgroundColor, so
            // an empty colour changes none of them.
            for (int r = iRow1; r <= iRowN; r++)
                for (int c = iCol1; c <= iColN; c++)
                    SetCellBackgroundColor(r, c, color);
        }

        public override void SetCellRangeBorder(int iRow1, int iCol1, int iRowN, int iColN, int Width, Color color, BorderDirection Direction)
        {
            // Any direction other than Horizontal or Vertical gives Both.
            var direction = Direction == BorderDirection.Horizontal ? BorderDirEnum.Horizontal : Direction == BorderDirection.Vertical ? BorderDirEnum.Vertical : BorderDirEnum.Both;
            BaseGrid.SetCellRangeBorder(iRow1, iCol1, iRowN, iColN, Width, color, direction);
        }

        public override void SetCellRangeFontBold(int iRow1, int iCol1, int iRowN, int iColN, bool bBold) { BaseGrid.SetCellRangeFontBold(iRow1, iCol1, iRowN, iColN, bBold); }

        public override void SetCellRangeFontItalic(int iRow1, int iCol1, int iRowN, int iColN, bool bItalic) { BaseGrid.SetCellRangeFontItalic(iRow1, iCol1, iRowN, iColN, bItalic); }

        public override void SetCellRangeForegroundColor(int iRow1, int iCol1, int iRowN, int iColN, Color color)
        {
            for (int r = iRow1; r <= iRowN; r++)
                for (int c = iCol1; c <= iColN; c++)
                    SetCellForegroundColor(r, c, color);
        }

        public override void SetCellText(int iRow, int iCol, string Text, string FontName, bool bBold, int Size)
        {
            CheckRowCol(iRow, iCol);
            BaseGrid[iRow, iCol] = Text;
            var cs = BaseGrid.GetCellRange(iRow, iCol).StyleNew;
            // Each call builds a new Font from the name, the size in points and the bold flag,
            // replacing the cell's whole font.
            cs.Font = new Font(FontName, Size, bBold ? FontStyle.Bold : FontStyle.Regular);
        }

        public override void SetColumnAlignment(int iCol, AlignmentSettings align)
        {
            CheckCol(iCol);
            BaseGrid.ColumnCollection[iCol].TextAlign = ToTextAlign(align);
        }

        public override void SetColumnDataType(int iCol, DataType datatype)
        {
            CheckCol(iCol);
            Type type = null;
            // Values not listed leave the type null.
            switch (datatype)
            {
                case DataType.Integer: type = typeof(int); break;
                case DataType.Float: type = typeof(double); break;
                case DataType.Bool: type = typeof(bool); break;
                case DataType.Date: type = typeof(DateTime); break;
                case DataType.String: type = typeof(string); break;
            }
            BaseGrid.ColumnCollection[iCol].DataType = type;
        }

        public override void SetColumnEditor(int iCol, Control editor)
        {
            CheckCol(iCol);
            BaseGrid.ColumnCollection[iCol].Editor = editor;
        }

        public override void SetColumnEditable(int iCol, bool editable)
        {
            CheckCol(iCol);
            BaseGrid.ColumnCollection[iCol].AllowEditing = editable;
        }

        public override void SetColumnFormat(int iCol, string strFormat)
        {
            CheckCol(iCol);
            BaseGrid.ColumnCollection[iCol].Format = strFormat;
        }

        private static RowColUserData UserDataOf(RowCol rowCol)
        {
            // Created and stored on first use, so later calls and the renderer find the same
            // object.
            if (!(rowCol.UserData is RowColUserData data))
            {
                data = new RowColUserData();
                rowCol.UserData = data;
            }
            return data;
        }

        /// <summary>Shows (or removes) a check box in the column's header cell; the renderer places it.</summary>
        public override void SetColumnHeaderCheckbox(int iCol, bool bChecked, bool bShow)
        {
            CheckCol(iCol);
            SetHeaderCheckbox(BaseGrid.ColumnCollection[iCol], bChecked, bShow);
        }

        public override void SetRowHeaderCheckbox(int iRow, bool bChecked, bool bShow)
        {
            CheckRow(iRow);
            SetHeaderCheckbox(BaseGrid.RowCollection[iRow], bChecked, bShow);
        }

        private void SetHeaderCheckbox(RowCol rowCol, bool bChecked, bool bShow)
        {
            var data = UserDataOf(rowCol);
            // Only the first check box in the list is used; any further one is left untouched.
            var checkBox = data.ControlList.OfType<CheckBox>().FirstOrDefault();
            if (!bShow)
            {
                // Hiding removes the box from both the list and the grid's controls; with no box
                // present, only the invalidate happens.
                if (checkBox != null)
                {
                    data.ControlList.Remove(checkBox);
                    BaseGrid.Controls.Remove(checkBox);
                }
                BaseGrid.Invalidate();
                return;
            }
            if (checkBox == null)
            {
                checkBox = new CheckBox { Size = new Size(14, 14), BackColor = Color.Transparent };
                // Subscribed before Checked is set, so a box created checked already raises
                // CheckedChanged; a box created unchecked raises nothing.
                checkBox.CheckedChanged += OnHeaderCheckboxCheckedChanged;
                data.AddControl(checkBox);
            }
            checkBox.Checked = bChecked;
            BaseGrid.Invalidate();
        }

        public override void SetColumnImageAlignment(int iCol, AlignmentSettings align)
        {
            CheckCol(iCol);
            BaseGrid.ColumnCollection[iCol].ImageAlign = ToImageAlign(align);
        }

        public override void SetColumnRenderAsHtml(int iCol, bool bRenderAsHtml)
        {
            CheckCol(iCol);
            UserDataOf(BaseGrid.ColumnCollection[iCol]).RenderAsHtml = bRenderAsHtml;
        }

        public override void SetColumnVisible(int iCol, bool bVisible)
        {
            CheckCol(iCol);
            BaseGrid.ColumnCollection[iCol].Visible = bVisible;
        }

        public override void SetComboList(int Col, string[] arOptions) { SetComboList(Col, arOptions, null); }

        /// <summary>Edits the column with a drop-down list; with long texts the list shows them and the cell gets the short option.</summary>
        public override void SetComboList(int iCol, string[] arOptions, string[] arOptionsLong)
        {
            // A null option list removes the column editor.
            SetColumnEditor(iCol, arOptions == null ? null : new ComboListEditor(arOptions, arOptionsLong));
        }

        public override void SetEditSelStart(int Length)
        {
            // Only text-box editors have a caret position; for any other editor, or none, nothing
            // happens.
            if (BaseGrid.Editor is TextBoxBase textBox)
                textBox.SelectionStart = Length;
        }

        public override void SetEditText(string EditText)
        {
            if (BaseGrid.Editor != null)
                BaseGrid.Editor.Text = EditText;
        }

        public override void SetFixedColumnAlignment(int iCol, AlignmentSettings align)
        {
            CheckCol(iCol);
            BaseGrid.ColumnCollection[iCol].TextAlignFixed = ToTextAlign(align);
        }

        public override void SetNode(int iRow, int level)
        {
            CheckRow(iRow);
            var row = BaseGrid.RowCollection[iRow];
            // Set before the level, because the level belongs to the row's node.
            row.IsNode = true;
            row.Node.Level = level;
        }

        public override void SetRowEditable(int iRow, bool editable)
        {
            CheckRow(iRow);
            BaseGrid.RowCollection[iRow].AllowEditing = editable;
        }

        public override void SetRowSelected(int iRow, bool bSelected)
        {
            CheckRow(iRow);
            BaseGrid.RowCollection[iRow].Selected = bSelected;
        }

        public override void SetRowVisible(int iRow, bool bVisible)
        {
            CheckRow(iRow);
            BaseGrid.RowCollection[iRow].Visible = bVisible;
        }

        public override void SetSelectionMode(SelectionModeSettings SelSettings)
        {
            switch (SelSettings)
            {
                // ByRow and ByColumn become range modes; any setting not listed gets CellRange.
                case SelectionModeSettings.ByRow: BaseGrid.SelectionMode = SelectionModeEnum.RowRange; break;
                case SelectionModeSettings.ByColumn: BaseGrid.SelectionMode = SelectionModeEnum.ColumnRange; break;
                case SelectionModeSettings.ListBox: BaseGrid.SelectionMode = SelectionModeEnum.ListBox; break;
                case SelectionModeSettings.Cell: BaseGrid.SelectionMode = SelectionModeEnum.Cell; break;
                default: BaseGrid.SelectionMode = SelectionModeEnum.CellRange; break;
            }
        }

        public override void SetShowCellButtons(int Col, ShowCellButtonSettings ShowSettings)
        {
            CheckCol(Col);
            UserDataOf(BaseGrid.ColumnCollection[Col]).ShowCellButton = ShowSettings;
        }

        public override void SetTextMatrix(int Row, int Col, string Text, bool RemoveCellCheckBox = false) { BaseGrid.SetTextMatrix(Row, Col, Text, RemoveCellCheckBox); }

        public override void SetTreeColumn(int iCol) { BaseGrid.Tree.Column = iCol; }

        public override void StartEditing(int iRow, int iCol)
        {
            CheckRowCol(iRow, iCol);
            BaseGrid.StartEditing(iRow, iCol);
        }

        public override void FinishEditing() { BaseGrid.FinishEditing(false); }

        public override void HideRow(int iRow) { SetRowVisible(iRow, false); }

        public override void ShowRow(int iRow) { SetRowVisible(iRow, true); }

        public override void HideCol(int iCol) { SetColumnVisible(iCol, false); }

        public override void ShowCol(int iCol) { SetColumnVisible(iCol, true); }

        public override void HideCellText(int iRow, int iCol)
        {
            CheckRowCol(iRow, iCol);
            BaseGrid.GetCellRange(iRow, iCol).StyleNew.Display = DisplayEnum.ImageOnly;
        }

        public override void ShowCellText(int iRow, int iCol)
        {
            CheckRowCol(iRow, iCol);
            BaseGrid.GetCellRange(iRow, iCol).StyleNew.Display = DisplayEnum.Overlay;
        }

        /// <summary>Bottom-left corner of the cell in this control's coordinates.</summary>
        public override Point GetCellBottomLeft(int iRow, int iCol)
        {
            CheckRowCol(iRow, iCol);
            var rect = BaseGrid.GetCellRect(iRow, iCol);
            // Adds BaseGrid's position within this control, turning grid coordinates into this
            // control's coordinates.
            return new Point(rect.Left + BaseGrid.Left, rect.Bottom + BaseGrid.Top);
        }

        public override void MoveColumn(int iColOldPosition, int iColNewPosition)
        {
            CheckCol(iColOldPosition);
            CheckCol(iColNewPosition);
            BaseGrid.ColumnCollection.Move(iColOldPosition, iColNewPosition);
        }

        public override void MoveRow(int iRowOldPosition, int iRowNewPosition)
        {
            CheckRow(iRowOldPosition);
            CheckRow(iRowNewPosition);
            // Row data follows the moved row because rowData is keyed by the Row object.
            BaseGrid.RowCollection.Move(iRowOldPosition, iRowNewPosition);
        }

        /// <summary>The current cell as (column, row).</summary>
        public override Point GetSelectedCell() { return new Point(Col, Row); }

        public override int GetCol() { return BaseGrid.GetCol(); }

        public override void SetColumnWidth(int iCol, int iWidth)
        {
            CheckCol(iCol);
            BaseGrid.ColumnCollection[iCol].Width = iWidth;
        }

        public override int GetColumnWidth(int iCol)
        {
            CheckCol(iCol);
            // Returns the width in use on screen, which can differ from the value stored by
            // SetColumnWidth, for example while the column uses the grid's default width.
            return BaseGrid.ColumnCollection[iCol].WidthDisplay;
        }

        public override string GetColumnCaption(int iCol)
        {
            CheckCol(iCol);
            return BaseGrid.ColumnCollection[iCol].Caption;
        }

        public override void SetRowHeight(int iRow, int iHeight)
        {
            CheckRow(iRow);
            BaseGrid.RowCollection[iRow].Height = iHeight;
        }

        public override int GetRowHeight(int iRow)
        {
            CheckRow(iRow);
            return BaseGrid.RowCollection[iRow].HeightDisplay;
        }

        public override string GetTextMatrix(int iRow, int iCol) { return BaseGrid.GetTextMatrix(iRow, iCol); }

        public override void DisableColumnResize(int iCol)
        {
            CheckCol(iCol);
            BaseGrid.ColumnCollection[iCol].AllowResizing = false;
        }

        /// <summary>
        /// Calls nest, so each one needs its own ResumeEvents.
        /// </summary>
        public override void SuspendEvents() { _SuspendCount++; }

        public override void ResumeEvents()
        {
            // The count never drops below zero, so an extra ResumeEvents does nothing.
            if (_SuspendCount > 0)
                _SuspendCount--;
        }

        #endregion

        /// <summary>Drop-down list editor of SetComboList: shows the long texts when given and stores the short option.</summary>
        private class ComboListEditor : ComboBox, IC1EmbeddedEditor
        {
            /// <summary>
            /// The short options; the editor's value always comes from this array, by list index.
            /// </summary>
            private readonly string[] options;

            public ComboListEditor(string[] arOptions, string[] arOptionsLong)
            {
                options = arOptions;
                DropDownStyle = ComboBoxStyle.DropDownList;
                // Long texts are shown only when their count matches the short options; otherwise
                // the short ones are listed. Either way, list index and options index stay the
                // same.
                Items.AddRange(arOptionsLong != null && arOptionsLong.Length == arOptions.Length ? arOptionsLong : arOptions);
            }

            public void C1EditorInitialize(object value, System.Collections.IDictionary editorAttributes)
            {
                // A value not among the short options gives index -1, an empty selection.
                SelectedIndex = Array.IndexOf(options, Convert.ToString(value));
            }

            /// <summary>
            /// Returns the short option at the chosen index, or null when nothing is chosen.
            /// </summary>
            public object C1EditorGetValue() { return SelectedIndex >= 0 ? options[SelectedIndex] : null; }

            public bool C1EditorValueIsValid() { return true; }

            public void C1EditorUpdateBounds(Rectangle rc) { Bounds = rc; }

            /// <summary>
            /// Enter, Escape and Tab end editing; other keys stay with the list.
            /// </summary>
            public bool C1EditorKeyDownFinishEdit(KeyEventArgs e) { return e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape || e.KeyCode == Keys.Tab; }

            public string C1EditorFormat(object value, string mask) { return Convert.ToString(value); }

            public UITypeEditorEditStyle C1EditorGetStyle() { return UITypeEditorEditStyle.DropDown; }
        }
    }
}
