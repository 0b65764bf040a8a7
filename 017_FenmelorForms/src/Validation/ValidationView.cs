/*
 * Keeps a four-column, read-only grid in step with a bound list of validation issues and lets the
 * user act on the selected row. Each list change rebuilds all rows from the list and stores each
 * issue in its row's UserData. The double-click handler and ApplySelectedFix both get back to that
 * issue through SelectedIssue.
 */
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using Fenmelor.Forms.TimetableLectureChangeUi.View;
using Fenmelor.Forms.Tools;
using Fenmelor.Forms.Validation.Model;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.Validation
{
    /// <summary>
    /// Shows the validation issues of a model, one row each: validator, object, failures and the
    /// selected fix, drawn by ValidationGridRenderer, with tooltips from ValidationTooltipGenerator.
    /// The grid follows the model as a ValidationModelBuilder updates it; a double click on a row
    /// selects its object, the fix button applies the selected fix.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class ValidationView : UserControl
    {
        private readonly C1FlexGrid _grid = new C1FlexGrid { Dock = DockStyle.Fill, AllowEditing = false, SelectionMode = SelectionModeEnum.Row };
        private readonly C1SuperTooltip _tooltip = new C1SuperTooltip();
        private readonly Button _applyFixButton = new Button { Dock = DockStyle.Bottom };
        private readonly GridTooltipBinding _tooltipBinding;

        public BindingList<ValidationIssue> Model { get; }

        [CppExport.Member]
        public ValidationView(BindingList<ValidationIssue> model)
        {
            Model = model;
            _grid.Renderer = new ValidationGridRenderer(new FontVariants(_grid.Font));
            // Four columns and no fixed column. Rows.Count = 1 leaves only the header row, so
            // issue i later sits at grid row i + 1.
            _grid.Cols.Count = 4;
            _grid.Cols.Fixed = 0;
            _grid.Rows.Count = 1;
            SetColumn(0, "Validator", "VALIDATION_UI_COL_VALIDATOR", 150);
            SetColumn(1, "Object", "VALIDATION_UI_COL_OBJECT", 150);
            SetColumn(2, "FailureCollection", "VALIDATION_UI_COL_FAILURES", 350);
            SetColumn(3, "FixCollection", "VALIDATION_UI_COL_FIXES", 200);
            _tooltipBinding = new GridTooltipBinding(_grid, _tooltip, ValidationTooltipGenerator.MakeToolTip);

            _applyFixButton.Text = LingNet.Instance.GetText("VALIDATION_UI_APPLY_FIX");
            _applyFixButton.Click += (s, e) => ApplySelectedFix();
            // Both ?. operators mean a double click with no issue selected, or on an object
            // without an OnSelected handler, does nothing.
            _grid.DoubleClick += (s, e) => SelectedIssue?.Object.OnSelected?.Invoke();
            Controls.Add(_grid);
            Controls.Add(_applyFixButton);

            // Any list change, even one edited item, rebuilds every row. Fill also runs once here
            // so the rows exist before the first change.
            Model.ListChanged += (s, e) => Fill();
            Fill();
        }

        private void SetColumn(int index, string name, string captionId, int width)
        {
            _grid.Cols[index].Name = name;
            _grid.Cols[index].Caption = LingNet.Instance.GetText(captionId);
            _grid.Cols[index].Width = width;
        }

        /// <summary>
        /// Returns null for rows below Rows.Fixed, for rows past the end, and for rows whose
        /// UserData is not a ValidationIssue.
        /// </summary>
        private ValidationIssue SelectedIssue
            => _grid.Row >= _grid.Rows.Fixed && _grid.Row < _grid.Rows.Count ? _grid.Rows[_grid.Row].UserData as ValidationIssue : null;

        private void Fill()
        {
            _grid.BeginUpdate();
            _grid.Rows.Count = 1 + Model.Count;
            for (var i = 0; i < Model.Count; i++)
            {
                var issue = Model[i];
                var row = i + 1;
                _grid.Rows[row].UserData = issue;
                _grid[row, 0] = issue.Validator;
                _grid[row, 1] = issue.Object;
                _grid[row, 2] = issue.FailureCollection;
                _grid[row, 3] = issue.FixCollection;
                // One text line per failure plus padding. With Font.Height 13 and 3 failures the
                // row is (13 + 2) * 3 + 4 = 49 pixels; an issue with no failures still gets one
                // line, 19 pixels.
                _grid.Rows[row].Height = (_grid.Font.Height + 2) * System.Math.Max(1, issue.FailureCollection.Items.Count) + 4;
            }
            _grid.EndUpdate();
        }

        /// <summary>
        /// Runs the selected fix of the selected issue; the fix reports whether it worked.
        /// </summary>
        public bool ApplySelectedFix()
        {
            var fixes = SelectedIssue?.FixCollection;
            // A Selected index outside 0..Count-1, such as -1 when no fix is chosen, returns false
            // without running anything. A fix without an ApplyFix delegate also gives false.
            if (fixes == null || fixes.Selected < 0 || fixes.Selected >= fixes.Items.Count)
            {
                return false;
            }
            return fixes.Items[fixes.Selected].ApplyFix?.Invoke() ?? false;
        }
    }
}
