/*
 * Shows each LecturePatch as one grid row whose Tag holds the patch. Every lookup goes through
 * that Tag: FindRow for UpdateGrid, SelectLocalLecture, the Apply checkbox write-back and the
 * selection notification. The presenter fills the grid through AddPatches and UpdateGrid. Ticking
 * Apply writes straight into the patch. A changed DifCellValue is drawn with the shared
 * RtfRenderer. A user selection posts the row's current lecture as selected, while
 * SelectLocalLecture selects from outside with a flag set so that the selection is not posted
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Forms.Tools;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Notification;
using Fenmelor.Services.Administration.LecturesSync;
using Fenmelor.Services.Environment;

namespace Fenmelor.Forms.LecturesSync
{
    /// <summary>
    /// Lists the lecture patches, one row each, with the current and the remote value of each
    /// column side by side (DifCellValue); the user ticks the patches to apply. Apply and refresh go
    /// to the presenter; a selected row is announced as a selected local lecture.
    /// </summary>
    public class LecturesSyncView : UserControl
    {
        /// <summary>
        /// Full-row selection with MultiSelect off means SelectedRows holds at most one row, which
        /// Grid_SelectionChanged relies on.
        /// </summary>
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells,
        };
        private readonly Label _failedLabel = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 40, ForeColor = Color.Firebrick, Visible = false };
        private readonly Button _applyButton = new Button { AutoSize = true };
        private readonly Button _refreshButton = new Button { AutoSize = true };
        /// <summary>
        /// One renderer is reused for every painted cell and is cleared before each use.
        /// </summary>
        private readonly RtfRenderer _renderer = new RtfRenderer { Multiline = true };
        private readonly IViewStateAccessor _viewStateAccessor;
        /// <summary>
        /// True only while SelectLocalLecture moves the selection, so Grid_SelectionChanged does
        /// not post that selection back as a new notification.
        /// </summary>
        private bool _selectingFromNotification;

        public LecturesSyncPresenter Presenter { get; set; }

        public LecturesSyncView(IViewStateAccessor viewStateAccessor)
        {
            _viewStateAccessor = viewStateAccessor;

            // The Apply checkbox column is the only one left editable; the loop below makes every
            // other column read-only.
            _grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Apply", HeaderText = LingNet.Instance.GetText("ID_9004_1"), Width = 60 });
            AddColumn("Id", LingNet.Instance.Txt(1001, 1), 80);
            AddColumn("Subject", LingNet.Instance.Txt(1051, "Fach"), 100);
            AddColumn("Classes", LingNet.Instance.Txt(6030, 1), 120);
            AddColumn("Teachers", LingNet.Instance.Txt(1902, 1), 160);
            AddColumn("Periods", LingNet.Instance.Txt(1406, "Anz.Std."), 80);
            AddColumn("Error", "", 200);
            foreach (DataGridViewColumn column in _grid.Columns)
            {
                column.ReadOnly = column.Name != "Apply";
            }
            _grid.CellValueChanged += Grid_CellValueChanged;
            // Committing on the dirty state makes a checkbox click raise CellValueChanged at once
            // instead of when the cell loses focus, so patch.Apply follows each tick immediately.
            _grid.CurrentCellDirtyStateChanged += (s, e) => _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            _grid.CellPainting += Grid_CellPainting;
            _grid.SelectionChanged += Grid_SelectionChanged;

            _applyButton.Text = LingNet.Instance.GetText("ID_9004_1");
            // While no presenter is set, both buttons do nothing.
            _applyButton.Click += (s, e) => Presenter?.OnClickedApplyChanges();
            _refreshButton.Text = LingNet.Instance.GetText("ID_50288_1");
            _refreshButton.Click += (s, e) => Presenter?.OnClickedRefresh();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(_applyButton);
            buttons.Controls.Add(_refreshButton);

            // The Fill grid is added before the label docked at the top and the buttons docked at
            // the bottom, so it takes only the space those two leave.
            Controls.Add(_grid);
            Controls.Add(_failedLabel);
            Controls.Add(buttons);
            Size = new Size(900, 500);
            // The presenter learns that the view is gone when its window handle is destroyed.
            HandleDestroyed += (s, e) => Presenter?.OnViewDestroyed();
        }

        private void AddColumn(string name, string caption, int width)
        {
            // Automatic sort mode lets the user sort by clicking any text column header.
            _grid.Columns.Add(new DataGridViewTextBoxColumn { Name = name, HeaderText = caption, Width = width, SortMode = DataGridViewColumnSortMode.Automatic });
        }

        /// <summary>
        /// Appends one row per patch without looking for an existing row; UpdateGrid is the path
        /// that reuses rows.
        /// </summary>
        public void AddPatches(IEnumerable<LecturePatch> patches)
        {
            foreach (var patch in patches)
            {
                AddRow(patch);
            }
        }

        /// <summary>
        /// Each change finds its row by patch reference. Removed deletes the row if there is one
        /// and is ignored otherwise. New and Modified are treated alike: an existing row is
        /// refilled in place and a missing one is added, so a Modified patch with no row still
        /// appears.
        /// </summary>
        public void UpdateGrid(List<(LecturePatchChangeType ChangeType, LecturePatch Patch)> changes)
        {
            foreach (var change in changes)
            {
                var row = FindRow(change.Patch);
                switch (change.ChangeType)
                {
                    case LecturePatchChangeType.Removed:
                        if (row != null)
                        {
                            _grid.Rows.Remove(row);
                        }
                        break;
                    case LecturePatchChangeType.New:
                    case LecturePatchChangeType.Modified:
                        if (row == null)
                        {
                            AddRow(change.Patch);
                        }
                        else
                        {
                            FillRow(row, change.Patch);
                        }
                        break;
                }
            }
        }

        public void DoInitialSorting()
        {
            // Sorts ascending by the Id column, whose cells hold DifCellValue objects.
            _grid.Sort(_grid.Columns["Id"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Shows the error above the grid and disables the grid and the apply button; the refresh
        /// button stays enabled.
        /// </summary>
        public void SetFailedState(string errorInfo)
        {
            _failedLabel.Text = errorInfo;
            _failedLabel.Visible = true;
            _grid.Enabled = false;
            _applyButton.Enabled = false;
        }

        public void SelectLocalLecture(int lectureId)
        {
            // Matches on the current lecture's id, so rows whose patch has no current lecture
            // never match. The cast holds because rows are only created by AddRow, since
            // user-added rows are switched off.
            var row = _grid.Rows.Cast<DataGridViewRow>()
                .FirstOrDefault(r => ((LecturePatch)r.Tag).CurrentLecture?.Id == lectureId);
            if (row == null)
            {
                // An id with no row leaves the selection untouched.
                return;
            }
            _selectingFromNotification = true;
            _grid.ClearSelection();
            row.Selected = true;
            // Scrolls the row to the top of the visible area.
            _grid.FirstDisplayedScrollingRowIndex = row.Index;
            _selectingFromNotification = false;
        }

        private DataGridViewRow FindRow(LecturePatch patch)
        {
            // Tag is compared by reference, so only the same patch instance that was added is
            // found; a different patch object with equal content is not.
            return _grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == patch);
        }

        private void AddRow(LecturePatch patch)
        {
            // Rows.Add returns the new row's index.
            var row = _grid.Rows[_grid.Rows.Add()];
            // Tag must be set before FillRow, because writing the Apply cell raises
            // CellValueChanged, whose handler reads the patch from Tag.
            row.Tag = patch;
            FillRow(row, patch);
        }

        /// <summary>
        /// Each column holds the current and the updated value side by side. Either side is null
        /// when the patch has no current or no updated lecture, and the Error column holds the
        /// patch's error text as is.
        /// </summary>
        private static void FillRow(DataGridViewRow row, LecturePatch patch)
        {
            var current = patch.CurrentLecture;
            var updated = patch.UpdatedLecture;
            // Writing this cell raises CellValueChanged, which stores the same value back into
            // patch.Apply.
            row.Cells["Apply"].Value = patch.Apply;
            row.Cells["Id"].Value = new DifCellValue(current?.Id, updated?.Id, true);
            row.Cells["Subject"].Value = new DifCellValue(current?.Subject?.Name, updated?.Subject?.Name, true);
            row.Cells["Classes"].Value = new DifCellValue(current?.SortedClassesList, updated?.SortedClassesList, true);
            row.Cells["Teachers"].Value = new DifCellValue(Teachers(patch.CurrentTeacherAssignments), Teachers(patch.UpdatedTeacherAssignments), true);
            row.Cells["Periods"].Value = new DifCellValue(current?.WeeklyTargetPeriods, updated?.WeeklyTargetPeriods, true);
            row.Cells["Error"].Value = patch.ErrorInfo;
        }

        private static string Teachers(List<LectureTeacherAssignment> assignments)
        {
            // A null list gives null, not an empty string. Assignments without a teacher or
            // without a teacher name are skipped, so teachers X, none and Y give "X, Y".
            return assignments == null ? null : string.Join(", ", assignments.Select(a => a.Teacher?.Name).Where(n => n != null));
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row. A null cell value is stored as false.
            if (e.RowIndex >= 0 && _grid.Columns[e.ColumnIndex].Name == "Apply")
            {
                ((LecturePatch)_grid.Rows[e.RowIndex].Tag).Apply = (bool)(_grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value ?? false);
            }
        }

        /// <summary>
        /// A changed value is drawn as the old value struck out, an arrow and the new value.
        /// </summary>
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells, cells without a DifCellValue and unchanged values fall back to default
            // painting. The static Equals treats two nulls as equal and compares boxed numbers by
            // value, so 4 and 4 periods paint normally while 4 and 5 are drawn as a change.
            if (e.RowIndex < 0 || !(e.Value is DifCellValue dif) || Equals(dif.CurrentValue, dif.NewValue))
            {
                return;
            }
            // The background keeps the selection highlight of a selected row.
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            _renderer.Clear();
            // A new strikeout font is made for each painted cell and disposed as soon as the cell
            // is drawn.
            using (var strikeOut = new Font(e.CellStyle.Font, FontStyle.Strikeout))
            {
                dif.ApplyToRtf(strikeOut, e.CellStyle.Font, _renderer, true);
                // The text is inset by 2 pixels on each side of the cell.
                _renderer.RenderClipped(e.Graphics, new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + 2, e.CellBounds.Width - 4, e.CellBounds.Height - 4));
            }
            // Marking the event handled stops the grid from drawing its default text over the
            // rendered cell.
            e.Handled = true;
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            // Skips selections made by SelectLocalLecture, and states with no selected row, such
            // as after ClearSelection.
            if (_selectingFromNotification || _grid.SelectedRows.Count == 0)
            {
                return;
            }
            var lecture = ((LecturePatch)_grid.SelectedRows[0].Tag).CurrentLecture;
            // A patch without a current lecture posts nothing.
            if (lecture != null)
            {
                NotificationCenter.Instance.EntityNotifications.Post(lecture, CausingAction.Selected, this);
            }
        }
    }
}
