/*
 * A grid control built on the classic C1 FlexGrid that adds range-checked accessors, text export,
 * cell formatting and hosted child controls. Font, border and alignment changes go through named
 * styles, so cells with the same settings reuse one CellStyle from Styles. Background and
 * foreground colors are not written to styles: they are kept per cell in a CManagedRowData
 * attached to the row's UserData, keyed by the column's CManagedColData. Custom cell controls are
 * kept in a dictionary by id, and on every paint message each one updates its visibility. Row
 * drawing turns on the row cache for rows whose UserData is a non-zero ulong id and turns it off
 * again afterwards.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using CppExport;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Debug = System.Diagnostics.Debug;

namespace Fenmelor.Forms.UntisGrid {
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class C1FlexGridEx : C1FlexGridClassic, IBaseGrid {
        [CppExport.Member]
        public IRowCacheManager RowCacheManager = null;

        /// <summary>
        /// Setting true also switches the grid to owner-draw mode; setting false leaves DrawMode as
        /// it is.
        /// </summary>
        public bool UseBarsForStacks {
            get { return m_UseBarsForStacks; }
            set { m_UseBarsForStacks = value; if (m_UseBarsForStacks) DrawMode = DrawModeEnum.OwnerDraw; }
        }

        public Row FilterRow = null;

        private bool m_UseBarsForStacks;

        /// <summary>
        /// Like UseBarsForStacks, setting true forces owner-draw mode and setting false does not
        /// undo it.
        /// </summary>
        public bool UseBarsForPercentages {
            get { return m_UseBarsForPercentages; }
            set { m_UseBarsForPercentages = value; if (m_UseBarsForPercentages) DrawMode = DrawModeEnum.OwnerDraw; }
        }


        public Color BarColor { get; set; }
        /// <summary>
        /// Length of ColorPalette; ColorCount reports the same number, so callers can index the
        /// palette with values from 0 to 9.
        /// </summary>
        private const int NCOLORS = 10;

        public int ColorCount { get { return NCOLORS; } }

        public Color[] ColorPalette { get; private set; }

        private bool m_UseBarsForPercentages;
        private GridInfo m_GridInfo;
        public CellStyle m_StyleSave;
        [CppExport.Member]
        public RowCollection RowCollection { get { return ((C1FlexGridBase)this).Rows; } }
        [CppExport.Member]
        public C1.Win.C1FlexGrid.ColumnCollection ColumnCollection { get { return ((C1FlexGridBase)this).Cols; } }
        /// <summary>
        /// The setter resizes the grid to the row and column counts in the value, then copies type,
        /// title and format into each column. ColumnTypes, ColumnTitles and ColumnFormat must hold
        /// at least Cols entries.
        /// </summary>
        public GridInfo GridInfo {
            get {
                return m_GridInfo;
            }
            set {
                m_GridInfo = value;
                // Rows and Cols are set before the loop so that ColumnCollection has an entry for
                // every index the loop uses.
                Rows = value.Rows;
                Cols = value.Cols;
                for (int i = 0; i < Cols; i++) {
                    ((RowCol)ColumnCollection[i]).DataType = value.ColumnTypes[i];
                    // A null or empty title keeps the column's current caption instead of clearing
                    // it.
                    if (value.ColumnTitles[i] != null && value.ColumnTitles[i] != "") {
                        ColumnCollection[i].Caption = value.ColumnTitles[i];
                    }
                    ((RowCol)ColumnCollection[i]).Format = value.ColumnFormat[i];
                }

            }
        }

        protected Hashtable CellStylesInternal { get; set; }

        public Color ColorSave { get; set; }

        [CppExport.Member]
        public DateTimePickerMessageAdapter DtPickerMessageAdapter { get; protected set; }

        /// <summary>
        /// Hosted controls by the id handed out in AddCustomCellControl; WndProc walks the values
        /// on each paint.
        /// </summary>
        Dictionary<int, UntisCustomCellControl> customCellControls = new Dictionary<int, UntisCustomCellControl>();
        public IEnumerable<UntisCustomCellControl> CustomCellControls => customCellControls.Values;

        /// <summary>
        /// Ids start at 1 and only grow; ClearCustomCellControls does not reset this counter, so an
        /// id is never handed out twice.
        /// </summary>
        int nextFreeId = 1;

        /// <summary>
        /// Registers the control under a new id, adds its hosted control as a child of the grid and
        /// places it; the returned id is the only handle for RemoveCustomCellControl.
        /// </summary>
        [CppExport.Member]
        public int AddCustomCellControl(UntisCustomCellControl customCellControl) {
            int res = nextFreeId++;

            customCellControls.Add(res, customCellControl);
            Controls.Add(customCellControl.HostedControl);

            // Positioning happens after the control is a child of the grid; the first id handed
            // out is 1, the next 2, and so on.
            customCellControl.UpdatePosition();
	        return res;
        }

        /// <summary>
        /// An id that is not registered, including one already removed, is ignored.
        /// </summary>
        [CppExport.Member]
        public void RemoveCustomCellControl(int controlId) {
            if (customCellControls.ContainsKey(controlId)) {
                var control = customCellControls[controlId].HostedControl;
                Controls.Remove(control);
                customCellControls.Remove(controlId);
            }
        }

        /// <summary>
        /// Detaches every hosted control from the grid and then empties the dictionary.
        /// </summary>
        [CppExport.Member]
        public void ClearCustomCellControls() {
            foreach (var customCellControl in customCellControls.Values)
                Controls.Remove(customCellControl.HostedControl);
            customCellControls.Clear();
        }

        /// <summary>
        /// Fills the ten-color palette, creates the balloon tooltip and the date picker message
        /// adapter, and turns on optimized double buffering for painting.
        /// </summary>
        public C1FlexGridEx() {

            ColorPalette = new Color[NCOLORS];
            ColorPalette[0] = Color.Green;
            ColorPalette[1] = Color.Orange;
            ColorPalette[2] = Color.Red;
            ColorPalette[3] = Color.MediumTurquoise;
            ColorPalette[4] = Color.RoyalBlue;
            ColorPalette[5] = Color.Chocolate;
            ColorPalette[6] = Color.SeaGreen;
            ColorPalette[7] = Color.DodgerBlue;
            ColorPalette[8] = Color.IndianRed;
            ColorPalette[9] = Color.MediumSeaGreen;

            CellStylesInternal = new Hashtable();

            m_Tooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip();
            m_Tooltip.IsBalloon = true;
            m_Tooltip.UseFading = true;
            m_Tooltip.ShowAlways = true;
            // AutoPopDelay is in milliseconds, so a shown tooltip stays for five seconds.
            m_Tooltip.AutoPopDelay = 5 * 1000;

            // WndProc routes messages to this adapter first whenever it is not null.
            DtPickerMessageAdapter = new DateTimePickerMessageAdapter();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        public C1.Win.C1SuperTooltip.C1SuperTooltip m_Tooltip;

        public int GetRow() {
            return Row;
        }

        /// <summary>
        /// Builds delimited text with one line per visible row: the visible fixed rows always come
        /// first, followed by either all scrollable rows (bAll) or the selected row span, and
        /// hidden columns are left out.
        /// </summary>
        public string GetGridText(char ColDelimiter, bool bAll) {
            // returns selection or all as text

            int cols = Cols;
            // Column visibility is read once here and reused for every row, fixed and scrollable.
            var checkVisibility = new bool[cols];
            for (int col = 0; col < cols; col++) checkVisibility[col] = ColumnCollection[col].Visible;
            int from, to;
            // With bAll the range runs from the first non-fixed row to the last row; otherwise it
            // covers the selection's rows in ascending order, whichever corner of the selection
            // was set first.
            if (bAll) {
                from = FixedRows;
                to = Rows - 1;
            } else {
                if (Selection.r1 < Selection.r2) {
                    from = Selection.r1;
                    to = Selection.r2;
                } else {
                    from = Selection.r2;
                    to = Selection.r1;
                }
            }
            // Only an initial capacity guess of about five characters per cell; the builder grows
            // if the text is longer.
            StringBuilder str = new StringBuilder(to * cols * 5);
            // Fixed rows are written regardless of bAll or the selection, so the output always
            // starts with the header lines.
            for (int row = 0; row < FixedRows; row++) {
                if (RowCollection[row].Visible) {
                    for (int col = 0; col < cols; col++) {
                        if (checkVisibility[col]) {
                            // Quotes inside a cell are doubled before the cell is checked for
                            // wrapping.
                            string cell = GetTextMatrix(row, col).Replace("\"", "\"\"");
                            // Only cells holding a line break or the delimiter are wrapped in
                            // quotes: with a tab delimiter, the text a<tab>b becomes "a<tab>b",
                            // while plain a"b becomes a""b without outer quotes.
                            if (cell.Contains('\n') || cell.Contains(ColDelimiter))
                                str.Append("\"" + cell + "\"");
                            else
                                str.Append(cell);
                            // The delimiter follows each visible column except the one with the
                            // last index, so no delimiter follows the final column when it is
                            // visible.
                            if (col < cols - 1)
                                str.Append(ColDelimiter);
                        }
                    }
                    str.Append('\n');
                }
            }
            // Same cell formatting as the fixed rows above; hidden rows in the range are skipped
            // without leaving an empty line.
            for (int row = from; row <= to; row++) {
                if (!RowCollection[row].Visible)
                    continue;
                for (int col = 0; col < cols; col++) {
                    if (checkVisibility[col]) {
                        string cell = GetTextMatrix(row, col).Replace("\"", "\"\"");
                        if (cell.Contains('\n') || cell.Contains(ColDelimiter))
                            str.Append("\"" + cell + "\"");
                        else
                            str.Append(cell);
                        if (col < cols - 1)
                            str.Append(ColDelimiter);
                    }
                }
                str.Append('\n');
            }
            return str.ToString();
        }

        /// <summary>
        /// Exports every row as tab-separated text.
        /// </summary>
        public string GetGridText() {
            return GetGridText('\t', true);
        }

        public string GetGridText(char Trenn) {
            return GetGridText(Trenn, true);
        }

        public string GetTextMatrix(int iRow, int iCol) {
            return this.get_TextMatrix(iRow, iCol);
        }

        /// <summary>
        /// Out-of-range cells are ignored. With bRemoveCellCheckBox the cell's checkbox is dropped
        /// before the text is written.
        /// </summary>
        public void SetTextMatrix(int iRow, int iCol, string str, bool bRemoveCellCheckBox = false) {
            if (!IsValidRowCol(iRow, iCol)) { return; }

            if (bRemoveCellCheckBox) {
                SetCellCheck(iRow, iCol, CheckEnum.None);
            }
            this[iRow, iCol] = str;
        }

        /// <summary>
        /// Stores true in the cell only for Checked and false for any other state, then sets the
        /// checkbox state itself; cells outside the grid are ignored.
        /// </summary>
        [CppExport.Member]
        public void SetCellTriState(int iRow, int iCol, CheckEnum state) {
            if (!IsValidRowCol(iRow, iCol)) { return; }

            if (state == CheckEnum.Checked) {
                this[iRow, iCol] = true;
            } else {
                this[iRow, iCol] = false;
            }

            SetCellCheck(iRow, iCol, state);
        }

        /// <summary>
        /// Out-of-range rows report false instead of throwing.
        /// </summary>
        public bool IsRowSelected(int iRow) {
            return IsValidRow(iRow) && RowCollection[iRow].Selected;
        }

        public bool IsRowExpanded(int iRow) {
            return IsValidRow(iRow) && RowCollection[iRow].IsCollapsed == false;
        }

        /// <summary>
        /// bRespectCollapsedNodes chooses Row.IsVisible instead of the row's own Visible flag;
        /// invalid rows give false.
        /// </summary>
        public bool IsRowVisible(int iRow, bool bRespectCollapsedNodes = false) {
            if (IsValidRow(iRow)) {
                if (bRespectCollapsedNodes) {
                    return RowCollection[iRow].IsVisible;
                } else {
                    return RowCollection[iRow].Visible;
                }
            }
            return false;
        }

        public int GetNumberOfSelectedRows() {
            return SelectedRows;
        }

        /// <summary>
        /// No range check: the row and column go straight to GetCellRange.
        /// </summary>
        [CppExport.Member]
        public void SetCellPicture(int iRow, int iCol, Image image) {
            CellRange range = GetCellRange(iRow, iCol);
            range.Image = image;
        }

        [CppExport.Member]
        public void SetCellPictureAlignment(int iRow, int iCol, ImageAlignEnum aligment) {
            CellRange range = GetCellRange(iRow, iCol);
            range.StyleNew.ImageAlign = aligment;
        }

        /// <summary>
        /// With an image and a cell value above zero, the range gets integer data and Stack display
        /// so both image and value are kept; any other case shows the image only.
        /// </summary>
        [CppExport.Member]
        public void SetCellRangePictureWithValue(int iRow1, int iCol1, int iRowN, int iColN, Image image, int cellValue = 0) {
            CellRange range = GetCellRange(iRow1, iCol1, iRowN, iColN);
            range.Image = image;
            if (image != null && cellValue > 0) {
                range.StyleNew.DataType = typeof(Int32);
                range.Data = cellValue;
                range.StyleNew.Display = DisplayEnum.Stack; //  need for sorting
            } else {
                range.StyleNew.Display = DisplayEnum.ImageOnly; // only Picture
                // The image goes to the side opposite right-aligned text: text aligned
                // right-center gives a left-center image, any other alignment gives a right-center
                // image.
                if (range.StyleNew.TextAlign == TextAlignEnum.RightBottom || range.StyleNew.TextAlign == TextAlignEnum.RightCenter
                   || range.StyleNew.TextAlign == TextAlignEnum.RightTop) {
                    range.StyleNew.ImageAlign = ImageAlignEnum.LeftCenter;
                } else {
                    range.StyleNew.ImageAlign = ImageAlignEnum.RightCenter;
                }
            }
        }

        /// <summary>
        /// Writes the grid through the C1 FlexGrid SaveExcel extension to the given file.
        /// </summary>
        public void SaveExcel(string fileName) {
            C1.Win.C1FlexGrid.Extensions.SaveExcel(this, fileName);
        }

        public C1.Win.C1FlexGrid.ColumnCollection GetColumnCollection() { return ((C1FlexGridBase)this).Cols; }

        public C1.Win.C1FlexGrid.RowCollection GetRowCollection() { return RowCollection; }

        public int GetRows() { return Rows; }

        public int GetCol() { return Col; }

        public int GetCols() { return Cols; }

        public int GetColWidth(int iCol) { return get_ColWidth(iCol); }

        public int GetMouseRow() { return this.MouseRow; }

        public int GetMouseCol() { return this.MouseCol; }

        public string GetTooltip() {
            return m_Tooltip.GetToolTip(this);
        }

        /// <summary>
        /// Reads the font through StyleNew, the same path the font setters below write through.
        /// </summary>
        public bool GetCellFontBold(int iRow, int iCol) { return GetCellRange(iRow, iCol).StyleNew.Font.Bold; }

        public Font GetCellFont(int iRow, int iCol) {
            return GetCellRange(iRow, iCol).StyleNew.Font;
        }

        /// <summary>
        /// Scrolls the current cell into view only when it lies outside the visible rows or
        /// columns, placing it about half a screen from the top and left edges; a cell already in
        /// view does not move the grid.
        /// </summary>
        public void MakeCellVisible() {
            int oldRow, rowCount, fixedRows;
            int oldCol, fixedCols;
            int newTop, newLeft;
            int halfWide, halfHigh;
            int r;

            oldRow = Row;
            fixedRows = this.FixedRows;

            oldCol = Col;
            fixedCols = this.FixedCols;

            newTop = TopRow;
            newLeft = LeftCol;

            // Calculate the number of fully visible non-hidden rows/columns between the fixed rows and the bottom of the grid control
            halfWide = (RightCol - LeftCol) / 2;

            // Rows is read before the visibility check so the loop below can stop at the real row
            // count.
            rowCount = this.Rows;   // the row count

            // Do not assume that we can't see any cells: we might not have redrawn yet
            if ((TopRow < 0) || (BottomRow < 0))
                return;

            // r counts non-hidden rows between TopRow and BottomRow; hidden rows take no screen
            // space and must not widen the offset.
            r = 0;

            for (int row = TopRow; row <= BottomRow; row++) {
                if (row >= rowCount)
                    break;

                if (!get_RowHidden(row))
                    r++;
            }

            // Example: TopRow 10, BottomRow 29 with two hidden rows gives r = 18 and halfHigh = 9,
            // so a current row 50 yields newTop = max(FixedRows, 41) = 41.
            halfHigh = r / 2;  // the numbers of columns and rows that are half-visible on each side of the cell

            // The row check is inclusive of BottomRow, while the column check below also scrolls
            // when the column equals RightCol.
            if ((oldRow < TopRow) || (oldRow > BottomRow)) {
                newTop = Math.Max(fixedRows, oldRow - halfHigh);
            }

            // Example: LeftCol 2 and RightCol 10 give halfWide 4; a current column 15 sets newLeft
            // to max(FixedCols, 11) = 11, never left of the fixed columns.
            if ((oldCol < LeftCol) || (oldCol >= RightCol)) {
                newLeft = Math.Max(fixedCols, oldCol - halfWide);
            }

            // Scroll positions are only assigned when they change, so a cell already in view
            // causes no scrolling.
            if (LeftCol != newLeft)
                LeftCol = newLeft;

            if (TopRow != newTop)
                TopRow = newTop;
        }

        /// <summary>
        /// Any bound passed as -1 widens to the full scrollable range: -1 for all four clears
        /// pictures from FixedRows, FixedCols to the last row and column.
        /// </summary>
        public void RemoveCellPicture(int iRowVon, int iColVon, int iRowBis, int iColBis) {
            if (iRowVon == -1) {
                iRowVon = FixedRows;
            }
            if (iRowBis == -1) {
                iRowBis = Rows - 1;
            }

            if (iColVon == -1) {
                iColVon = FixedCols;
            }
            if (iColBis == -1) {
                iColBis = Cols - 1;
            }

            // A null picture clears the image in every cell of the range in one call.
            set_Cell(CellPropertySettings.CellPicture, iRowVon, iColVon, iRowBis, iColBis, null);

        }

        /// <summary>
        /// Cells outside the grid and cells without a display style both give White.
        /// </summary>
        public Color GetCellBackgroundColor(int iRow, int iCol) {

            if (!IsValidRowCol(iRow, iCol)) { return Color.White; }

            CellRange cr = GetCellRange(iRow, iCol);

            if (cr.StyleDisplay == null) { return Color.White; }

            return cr.StyleDisplay.BackColor;
        }

        /// <summary>
        /// Out-of-range cells give White, while a cell without a display style gives Black.
        /// </summary>
        [CppExport.Member]
        public Color GetCellForegroundColor(int iRow, int iCol) {

            if (!IsValidRowCol(iRow, iCol)) { return Color.White; }

            CellRange cr = GetCellRange(iRow, iCol);

            if (cr.StyleDisplay == null) { return Color.Black; }

            return cr.StyleDisplay.ForeColor;
        }

        /// <summary>
        /// Keeps the font name and style and only changes the size; the Font constructor used here
        /// measures size in points.
        /// </summary>
        public void SetCellFontSize(int iRow, int iCol, int FontSize) {
            if (!IsValidRowCol(iRow, iCol)) { return; }

            CellRange cr = GetCellRange(iRow, iCol);
            CellStyle cs = cr.StyleNew;
            Font NuFont = new Font(cs.Font.Name, FontSize, cs.Font.Style);
            cs.Font = NuFont;
        }

        /// <summary>
        /// Keeps the size and style and replaces the family name; invalid cells are ignored.
        /// </summary>
        [CppExport.Member]
        public void SetCellFontName(int iRow, int iCol, String FontName) {
            if (!IsValidRowCol(iRow, iCol)) { return; }

            CellRange cr = GetCellRange(iRow, iCol);
            CellStyle cs = cr.StyleNew;
            Font NuFont = new Font(FontName, cs.Font.Size, cs.Font.Style);
            cs.Font = NuFont;
        }

        /// <summary>
        /// Builds the wanted font style from the four flags and gives the cell a named style with
        /// that font, reusing the named style when one with the same settings is already in Styles.
        /// </summary>
        [CppExport.Member]
        public void SetCellFontStyle(int iRow, int iCol, bool bBold, bool bItalic, bool bUnderline, bool bStrikeout) {
            if (!IsValidRowCol(iRow, iCol)) { return; }

            CellRange cr = GetCellRange(iRow, iCol);
            CellStyle cs = cr.StyleNew;

            System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
            if (bBold) {
                fs |= System.Drawing.FontStyle.Bold;
            }
            if (bItalic) {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (bUnderline) {
                fs |= System.Drawing.FontStyle.Underline;
            }
            if (bStrikeout) {
                fs |= System.Drawing.FontStyle.Strikeout;
            }

            // The name carries all current settings plus the new font style, so it matches a
            // shared style only when every setting agrees.
            string stylename = GetStyleName(cs.BackColor, cs.ForeColor, cs.Border.Direction, cs.Border.Width,
                cs.Border.Color, cs.Font.Name + " " + cs.Font.Size, cs.TextAlign, cs.ImageAlign, cs.Display, fs);
            CellStyle stylenew = Styles[stylename];
            // A new style copies the cell's current style and then only its font is swapped; an
            // existing style of that name is taken unchanged.
            if (stylenew == null) {
                stylenew = Styles.Add(stylename, cs);
                Font NuFont = new Font(cs.Font, fs);
                stylenew.Font = NuFont;
            }
            // Assigning a shared style means any later change to that style object shows on every
            // cell using it.
            cr.Style = stylenew;
        }

        /// <summary>
        /// Gives one cell a named style for the given border width and color; cells outside the
        /// grid are ignored.
        /// </summary>
        public void SetCellBorder(int iRow, int iCol, int Width, Color color) {
            if (!IsValidRowCol(iRow, iCol)) { return; }

            CellRange cr = GetCellRange(iRow, iCol);
            CellStyle cellstyle = cr.StyleNew;

            string stylename = GetStyleName(cellstyle.BackColor, cellstyle.ForeColor, BorderDirEnum.Both, Width,
                color, cellstyle.Font.Name + " " + cellstyle.Font.Size, cellstyle.TextAlign, cellstyle.ImageAlign, cellstyle.Display, cellstyle.Font.Style);
            CellStyle stylenew = Styles[stylename];
            if (stylenew == null) {
                stylenew = Styles.Add(stylename, cellstyle);
                stylenew.Border.Width = Width;
                stylenew.Border.Color = color;
            }
            cr.Style = stylenew;
        }

        /// <summary>
        /// Restores a width of 1 in the grid theme color.
        /// </summary>
        [CppExport.Member]
        public void ResetCellBorder(int iRow, int iCol) {
            SetCellBorder(iRow, iCol, 1, UntisGridAppearance.GridThemeColor);
        }

        /// <summary>
        /// Same as SetCellBorder for each cell of an inclusive range, but the border direction
        /// comes from the caller and is also written into a new style; invalid cells inside the
        /// range are skipped.
        /// </summary>
        public void SetCellRangeBorder(int iRow1, int iCol1, int iRowN, int iColN, int Width, Color color, BorderDirEnum Direction) {
            for (int rowIdx = iRow1; rowIdx <= iRowN; rowIdx++) {
                for (int colIdx = iCol1; colIdx <= iColN; colIdx++) {
                    if (!IsValidRowCol(rowIdx, colIdx)) continue;
                    CellRange cr = GetCellRange(rowIdx, colIdx);
                    CellStyle cellstyle = cr.StyleNew;

                    string stylename = GetStyleName(cellstyle.BackColor, cellstyle.ForeColor, Direction, Width,
                        color, cellstyle.Font.Name + " " + cellstyle.Font.Size, cellstyle.TextAlign, cellstyle.ImageAlign, cellstyle.Display, cellstyle.Font.Style);
                    CellStyle stylenew = Styles[stylename];
                    if (stylenew == null) {
                        stylenew = Styles.Add(stylename, cellstyle);
                        stylenew.Border.Width = Width;
                        stylenew.Border.Color = color;
                        stylenew.Border.Direction = Direction;
                    }
                    cr.Style = stylenew;
                }
            }
        }

        /// <summary>
        /// Changes only boldness for each cell of the inclusive range: italic, underline and
        /// strikeout are read from the current font and passed back unchanged.
        /// </summary>
        [CppExport.Member]
        public void SetCellRangeFontBold(int iRow1, int iCol1, int iRowN, int iColN, bool bBold) {
            for (int rowIdx = iRow1; rowIdx <= iRowN; rowIdx++) {
                for (int colIdx = iCol1; colIdx <= iColN; colIdx++) {
                    if (!IsValidRowCol(rowIdx, colIdx)) { continue; }
                    Font font = GetCellFont(rowIdx, colIdx);
                    bool italic = font.Italic;
                    bool underline = font.Underline;
                    bool strikeout = font.Strikeout;
                    SetCellFontStyle(rowIdx, colIdx, bBold, italic, underline, strikeout);
                }
            }
        }

        /// <summary>
        /// The italic counterpart of SetCellRangeFontBold, keeping each cell's bold, underline and
        /// strikeout.
        /// </summary>
        [CppExport.Member]
        public void SetCellRangeFontItalic(int iRow1, int iCol1, int iRowN, int iColN, bool bItalic) {
            for (int rowIdx = iRow1; rowIdx <= iRowN; rowIdx++) {
                for (int colIdx = iCol1; colIdx <= iColN; colIdx++) {
                    if (!IsValidRowCol(rowIdx, colIdx)) { continue; }
                    Font font = GetCellFont(rowIdx, colIdx);
                    bool bold = font.Bold;
                    bool underline = font.Underline;
                    bool strikeout = font.Strikeout;
                    SetCellFontStyle(rowIdx, colIdx, bold, bItalic, underline, strikeout);
                }
            }
        }

        /// <summary>
        /// Gives the cell a style with the new text alignment and all other settings copied; the
        /// same alignment returns early so no style is added.
        /// </summary>
        [CppExport.Member]
        public void SetCellAlignment(int iRow, int iCol, TextAlignEnum textAlign) {
            if (!IsValidRowCol(iRow, iCol)) { return; }
            CellRange cr = GetCellRange(iRow, iCol);
            CellStyle cellstyle = cr.StyleNew;

            if (cellstyle.TextAlign == textAlign) {
                return;
            }

            // The name is built with the new alignment, so it differs from the cell's current
            // style name.
            string stylename = GetStyleName(cellstyle.BackColor, cellstyle.ForeColor, cellstyle.Border.Direction, cellstyle.Border.Width,
                cellstyle.Border.Color, cellstyle.Font.Name + " " + cellstyle.Font.Size, textAlign, cellstyle.ImageAlign, cellstyle.Display, cellstyle.Font.Style);
            CellStyle stylenew = Styles.Add(stylename, cellstyle); // create new style and set textalign
            stylenew.TextAlign = textAlign;

            // caution for inherited styles only: changing the text align of Cell without user data will reset several style params such as backColor, MultiLincs, BorderColor to def values
            cellstyle.UserData = null;
            cr.Style = stylenew;
        }

        public string GetStyleName(Color BackColor, Color ForeColor, BorderDirEnum BorderDir, int BorderWidth,
                    Color BorderColor, string FontName, TextAlignEnum TextAlign, ImageAlignEnum ImageAlign, DisplayEnum Display, FontStyle fontstyle) {
            // The name joins all ten settings in order, so cells with the same settings get the
            // same name and share one style.
            return string.Join("|", BackColor.ToArgb(), ForeColor.ToArgb(), BorderDir, BorderWidth,
                BorderColor.ToArgb(), FontName, TextAlign, ImageAlign, Display, fontstyle);
        }

        /// <summary>
        /// Marks every scrollable row as selected; fixed rows stay unselected.
        /// </summary>
        [CppExport.Member]
        public void SelectAllRows() {
            for (int r = FixedRows; r < Rows; r++) {
                RowCollection[r].Selected = true;
            }
        }

        private void GetOrCreateRowColData(int iRow, int iCol, out CManagedRowData rowData, out CManagedColData colData) {
            var g = (C1FlexGridBase)this;

            // Row and column UserData are created lazily; a row whose UserData holds something
            // else, such as the ulong row id, gives a null rowData here, and the callers leave
            // that row as it is so the id is kept.
            if (g.Rows[iRow].UserData == null) {
                g.Rows[iRow].UserData = new CManagedRowData();
            }

            rowData = g.Rows[iRow].UserData as CManagedRowData;

            if (g.Cols[iCol].UserData == null) {
                g.Cols[iCol].UserData = new CManagedColData();
            }

            colData = g.Cols[iCol].UserData as CManagedColData;
        }

        /// <summary>
        /// An empty color clears the cell's background color list; any other color replaces the
        /// list with just that color. Rows whose UserData is not CManagedRowData are left alone.
        /// </summary>
        [CppExport.Member]
        public void SetCellBackgroundColor(int iRow, int iCol, Color BkColor) {
            if (!IsValidRowCol(iRow, iCol)) { return; }

            CManagedRowData rowData;
            CManagedColData colData;
            GetOrCreateRowColData(iRow, iCol, out rowData, out colData);
            if (rowData == null) { return; }

            // Clearing keeps the empty list in the dictionary, so the next set or add reuses it.
            if (BkColor.Equals(Color.Empty)) {
                if (rowData.CellBackColors.ContainsKey(colData)) {
                    rowData.CellBackColors[colData].Clear();
                }
                return;
            }

            if (!rowData.CellBackColors.ContainsKey(colData)) {
                rowData.CellBackColors[colData] = new ColorCollection();
            } else {
                rowData.CellBackColors[colData].Clear();
            }

            rowData.CellBackColors[colData].Add(BkColor);
        }
        /// <summary>
        /// Unlike SetCellBackgroundColor this appends, so a cell can carry several background
        /// colors in the order they were added.
        /// </summary>
        [CppExport.Member]
        public void AddCellBackgroundColor(int iRow, int iCol, Color BkColor) {
            if (!IsValidRowCol(iRow, iCol)) { return; }

            CManagedRowData rowData;
            CManagedColData colData;
            GetOrCreateRowColData(iRow, iCol, out rowData, out colData);
            if (rowData == null) { return; }

            if (!rowData.CellBackColors.ContainsKey(colData)) {
                rowData.CellBackColors[colData] = new ColorCollection();
            }

            rowData.CellBackColors[colData].Add(BkColor);
        }

        /// <summary>
        /// Stores one foreground color per cell, replacing any earlier one; like the background
        /// setters it leaves rows with foreign UserData as they are.
        /// </summary>
        [CppExport.Member]
        public void SetCellForegroundColor(int iRow, int iCol, Color FgColor) {
            if (!IsValidRowCol(iRow, iCol)) { return; }

            CManagedRowData rowData;
            CManagedColData colData;
            GetOrCreateRowColData(iRow, iCol, out rowData, out colData);
            if (rowData == null) { return; }

            // The dictionary key is the column's CManagedColData, so the color is tied to that
            // column data object.
            rowData.CellForeColors[colData] = FgColor;
        }

        /// <summary>
        /// Both range setters cover the inclusive rectangle and rely on the single-cell setters to
        /// skip invalid cells.
        /// </summary>
        [CppExport.Member]
        public void SetCellRangeBackgroundColor(int iRow1, int iCol1, int iRowN, int iColN, Color BkColor) {
            for (int rowIdx = iRow1; rowIdx <= iRowN; rowIdx++) {
                for (int colIdx = iCol1; colIdx <= iColN; colIdx++) {
                    SetCellBackgroundColor(rowIdx, colIdx, BkColor);
                }
            }
        }

        [CppExport.Member]
        public void SetCellRangeForegroundColor(int iRow1, int iCol1, int iRowN, int iColN, Color FgColor) {
            for (int rowIdx = iRow1; rowIdx <= iRowN; rowIdx++) {
                for (int colIdx = iCol1; colIdx <= iColN; colIdx++) {
                    SetCellForegroundColor(rowIdx, colIdx, FgColor);
                }
            }
        }

        /// <summary>
        /// Only the upper bound is checked here: a column index at or above Cols is ignored.
        /// </summary>
        public void SetCol(int iCol) {
            if (iCol < Cols) { Col = iCol; }
        }

        [CppExport.Member]
        public void SetCols(int nCol) {
            Cols = nCol;
        }

        /// <summary>
        /// Lets the user resize rows and columns and edit by keyboard, turns off big selection and
        /// sets the fill style to Repeat.
        /// </summary>
        public void SetDefault() {
            AllowUserResizing = AllowUserResizeSettings.Both; // Erlaubt dem User die Row/Col-Groesse aendern
            Editable = EditableSettings.Kbd; //Erlaubt dem User den Text in den Zellen zu aendern (Edit-Mode)
            AllowBigSelection = false;
            FillStyle = FillStyleSettings.Repeat;
        }

        /// <summary>
        /// As with SetCol, only indices at or above Rows are rejected.
        /// </summary>
        public void SetRow(int iRow) {
            if (iRow < Rows) {
                Row = iRow;
            }
        }

        [CppExport.Member]
        public void SetRows(int nRow) {
            Rows = nRow;
        }

        /// <summary>
        /// An empty text also switches the tooltip off, so no empty balloon appears.
        /// </summary>
        public void SetTooltip(String sText) {
            if (sText == string.Empty) {
                m_Tooltip.Active = false;
            } else {
                m_Tooltip.Active = true;
            }
            m_Tooltip.SetToolTip(this, sText);
        }

        /// <summary>
        /// Starts editing with the extra flag set to true.
        /// </summary>
        public void StartEditing(int Row, int Col, Point ptMouse) {
            StartEditing(Row, Col, ptMouse, true);
        }

        public bool IsValidRowCol(int iRow, int iCol) {
            return IsValidRow(iRow) && IsValidCol(iCol);
        }

        /// <summary>
        /// Valid means 0 to Rows - 1, which includes the fixed rows.
        /// </summary>
        [CppExport.Member]
        public bool IsValidRow(int iRow) {
            return iRow < Rows && iRow >= 0;
        }

        public bool IsValidCol(int iCol) {
            return iCol < Cols && iCol >= 0;
        }

        /// <summary>
        /// Keeps hosted controls' visibility up to date on paint, lets the date picker adapter take
        /// messages first, and runs the base handler with its exceptions discarded.
        /// </summary>
        protected override void WndProc(ref Message m) {

            // Visibility is refreshed before the paint itself is processed, for every custom
            // control on every paint message.
            if (m.Msg == 0x000F) { // WM_PAINT
                CustomCellControls.ForEach(c => c.UpdateVisiblity());
            }

            if (DtPickerMessageAdapter == null) {
                base.WndProc(ref m);
                return;
            }

            // A true result means the adapter has handled the message and the grid's own
            // processing is skipped.
            if (DtPickerMessageAdapter.OnNotifyMessage(ref m))
                return;

            // Exceptions from the base message handling are caught and dropped, so they never
            // leave WndProc.
            try {
                base.WndProc(ref m);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Copies the editor's text to the clipboard and empties the editor; nothing happens
        /// without an editor or with empty text.
        /// </summary>
        [CppExport.Member]
        public void EditorCut() {
            if (Editor == null || Editor.Text == "")
                return;

            Clipboard.SetText(Editor.Text);
            Editor.Text = string.Empty;
            return;
        }

        [CppExport.Member]
        public void EditorCopy() {
            if (Editor == null || Editor.Text == "")
                return;

            Clipboard.SetText(Editor.Text);
            return;
        }

        /// <summary>
        /// Replaces the whole editor text with the clipboard text instead of inserting at the
        /// caret.
        /// </summary>
        [CppExport.Member]
        public void EditorPaste() {
            if (Editor == null)
                return;

            Editor.Text = Clipboard.GetText();
            return;
        }

        /// <summary>
        /// Wraps drawing of one row so the row cache is enabled only while that row is drawn.
        /// </summary>
        protected override void DrawRow(PaintEventArgs e, int row) {
            var g = (C1FlexGridBase)this;
            var rowRef = row;

            // Only a ulong in the row's UserData counts as a row id; any other UserData, including
            // CManagedRowData, gives 0.
            ulong rowHashCode = g.Rows[rowRef].UserData is ulong ? (ulong)g.Rows[rowRef].UserData : 0;

            // Rows with id 0 and grids without a RowCacheManager draw without touching the cache.
            if (RowCacheManager != null && rowHashCode != 0)
                RowCacheManager.EnableCache(rowHashCode, true);

            base.DrawRow(e, row);

            // The cache is disabled again after drawing so it stays on only for the row being
            // painted.
            if (RowCacheManager != null && rowHashCode != 0)
                RowCacheManager.EnableCache(rowHashCode, false);
        }
    }

    /// <summary>
    /// Draws lines in two alternating colors by laying a dashed pen over a solid one.
    /// </summary>
    public static class DashedLine
    {
        /// <summary>
        /// The solid line in color2 is drawn first and the dashed line in color1 on top of it, so
        /// the gaps between dashes show color2.
        /// </summary>
        public static void DrawDashedLine(Point p1, Point p2, Graphics g, Color color1, Color color2)
        {
            // Both pens are 3 wide, so the dashes fully cover the solid line beneath them.
            Pen p = GetDashedPen(2.0f, color1);
            Pen b = new Pen(color2);
            b.Width = (float)(3);

            g.DrawLine(b, p1, p2);
            g.DrawLine(p, p1, p2);
        }
        /// <summary>
        /// Returns a 3-wide pen with flat dash ends whose dashes and gaps are both DashLength long.
        /// </summary>
        public static Pen GetDashedPen(float DashLength, Color color)
        {
            Pen MyDots = new Pen(color);
            MyDots.Width = (float)(3);
            MyDots.DashCap = DashCap.Flat;
            // dotSpace is the space between each dot. 
            float[] dotSpace = { DashLength, DashLength };
            // GDI+ measures dash pattern entries in multiples of the pen width, so DashLength 2
            // with width 3 gives 6-pixel dashes and 6-pixel gaps.
            MyDots.DashPattern = dotSpace;

            return MyDots;
        }
    }
}
