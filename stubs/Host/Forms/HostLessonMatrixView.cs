// Stand-in for the native program's lesson matrix window (ILessonMatrixView): a plain grid that shows
// what LessonMatrixController puts in it. Row 0 and column 0 hold the headlines, row 1 and column 1
// the sums; the data cells start at row and column 2, as the controller expects. Every element it
// is given is shown; a cell with teacher proposals is coloured. A cell made current has the controller list its lessons below the matrix.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Forms.Controls.LessonMatrix;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Host.Forms
{
    internal sealed class HostLessonMatrixView : Form, ILessonMatrixView
    {
        private readonly DataGridView _matrix = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, ColumnHeadersVisible = false };
        private readonly ListBox _lessons = new ListBox { Dock = DockStyle.Bottom, Height = 120 };
        private readonly Dictionary<(int, int), LessonMatrixCellData> _cells = new Dictionary<(int, int), LessonMatrixCellData>();
        private readonly Dictionary<LessonMatrixDataType, IElement[]> _formElements = new Dictionary<LessonMatrixDataType, IElement[]>();
        private IElement[] _rowElements = new IElement[0];
        private IElement[] _colElements = new IElement[0];

        public HostLessonMatrixView()
        {
            Text = "Lesson matrix";
            Size = new Size(800, 500);
            Controls.Add(_matrix);
            Controls.Add(_lessons);
            Resize(2, 2);
            _matrix.CurrentCellChanged += (sender, e) => Controller?.PopulateLessonGrid();
        }

        public LessonMatrixController Controller { get; set; }

        private new void Resize(int rows, int cols)
        {
            _matrix.ColumnCount = cols;
            _matrix.RowCount = rows;
        }

        public int Rows => _matrix.RowCount;
        public int Cols => _matrix.ColumnCount;
        public int CurrentRow => _matrix.CurrentCell?.RowIndex ?? 0;
        public int CurrentCol => _matrix.CurrentCell?.ColumnIndex ?? 0;

        public void AddItemsToComboBox(IComboBoxItemProvider provider) { }
        public void AdjustRowHeights() { }
        public void AutoSizeFixedCols() => _matrix.AutoResizeColumns();
        public void ChangeMatrixGridFont(Font font) => _matrix.Font = font;
        public void ChangeLessonGridFont(Font font) => _lessons.Font = font;
        public void ChangeCouplingGridFont(Font font) { }
        public void EndCompareMode() { }
        public string GetCellText(int Row, int Col) => _cells.TryGetValue((Row, Col), out var d) ? d?.ToString() ?? "" : (_matrix[Col, Row].Value?.ToString() ?? "");
        public LessonMatrixCellData GetCellValue(int Row, int Col) => GetMatrixCellData(Row, Col);
        public string GetCellString(int Row, int Col) => GetCellText(Row, Col);
        public IElement[] GetColumnFormElements(LessonMatrixDataType type) => _formElements.TryGetValue(type, out var e) ? e : new IElement[0];
        public Dictionary<string, bool> GetColumnVisibilities(LessonMatrixDataType type) => GetColumnFormElements(type).ToDictionary(e => e.Name, e => true);
        public LessonMatrixCellData GetMatrixCellData(int iRow, int iCol) => _cells.TryGetValue((iRow, iCol), out var d) ? d : null;
        public int GetMatrixCurrentColumn() => CurrentCol;
        public int GetMatrixCurrentRow() => CurrentRow;
        public int GetMatrixPrintRows() => Rows;
        public int GetMatrixPrintCols() => Cols;
        public IElement[] GetRowFormElements(LessonMatrixDataType type) => GetColumnFormElements(type);
        public Dictionary<string, bool> GetRowVisibilities(LessonMatrixDataType type) => GetColumnVisibilities(type);
        public int GetCouplingGridRows() => 0;
        public ITTLesson GetSelectedCoupling() => null;
        public ITTSchedulingUnit GetSelectedLesson() => _lessons.SelectedItem as ITTSchedulingUnit;
        public object GetSumForRow(int iRow) => _matrix[1, iRow].Value;
        public bool HasCellDifferencesSumCol(int iRow) => false;
        public bool IsColumnVisible(int iCol) => _matrix.Columns[iCol].Visible;
        public bool IsPrintCol(int iCol) => true;
        public bool IsPrintRow(int iRow) => true;
        public bool IsRowVisible(int iRow) => _matrix.Rows[iRow].Visible;
        public void Init() { }
        public void MakeAllRowsColumnsVisible() { }
        public void HideEmptyRows() { }
        public void HideEmptyColumns() { }
        public void MarkCellsWithCoupling(LessonMatrixCellData data) { }
        public void MarkDifference(int iRow, int iCol) => _matrix[iCol, iRow].Style.BackColor = Color.LightPink;
        public void NormalizeLayout() { }

        public void PopulateCellData(int iRow, int iCol, LessonMatrixCellData data) => SetMatrixCellData(iRow, iCol, data);
        public void PopulateCompareCell(int iRow, int iCol) { }

        public void PopulateLessonGrid(LessonMatrixCellData data, ITTSchedulingUnit selectUnit = null)
        {
            _lessons.Items.Clear();
            foreach (var unit in data?.Lessons ?? new ITTSchedulingUnit[0])
                if (unit != null) _lessons.Items.Add(unit);
            if (selectUnit != null) _lessons.SelectedItem = selectUnit;
        }

        public void PopulateMatrixHeadlineRow(IEnumerable<IElement> elements)
        {
            _colElements = elements.ToArray();
            _cells.Clear();
            Resize(Rows, 2 + _colElements.Length);
            for (int i = 0; i < _colElements.Length; i++) _matrix[2 + i, 0].Value = _colElements[i].Name;
        }

        public void PopulateMatrixHeadlineColumn(IEnumerable<IElement> elements)
        {
            _rowElements = elements.ToArray();
            _cells.Clear();
            Resize(2 + _rowElements.Length, Cols);
            for (int i = 0; i < _rowElements.Length; i++) _matrix[0, 2 + i].Value = _rowElements[i].Name;
        }

        public void ResumeDrawing() => _matrix.ResumeLayout();
        public void ResumeEditors() { }
        public void RestoreCursor() => Cursor = Cursors.Default;
        public void RestoreSelection() { }
        public void SaveCurrentSelection() { }
        public void SetColumnEditor(Control editor) { }
        public void SetColumnVisible(int iCol, bool bVisible) => _matrix.Columns[iCol].Visible = bVisible;
        public void SetFilterCheckboxChecked(bool bChecked) { }
        public void SetFilterCheckboxVisible(bool bVisible) { }
        public void SetFilterText(string sFilterText) { }
        public void SetFormElements(LessonMatrixDataType type, IElement[] elements) => _formElements[type] = elements;
        public void SetMatrixColumnWidth(int ColumnWidth) { if (ColumnWidth > 0) foreach (DataGridViewColumn c in _matrix.Columns) c.Width = ColumnWidth; }

        public void SetMatrixCellData(int iRow, int iCol, LessonMatrixCellData data)
        {
            _cells[(iRow, iCol)] = data;
            _matrix[iCol, iRow].Value = data?.ToString();
            _matrix[iCol, iRow].Style.BackColor = data?.ContainsTeacherProposals() == true ? Color.LightGreen : Color.Empty;
        }

        public void SetProposalCheckboxChecked(bool bChecked) { }
        public void SetProposalCheckboxVisible(bool bVisible) { }
        public void SetRowEditor(Control editor) { }
        public void SetRowVisible(int iRow, bool bVisible) => _matrix.Rows[iRow].Visible = bVisible;
        public void SetSelectedColumnType(LessonMatrixDataType type) { }
        public void SetSelectedFormType(LessonMatrixDataType type) { }
        public void SetSumForColumn(int iCol, object sum) => _matrix[iCol, 1].Value = sum;
        public void SetSumForRow(int iRow, object sum) => _matrix[1, iRow].Value = sum;
        public void SetSumSymbol() => _matrix[1, 1].Value = "Σ";
        public void SetWaitCursor() => Cursor = Cursors.WaitCursor;
        public void StartCompareMode() { }
        public void SuspendDrawing() => _matrix.SuspendLayout();
        public void SuspendEditors() { }
        public void Synchronize(ITTSchedulingUnit lesson) { }
        public void Synchronize(IElement currentElement) { }
        public void ApplyCouplingGridColumnsSettings() { }
        public void ApplyLessonGridColumnsSettings() { }
        public void UpdateProposalCheckboxText() { }
        public void GetMatrixGridSize(ParentFrameSizeEventArgs eTrueSize) { }
        public void SetGridsSplitterMode(bool autoSplitter) { }
    }
}
