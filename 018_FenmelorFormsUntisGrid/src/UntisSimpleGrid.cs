/*
 * Defines the abstract contract every concrete grid control must implement: dimensions, fixed and
 * frozen areas, cell values through an indexer, selection, formatting, editors, row and column
 * visibility, tree nodes and event suspension. The base class itself supplies only a few pieces of
 * behaviour. These are the event declarations with their protected On methods, a handler that
 * turns a header CheckBox change into a grid event, range auto-sizing built on the abstract
 * AutoSizeColumn, and bounds checks that throw exceptions carrying the bad index. Subclasses raise
 * events by calling the On methods and may override them. The exception, range and event argument
 * types the contract uses are declared alongside.
 */
using NodaTime;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace Fenmelor.Forms.UntisGrid
{
    [CppExport.Class(false, false, false, false, false, false, false)]
    public abstract class UntisSimpleGrid : UserControl
    {
        /// <summary>
        /// Counter read by EventsSuspended, where any nonzero value means suspended; nothing in
        /// this class changes it, and none of the On methods below consult it.
        /// </summary>
        protected int _SuspendCount;

        public abstract int Row { get; set; }
        public abstract int Col { get; set; }
        /// <summary>
        /// Rows and Cols are the counts used as exclusive upper bounds by CheckRow, CheckCol and
        /// AutoSizeColumns.
        /// </summary>
        [CppExport.Member]
        public abstract int Rows { get; set; }
        [CppExport.Member]
        public abstract int Cols { get; set; }

        public abstract int VisibleRows { get; }
        public abstract int VisibleCols { get; }
        public abstract int FixedRows { get; set; }
        public abstract int FixedCols { get; set; }
        public abstract int FrozenRows { get; set; }
        public abstract int FrozenCols { get; set; }

        /// <summary>
        /// MouseRow and MouseCol supply the cell reported by OnHeaderCheckboxCheckedChanged.
        /// </summary>
        public abstract int MouseRow { get; }
        public abstract int MouseCol { get; }

        public abstract object this[int iRow, int iCol] { get; set; }

        public abstract int TrueHeight { get; }
        public abstract int TrueWidth { get; }

        public abstract GridSelection Selection { get; set; }

        public abstract bool AllowSorting { get; set; }
        public abstract bool AllowMoveRows { get; set; }
        public abstract bool AllowMoveCols { get; set; }
        public abstract bool AllowEditing { get; set; }

        /// <summary>
        /// Assignable only here or in a derived class; nothing in this class assigns it, so it
        /// stays null until a subclass does.
        /// </summary>
        public UntisGridAppearance GridAppearance { get; protected set; }

        protected bool EventsSuspended => _SuspendCount != 0;

        #region Events

        #region Event declarations

        public event CellEventHandler AfterCellEdit;
        public event ValidateCellEditEventHandler ValidateCellEdit;
        public event HeaderCheckboxChangedEventHandler AfterHeaderCheckboxChanged;
        public event CellEventHandler AfterResizeColumn;
        public event CellRangeEventHandler AfterSelectionChanged;
        public event CellEventHandler BeforeCellEdit;
        public event CellEventHandler BeforeResizeColumn;
        public event CellEventHandler BeforeAutosizeColumn;
        public event CellEventHandler CellButtonClick;
        public event CellEventHandler CellClick;
        public event CellEventHandler CellDoubleClick;
        /// <summary>
        /// These new events hide the inherited Control events of the same name. A handler attached
        /// through a plain Control or UserControl reference goes to the hidden base event, which
        /// the overrides below don't raise because they never call the base On method.
        /// </summary>
        public new event EventHandler DoubleClick;
        public new event MouseEventHandler MouseClick;
        public new event MouseEventHandler MouseDown;
        public new event KeyEventHandler KeyUp;
        public new event KeyEventHandler KeyDown;
        public event CellEventHandler SetUpEditor;
        public event CellEventHandler StartCellEdit;
        public event SortEventHandler AfterSort;

        #endregion

        #region Raise events

        /// <summary>
        /// Each On method below invokes its event only when it has subscribers, passing this grid
        /// as sender; none of them check EventsSuspended or read Cancel afterwards, so the code
        /// that calls them decides both.
        /// </summary>
        protected virtual void OnAfterCellEdit(CellEventArgs e)
        {
            if (AfterCellEdit != null)
                AfterCellEdit(this, e);
        }

        protected virtual void OnValidateCellEdit(ValidateCellEditEventArgs e)
        {
            if (ValidateCellEdit != null)
                ValidateCellEdit(this, e);
        }

        protected virtual void OnAfterHeaderCheckboxChanged(HeaderCheckboxChangedEventArgs e)
        {
            if (AfterHeaderCheckboxChanged != null)
                AfterHeaderCheckboxChanged(this, e);
        }

        protected virtual void OnBeforeCellEdit(CellEventArgs e)
        {
            if (BeforeCellEdit != null)
                BeforeCellEdit(this, e);
        }

        /// <summary>
        /// This override and the four after it (MouseDown, DoubleClick, KeyUp, KeyDown) replace
        /// Control's own raising logic: only subscribers of the new events declared above are
        /// called.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (MouseClick != null)
                MouseClick(this, e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(this, e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            if (DoubleClick != null)
                DoubleClick(this, e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (KeyUp != null)
                KeyUp(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (KeyDown != null)
                KeyDown(this, e);
        }

        protected virtual void OnCellButtonClick(CellEventArgs e)
        {
            if (CellButtonClick != null)
                CellButtonClick(this, e);
        }

        protected virtual void OnCellClick(CellEventArgs e)
        {
            if (CellClick != null)
                CellClick(this, e);
        }

        protected virtual void OnCellDoubleClick(CellEventArgs e)
        {
            CellDoubleClick?.Invoke(this, e);
        }

        protected virtual void OnBeforeResizeColumn(CellEventArgs e)
        {
            if (BeforeResizeColumn != null)
                BeforeResizeColumn(this, e);
        }

        protected virtual void OnBeforeAutosizeColumn(CellEventArgs e)
        {
            if (BeforeAutosizeColumn != null)
                BeforeAutosizeColumn(this, e);
        }

        protected virtual void OnAfterResizeColumn(CellEventArgs e)
        {
            if (this.AfterResizeColumn != null)
                this.AfterResizeColumn(this, e);
        }

        protected virtual void OnSetUpEditor(CellEventArgs e)
        {
            if (this.SetUpEditor != null)
                this.SetUpEditor(this, e);
        }

        protected virtual void OnStartCellEdit(CellEventArgs e)
        {
            if (StartCellEdit != null)
                StartCellEdit(this, e);
        }

        protected virtual void OnAfterSelectionChanged(CellRangeEventArgs e)
        {
            if (AfterSelectionChanged != null)
                AfterSelectionChanged(this, e);
        }

        /// <summary>
        /// Passes the grid library's sort-column arguments through to AfterSort subscribers
        /// unchanged.
        /// </summary>
        protected virtual void OnAfterSort(C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (AfterSort != null)
                AfterSort(this, e);
        }
        /// <summary>
        /// Has the EventHandler shape, for a header CheckBox's change event; a sender of any other
        /// type is ignored. The cell reported is MouseRow and MouseCol at the moment of the call,
        /// not a position stored with the checkbox, and NewValue is the box's Checked state after
        /// the change.
        /// </summary>
        protected void OnHeaderCheckboxCheckedChanged(object sender, EventArgs e)
        {
            CheckBox c = sender as CheckBox;
            if (c == null)
                return;

            OnAfterHeaderCheckboxChanged(new HeaderCheckboxChangedEventArgs(this.MouseRow, this.MouseCol, c.Checked));
        }

        #endregion

        #endregion

        #region Public methods

        public UntisSimpleGrid()
        {
        }

        public abstract int AutoSizeColumn(int iCol, bool bWithHeader);

        public abstract int AutoSizeColumn(int iCol, bool bWithHeader, bool bWithCellEditors);


        /// <summary>
        /// Auto-sizes every column between two indexes, inclusive, given in either order. Example:
        /// ColVon 5 and ColBis 2 with Cols 4 swap to 2..5, size columns 2 and 3, and skip 4 and 5
        /// because they are not below Cols. Only the upper bound is checked, so negative indexes
        /// reach AutoSizeColumn as given.
        /// </summary>
        public void AutoSizeColumns(int ColVon, int ColBis, bool bWithHeader)
        {
            // Swap so the loop below always runs upward.
            if (ColVon > ColBis)
            {
                int iTemp = ColVon;
                ColVon = ColBis;
                ColBis = iTemp;
            }

            for (int iCol = ColVon; iCol <= ColBis; ++iCol)
            {
                // Columns at or past Cols are skipped rather than rejected, so a range that runs
                // too far is trimmed without an exception.
                if (iCol < this.Cols)
                    this.AutoSizeColumn(iCol, bWithHeader);
            }
        }

        /// <summary>
        /// Covers 0 to Cols - 1 through the two-argument AutoSizeColumn; for example Cols 3 sizes
        /// columns 0, 1 and 2. The default true for bWithHeader applies to any call made through
        /// this class.
        /// </summary>
        public void AutoSizeAllColumns(bool bWithHeader = true)
        {
            AutoSizeColumns(0, this.Cols - 1, bWithHeader);
        }

        public abstract void ChangeFont(string FontName, bool bBold, int Size);

        public abstract void ChangeFont(Font font);

        public abstract void Clear();

        public abstract void DefaultInit();

        public abstract void SetRowExpanded(int Row, bool bExpanded);

        public abstract Control GetCellEditor(int iRow, int iCol);

        public abstract Control GetColumnEditor(int iCol);

        public abstract object GetRowData(int iRow);

        [CppExport.Member]
        public abstract int GetNumberOfSelectedRows();

        public abstract bool IsColumnEditable(int iCol);

        public abstract bool IsColumnVisible(int iCol);

        [CppExport.Member]
        public abstract bool IsRowExpanded(int iRow);

        [CppExport.Member]
        public abstract bool IsRowSelected(int iRow);

        /// <summary>
        /// When called through an UntisSimpleGrid reference, the default for bRespectCollapsedNodes
        /// comes from this declaration, whatever default an override declares.
        /// </summary>
        [CppExport.Member]
        public abstract bool IsRowVisible(int iRow, bool bRespectCollapsedNodes = false);

        public abstract void InsertRow(int iRow);

        public abstract void ClearRow(int iRow);

        public abstract void Redraw();

        public abstract void RemoveColumn(int iCol);

        public abstract void RemoveRow(int iRow);

        [CppExport.Member]
        public abstract void ResetCellBorder(int iRow, int iCol);

        public abstract void ResetColumnHeaderCheckboxes();

        public abstract void ResetRowHeaderCheckboxes();

        public abstract void SetAllColumnsAlignment(AlignmentSettings align);

        public abstract void SetAllFixedColumnsAlignment(AlignmentSettings align);

        public abstract void SetCellAlignment(int iRow, int iCol, AlignmentSettings align);

        public abstract void SetCellBackgroundColor(int iRow, int iCol, Color color);

        public abstract void SetCellBorder(int iRow, int iCol, int Width, Color color);

        public abstract void SetCellButtonImage(int iRow, int iCol, Image image);

        public abstract void SetCellEditor(int iRow, int iCol, Control editor);

        public abstract void SetCellFontBold(int iRow, int iCol, bool bBold);

        public abstract void SetCellFontName(int iRow, int iCol, string FontName);

        public abstract void SetCellFontSize(int iRow, int iCol, int FontSize);

        public abstract void SetCellFontStrikeout(int iRow, int iCol, bool bStrikeout);

        public abstract void SetCellFontItalic(int iRow, int iCol, bool bItalic);

        public abstract void SetCellFontUnderline(int iRow, int iCol, bool bUnderline);

        public abstract void SetCellForegroundColor(int iRow, int iCol, Color color);

        public abstract void SetCellImage(int iRow, int iCol, Image image);

        public abstract void SetCellImages(int iRow, int iCol, Image[] images);

        public abstract void SetCellRangeBackgroundColor(int iRow1, int iCol1, int iRowN, int iColN, Color color);

        public abstract void SetCellRangeBorder(int iRow1, int iCol1, int iRowN, int iColN, int Width, Color color, BorderDirection Direction);

        public abstract void SetCellRangeFontBold(int iRow1, int iCol1, int iRowN, int iColN, bool bBold);

        public abstract void SetCellRangeFontItalic(int iRow1, int iCol1, int iRowN, int iColN, bool bItalic);

        public abstract void SetCellRangeForegroundColor(int iRow1, int iCol1, int iRowN, int iColN, Color color);

        public abstract void SetCellText(int iRow, int iCol, string Text, string FontName, bool bBold, int Size);

        public abstract void SetColumnAlignment(int iCol, AlignmentSettings align);

        public abstract void SetColumnDataType(int iCol, DataType datatype);

        public abstract void SetColumnEditor(int iCol, Control editor);

        public abstract void SetColumnEditable(int iCol, bool editable);

        public abstract void SetColumnFormat(int iCol, string strFormat);

        public abstract void SetColumnHeaderCheckbox(int iCol, bool bChecked, bool bShow);

        public abstract void SetColumnImageAlignment(int iCol, AlignmentSettings align);

        public abstract void SetColumnRenderAsHtml(int iCol, bool bRenderAsHtml);

        public abstract void SetColumnVisible(int iCol, bool bVisible);

        public abstract void SetComboList(int Col, string[] arOptions);

        public abstract void SetComboList(int iCol, string[] arOptions, string[] arOptionsLong);

        public abstract void SetEditSelStart(int Length);

        public abstract void SetEditText(string EditText);

        public abstract void SetFixedColumnAlignment(int iCol, AlignmentSettings align);

        public abstract void SetNode(int iRow, int level);

        public abstract void SetRedrawOff();

        public abstract void SetRowEditable(int iRow, bool editable);

        public abstract void SetRowData(int iRow, object data);

        public abstract void SetRowSelected(int iRow, bool bSelected);

        public abstract void SetRowVisible(int iRow, bool bVisible);

        public abstract void SetRowHeaderCheckbox(int iRow, bool bChecked, bool bShow);

        public abstract void SetSelectionMode(SelectionModeSettings SelSettings);

        public abstract void SetShowCellButtons(int Col, ShowCellButtonSettings ShowSettings);

        /// <summary>
        /// As with IsRowVisible, RemoveCellCheckBox defaults to false from this declaration for
        /// calls made through the base type.
        /// </summary>
        [CppExport.Member]
        public abstract void SetTextMatrix(int Row, int Col, string Text, bool RemoveCellCheckBox = false);

        public abstract void SetTreeColumn(int iCol);

        public abstract void StartEditing(int iRow, int iCol);

        public abstract void FinishEditing();

        public abstract void HideRow(int iRow);

        public abstract void ShowRow(int iRow);

        public abstract void HideCol(int iCol);

        public abstract void ShowCol(int iCol);

        public abstract void HideCellText(int iRow, int iCol);

        public abstract void ShowCellText(int iRow, int iCol);

        public abstract Point GetCellBottomLeft(int iRow, int iCol);

        public abstract void MoveColumn(int iColOldPosition, int iColNewPosition);

        public abstract void MoveRow(int iRowOldPosition, int iRowNewPosition);

        public abstract Point GetSelectedCell();

        public abstract int GetCol();

        public abstract void SetColumnWidth(int iCol, int iWidth);

        public abstract int GetColumnWidth(int iCol);

        public abstract string GetColumnCaption(int iCol);

        public abstract void SetRowHeight(int iRow, int iHeight);

        public abstract int GetRowHeight(int iRow);

        [CppExport.Member]
        public abstract string GetTextMatrix(int iRow, int iCol);

        public abstract void DisableColumnResize(int iCol);

        [CppExport.Member]
        public abstract void SuspendEvents();

        [CppExport.Member]
        public abstract void ResumeEvents();

        #endregion Public methods

        #region Protected methods

        /// <summary>
        /// Valid rows are 0 to Rows - 1; anything else throws InvalidRowException carrying the bad
        /// index, so with Rows 0 every row is rejected.
        /// </summary>
        protected void CheckRow(int Row)
        {
            if (Row < 0 || Row >= Rows)
                throw new InvalidRowException(Row);
        }

        /// <summary>
        /// Same rule for columns, checked against Cols.
        /// </summary>
        protected void CheckCol(int Col)
        {
            if (Col < 0 || Col >= Cols)
                throw new InvalidColException(Col);
        }

        protected void CheckRowCol(int Row, int Col)
        {
            // Row is checked first, so a pair that is bad in both throws the row exception.
            CheckRow(Row);
            CheckCol(Col);
        }

        #endregion
    }

    #region Grid Exceptions

    /// <summary>
    /// The base ArgumentException is built with its parameterless constructor, so Message and
    /// ParamName keep their defaults and the rejected index is found only in Row.
    /// </summary>
    public class InvalidRowException : ArgumentException
    {
        public int Row { get; protected set; }

        public InvalidRowException(int iRow) => Row = iRow;
    }

    /// <summary>
    /// Column counterpart of InvalidRowException, with the rejected index only in Col.
    /// </summary>
    public class InvalidColException : ArgumentException
    {
        public int Col { get; protected set; }

        public InvalidColException(int iCol) => Col = iCol;
    }

    #endregion Grid Exceptions

    #region Miscellaneous defintions

    /// <summary>
    /// Stores the four corner indexes exactly as given; nothing orders them, so Row1 may exceed
    /// RowN or Col1 exceed ColN.
    /// </summary>
    public class GridRange
    {
        public int Row1 { get; set; }
        public int Col1 { get; set; }
        public int RowN { get; set; }
        public int ColN { get; set; }

        public GridRange(int iRow1, int iCol1, int iRowN, int iColN)
        {
            this.Row1 = iRow1;
            this.Col1 = iCol1;
            this.RowN = iRowN;
            this.ColN = iColN;
        }
    }

    #endregion Miscellaneous definitions

    #region Grid events

    /// <summary>
    /// Row and Col have protected setters, so handlers can read the cell but only derived argument
    /// types can change it.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CellEventArgs : EventArgs
    {
        [CppExport.Member]
        public int Row { get; protected set; }
        public int Col { get; protected set; }
        /// <summary>
        /// Starts false and handlers may set it; nothing in this file reads it back, so its effect
        /// depends on the code that raised the event.
        /// </summary>
        public bool Cancel { get; set; }

        public CellEventArgs(int iRow, int iCol)
        {
            Row = iRow;
            Col = iCol;
            Cancel = false;
        }
    }

    /// <summary>
    /// No constructor is declared and both setters are protected, so an instance made directly
    /// keeps Col 0 and Ascending false; only a derived type can set them.
    /// </summary>
    public class SortEventArgs : EventArgs
    {
        public int Col { get; protected set; }
        public bool Ascending { get; protected set; }
    }


    /// <summary>
    /// Adds the text being validated to the cell position and inherits the writable Cancel flag
    /// from CellEventArgs.
    /// </summary>
    public class ValidateCellEditEventArgs : CellEventArgs
    {
        public string EditText { get; protected set; }

        public ValidateCellEditEventArgs(int iRow, int iCol, string Text) : base(iRow, iCol) => this.EditText = Text;
    }

    /// <summary>
    /// Both ranges are stored as passed, without copying or null checks, so handlers see the same
    /// GridRange objects the raiser built.
    /// </summary>
    public class CellRangeEventArgs : EventArgs
    {
        public GridRange OldRange { get; protected set; }
        public GridRange NewRange { get; protected set; }

        public CellRangeEventArgs(GridRange oldrange, GridRange newrange)
        {
            this.OldRange = oldrange;
            this.NewRange = newrange;
        }
    }

    /// <summary>
    /// NewValue holds the checkbox state after the change, as read from Checked in
    /// OnHeaderCheckboxCheckedChanged.
    /// </summary>
    public class HeaderCheckboxChangedEventArgs : CellEventArgs
    {
        public bool NewValue { get; protected set; }
        public HeaderCheckboxChangedEventArgs(int iRow, int iCol, bool bNewValue) : base(iRow, iCol) => this.NewValue = bNewValue;
    }

    #endregion Grid events;
}
