using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using System.Collections.Generic;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
    /// <summary>
    /// View of the lesson matrix window. It holds the matrix grid, a lesson grid and a coupling
    /// grid. Row and column indexes are grid coordinates. Implementations decide whether those
    /// counts include fixed header rows and columns, so callers should not assume either way.
    /// </summary>
    public interface ILessonMatrixView
    {
        /// <summary>
        ///     Returns number of rows in the matrix grid.
        /// </summary>
        /// <returns></returns>
        int Rows { get; }

        /// <summary>
        ///     Returns number of columns in the Matrix grid,
        /// </summary>
        /// <returns></returns>
        int Cols { get; }

        /// <summary>
        ///     Returns current row.
        /// </summary>
        /// <returns></returns>
        int CurrentRow { get; }

        /// <summary>
        ///     Returns current column.
        /// </summary>
        /// <returns></returns>
        int CurrentCol { get; }

        /// <summary>
        /// Lets the presenter skip updates once the view has been disposed.
        /// </summary>
        bool IsDisposed { get; }

        /// <summary>
        /// Fills the view's combo box from the given provider.
        /// </summary>
        void AddItemsToComboBox(IComboBoxItemProvider provider);

        /// <summary>
        ///     Adjusts heights of rows without changing row width, so all
        ///     lines of text in a cell will be seen.
        /// </summary>
        void AdjustRowHeights();

        /// <summary>
        ///     Autosizes Fixed Columns
        /// </summary>
        void AutoSizeFixedCols();

        /// <summary>
        ///     Changes font of MatrixGrid.
        /// </summary>
        /// <param name="font"></param>
        void ChangeMatrixGridFont(System.Drawing.Font font);

        /// <summary>
        /// Changes the font of the lesson grid only; the matrix and coupling grids have their own
        /// setters.
        /// </summary>
        void ChangeLessonGridFont(System.Drawing.Font font);

        /// <summary>
        /// Changes the font of the coupling grid only.
        /// </summary>
        void ChangeCouplingGridFont(System.Drawing.Font font);

        /// <summary>
        /// Leaves compare mode; pairs with StartCompareMode.
        /// </summary>
        void EndCompareMode();

        /// <summary>
        ///     Returns cell data from specified cell in string format
        /// </summary>
        /// <param name="Row">MatrixCell Row</param>
        /// <param name="Col">MatrixCell Column</param>
        /// <returns></returns>
        string GetCellText(int Row, int Col);

        /// <summary>
        ///     Returns cell data from specified cell
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="Col"></param>
        /// <returns></returns>
        LessonMatrixCellData GetCellValue(int Row, int Col);

        /// <summary>
        ///     Returns cell data from specified cell in CellDataString-same format as MatrixGrid
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="Col">MatrixCell Row</param>
        /// <returns></returns>
        string GetCellString(int Row, int Col);

        /// <summary>
        /// Returns the elements currently set for the column axis of the given type; see
        /// SetFormElements.
        /// </summary>
        IElement[] GetColumnFormElements(LessonMatrixDataType type);

        /// <summary>
        ///     Gets Collection of Visibility for all LessonMatrix-columns depending on it's column type,
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        Dictionary<string, bool> GetColumnVisibilities(LessonMatrixDataType type);

        /// <summary>
        ///     Parse cell data from specified cell in LessonMatrix-Format
        /// </summary>
        /// <param name="iRow">MatrixCell Row</param>
        /// <param name="iCol">MatrixCell Column</param>
        /// <returns></returns>
        LessonMatrixCellData GetMatrixCellData(int iRow, int iCol);

        /// <summary>
        ///     Returns current matrix column.
        /// </summary>
        /// <returns></returns>
        int GetMatrixCurrentColumn();

        /// <summary>
        ///     Returns current matrix row.
        /// </summary>
        /// <returns></returns>
        int GetMatrixCurrentRow();

        /// <summary>
        ///     Returns all visible rows for printing
        /// </summary>
        /// <returns>Number of visible Matrix rows</returns>
        int GetMatrixPrintRows();

        /// <summary>
        ///     Returns all visible columns for printing
        /// </summary>
        /// <returns>Number of visible Matrix columns</returns>
        int GetMatrixPrintCols();

        /// <summary>
        /// Returns the elements currently set for the row axis of the given type; see
        /// SetFormElements.
        /// </summary>
        IElement[] GetRowFormElements(LessonMatrixDataType type);

        /// <summary>
        ///     Gets Collection of Visibility for all LessonMatrix-rows depending on it's row type,
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        Dictionary<string, bool> GetRowVisibilities(LessonMatrixDataType type);

        /// <summary>
        ///     Returns number of rows in the matrix grid for Coupling.
        /// </summary>
        /// <returns></returns>
        int GetCouplingGridRows();

        /// <summary>
        ///     Gets Selected Coupling Item from CouplingGrid
        /// </summary>
        /// <returns></returns>
        ITTLesson GetSelectedCoupling();

        /// <summary>
        ///     Gets current lesson unit from LessonGrid.
        /// </summary>
        /// <returns></returns>
        ITTSchedulingUnit GetSelectedLesson();

        /// <summary>
        ///     Calculates sum of Lessons for an Horizontal Axis.
        ///     Depending on the Calculation-Rules, and current LessonMatrixFormMode.
        /// </summary>
        /// <param name="iRow"></param>
        /// <returns>Calculated Sum or Null if no SumCalculation is required.</returns>
        object GetSumForRow(int iRow);

        /// <summary>
        ///     Returns true, if a cell contains a difference in TeacherLiveTime, WeeklyLessons and Saldo of two LessonMatrixGrids.
        ///     Only evaluates the last right hand cell!
        /// </summary>
        /// <param name="iRow"></param>
        /// <returns></returns>
        bool HasCellDifferencesSumCol(int iRow);

        /// <summary>
        ///     Tests if Column is visible.
        /// </summary>
        /// <param name="iCol"></param>
        /// <returns></returns>
        bool IsColumnVisible(int iCol);

        /// <summary>
        ///     Flag is set when col is printed.
        /// </summary>
        /// <param name="iCol"></param>
        /// <returns></returns>
        bool IsPrintCol(int iCol);

        /// <summary>
        ///     Flag is set when rows is printed.
        /// </summary>
        /// <param name="iRow"></param>
        /// <returns></returns>
        bool IsPrintRow(int iRow);

        /// <summary>
        ///     Tests if row is visible.
        /// </summary>
        /// <param name="iRow"></param>
        /// <returns></returns>
        bool IsRowVisible(int iRow);

        /// <summary>
        ///     This function is responsible for initializing the Lesson Matrix grid, column widths etc.
        /// </summary>
        void Init();

        /// <summary>
        ///     Prepares Matrix-Grid for printing,
        /// </summary>
        void MakeAllRowsColumnsVisible();

        /// <summary>
        ///     Hides all empty rows in matrix.
        /// </summary>
        void HideEmptyRows();

        /// <summary>
        ///     Hides all empty columns in matrix.
        /// </summary>
        void HideEmptyColumns();

        /// <summary>
        ///     Highlights cells in the matrix grid containing a coupling.
        /// </summary>
        /// <param name="data">Data containing the lessons and their couplings.</param>
        void MarkCellsWithCoupling(LessonMatrixCellData data);

        /// <summary>
        ///     Search in Lessons for equal ones without coupling.
        ///     Marks Cells which are Unequal.
        /// </summary>
        /// <param name="iRow"></param>
        /// <param name="iCol"></param>
        void MarkDifference(int iRow, int iCol);

        /// <summary>
        ///     If table was transposed earlier, this method will normalize layout.
        /// </summary>
        void NormalizeLayout();

        /// <summary>
        ///     Populates a cell in a matrix grid with given data.
        /// </summary>
        /// <param name="iRow">Row within the matrix to set.</param>
        /// <param name="iCol">Column within the matrix to set.</param>
        /// <param name="data">Data to set.</param>
        void PopulateCellData(int iRow, int iCol, LessonMatrixCellData data);

        /// <summary>
        ///     Populates a compare cell with current cell data.
        /// </summary>
        /// <param name="iRow"></param>
        /// <param name="iCol"></param>
        void PopulateCompareCell(int iRow, int iCol);

        /// <summary>
        ///     Fills lesson grid from list.
        /// </summary>
        /// <param name="data">The data to populate</param>
        /// <param name="selectUnit">Selected unit.</param>
        void PopulateLessonGrid(LessonMatrixCellData data, ITTSchedulingUnit selectUnit = null);

        /// <summary>
        ///     Fills headerline row in Matrix Grid with all Elements of a List,
        ///     Depending on current selected table type.
        /// </summary>
        /// <param name="elements"></param>
        void PopulateMatrixHeadlineRow(IEnumerable<IElement> elements);

        /// <summary>
        ///     Fills headerline column in Matrix Grid with all Elements of a List, depending
        ///     on current selected table type.
        /// </summary>
        /// <param name="elements"></param>
        void PopulateMatrixHeadlineColumn(IEnumerable<IElement> elements);

        /// <summary>
        /// Pairs with SuspendDrawing; every suspend needs a matching resume, or the grid stays
        /// unpainted.
        /// </summary>
        void ResumeDrawing();

        /// <summary>
        /// Pairs with SuspendEditors and re-enables the header editors.
        /// </summary>
        void ResumeEditors();

        /// <summary>
        /// Undoes SetWaitCursor.
        /// </summary>
        void RestoreCursor();

        /// <summary>
        /// Restores the selection stored by SaveCurrentSelection, so the two must be called in that
        /// order.
        /// </summary>
        void RestoreSelection();

        /// <summary>
        /// Stores the current selection so that RestoreSelection can bring it back after a
        /// repopulate.
        /// </summary>
        void SaveCurrentSelection();

        /// <summary>
        ///     Sets a header editor.
        /// </summary>
        /// <param name="editor"></param>
        void SetColumnEditor(System.Windows.Forms.Control editor);

        /// <summary>
        ///     Set Column visible.
        /// </summary>
        /// <param name="iCol"></param>
        /// <param name="bVisible"></param>
        void SetColumnVisible(int iCol, bool bVisible);

        /// <summary>
        ///     Sets filter checkbox state.
        /// </summary>
        /// <param name="bChecked"></param>
        void SetFilterCheckboxChecked(bool bChecked);

        /// <summary>
        ///     Sets filter checkbox visibility.
        /// </summary>
        /// <param name="bVisible"></param>
        void SetFilterCheckboxVisible(bool bVisible);

        /// <summary>
        ///     Set CheckboxText from string
        /// </summary>
        /// <param name="sFilterText"> Text for Checkbox</param>
        void SetFilterText(string sFilterText);

        /// <summary>
        /// Stores the elements for one axis type; they are read back through GetRowFormElements and
        /// GetColumnFormElements.
        /// </summary>
        void SetFormElements(LessonMatrixDataType type, IElement[] elements);

        /// <summary>
        ///     Sets Column-Width in Lessons Matrix and Coupling Matrix grid (e.g. when column number is changed by user -> redundant function).
        /// </summary>
        /// <param name="ColumnWidth"></param>
        void SetMatrixColumnWidth(int ColumnWidth);

        /// <summary>
        ///     Sets cell data in a matrix grid from given data.
        /// </summary>
        /// <param name="iRow">Row within matrix to set</param>
        /// <param name="iCol">Column within matrix to set</param>
        /// <param name="data">Data to set</param>
        void SetMatrixCellData(int iRow, int iCol, LessonMatrixCellData data);

        /// <summary>
        ///     Set Checkbox value.
        /// </summary>
        /// <param name="bChecked"></param>
        void SetProposalCheckboxChecked(bool bChecked);

        /// <summary>
        ///     Set Checkbox state
        /// </summary>
        /// <param name="bVisible"></param>
        void SetProposalCheckboxVisible(bool bVisible);

        /// <summary>
        ///     Sets a row editor
        /// </summary>
        /// <param name="editor"></param>
        void SetRowEditor(System.Windows.Forms.Control editor);

        /// <summary>
        ///     Set Row visible.
        /// </summary>
        /// <param name="iRow"></param>
        /// <param name="bVisible"></param>
        void SetRowVisible(int iRow, bool bVisible);

        /// <summary>
        ///     Set current selected column-type that should be visible.
        /// </summary>
        /// <param name="type"></param>
        void SetSelectedColumnType(LessonMatrixDataType type);

        /// <summary>
        ///     Set current selected Form type, to differentiate Matrix-layout (Form visible in Matrix window or dialog window).
        /// </summary>
        /// <param name="type"></param>
        void SetSelectedFormType(LessonMatrixDataType type);

        /// <summary>
        ///     Returns sum of a column in LessonMatrix.
        /// </summary>
        /// <param name="iCol"></param>
        void SetSumForColumn(int iCol, object sum);

        /// <summary>
        ///     Returns sum of a row in LessonMatrix.
        /// </summary>
        /// <param name="iRow"></param>
        void SetSumForRow(int iRow, object sum);

        /// <summary>
        /// Writes the sum marker into the sum row and column header.
        /// </summary>
        void SetSumSymbol();

        /// <summary>
        ///     Sets a wait cursor.
        /// </summary>
        void SetWaitCursor();

        /// <summary>
        ///     Prepares Views for compare mode.
        /// </summary>
        void StartCompareMode();

        /// <summary>
        /// Stops repainting during bulk updates; always follow with ResumeDrawing.
        /// </summary>
        void SuspendDrawing();

        /// <summary>
        /// Disables the header editors during bulk updates; follow with ResumeEditors.
        /// </summary>
        void SuspendEditors();

        /// <summary>
        /// Moves the view to the given lesson.
        /// </summary>
        void Synchronize(ITTSchedulingUnit lesson);

        /// <summary>
        /// Moves the view to the given element.
        /// </summary>
        void Synchronize(IElement currentElement);

        /// <summary>
        /// Applies the stored column settings to the coupling grid.
        /// </summary>
        void ApplyCouplingGridColumnsSettings();

        /// <summary>
        /// Applies the stored column settings to the lesson grid.
        /// </summary>
        void ApplyLessonGridColumnsSettings();

        /// <summary>
        /// Refreshes the proposal checkbox caption after its state or context changes.
        /// </summary>
        void UpdateProposalCheckboxText();

        /// <summary>
        ///     Helper function to fix resizing issues.
        ///     State will be lost as soon as matrix grid parent frame gets rendered.
        /// </summary>
        /// <param name="eTrueSize">Eventargs containing client size</param>
        void GetMatrixGridSize(ParentFrameSizeEventArgs eTrueSize);

        /// <summary>
        ///     Set Grid Layout to automatic or fixed sizes.
        ///     Ensures that autosizing also works, after toggling about multiple times.
        /// </summary>
        /// <param name="autoSplitter">Boolean flag to set autosizing mode</param>
        void SetGridsSplitterMode(bool autoSplitter);
    }
}
