/*
 * Shows a set of patches in an owner-drawn grid: SetPatchSet sorts the set, UpdateAllRows builds
 * one row per patch (its Patch in the row's UserData), and UpdateFiltering hides rows by column
 * filters, the patch's own visibility and the show-applied switch. Filter strings live in a
 * dictionary keyed by column name. They reach it from settings, from the public setters or from
 * edits of the hidden fixed filter row, and SetFilterRowActive copies them back into that row.
 * Each cell holds an IRenderable, and HandleOwnerDrawCell lets it draw with a palette chosen by
 * whether the patch is ignored. Column widths, visibility and filters go out and come back through
 * the settings methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using C1.Win.C1FlexGrid;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;
using Fenmelor.Forms.TimetableLectureChangeUi.View.Filter;
using Fenmelor.Lingua;
using ColumnDef = Fenmelor.Forms.TimetableLectureChangeUi.View.ColumnInfo;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    /// <summary>
    /// The grid of the booking import change view: one row per patch, grouped by patch group, each
    /// cell drawn by an IRenderable (status indicator, group id, string diffs). Row 1 is the filter
    /// row: a text typed into a column's filter cell keeps only the patch groups that the column's
    /// filter matches. Applied (reflected) patches can be hidden.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class ChangeUiGrid : GpGrid
    {
        /// <summary>
        /// Row 0 is the caption row and row 1 the filter row; both are fixed, so patch rows start
        /// at Rows.Fixed (2).
        /// </summary>
        private const int FilterRow = 1;

        /// <summary>
        /// Each definition's Index is also its grid column, so FillRow's cell positions must follow
        /// this list.
        /// </summary>
        private readonly List<ColumnDef> _columns;
        /// <summary>
        /// Column name to filter text, kept in the form the column's filter gives back; a column
        /// without a filter has no key.
        /// </summary>
        private readonly Dictionary<string, string> _filterStrings = new Dictionary<string, string>();
        private PatchSet _patchSet = new PatchSet();
        private FontVariants _fonts;
        private readonly ColorPalette _activePalette = new ActiveColorPalette();
        private readonly ColorPalette _ignoredPalette = new IgnoredColorPalette();
        private bool _showApplied = true;
        private bool _filterRowActive;
        /// <summary>
        /// Stays at 20 until UpdateFonts derives it from the font.
        /// </summary>
        private int _regularRowHeight = 20;

        /// <summary>
        /// The column layout and style strings the designer sets; the grid does not read them, its
        /// columns are set up in the constructor.
        /// </summary>
        public string ColumnInfo { get; set; }
        public string StyleInfo { get; set; }

        /// <summary>
        /// Raised on every grid selection change and after SelectAllRows.
        /// </summary>
        public event Action OnPatchSelectionChanged;
        /// <summary>
        /// Raised only by SettingsChanged.
        /// </summary>
        public event Action OnColumnWidthReset;

        public ChangeUiGrid()
        {
            // The Status column has a fixed width and filters by status; the other columns filter
            // with a wildcard over the strings their selector takes from a patch, and Date with a
            // date filter.
            _columns = new List<ColumnDef>
            {
                new ColumnDef(0, "Status", "", ColumnDef.FontFixedWidth(28), ColumnDef.Visibility.Always)
                    { MakeFilter = s => new StatusFilter(s) },
                Column(1, "PatchGroupId", "BOOKING_IMPORT_COL_PATCH_GROUP", 14, p => p.PatchGroupIdStrings, ColumnDef.Visibility.Always),
                DateColumn(2, "Date", "BOOKING_IMPORT_COL_DATE", 8, p => p.DateStrings),
                Column(3, "TimeRange", "BOOKING_IMPORT_COL_TIME", 9, p => p.TimeRangeStrings),
                Column(4, "TimeGridPeriods", "BOOKING_IMPORT_COL_PERIODS", 5, p => p.TimeGridPeriodLabelsStrings),
                Column(5, "ClassSubject", "BOOKING_IMPORT_COL_CLASS_SUBJECT", 12, p => p.ClassSubjectStrings),
                Column(6, "Teachers", "BOOKING_IMPORT_COL_TEACHERS", 12, p => p.TeacherValueStrings),
                Column(7, "TeacherRooms", "BOOKING_IMPORT_COL_ROOMS", 10, p => p.RoomStrings),
                Column(8, "ChangeText", "BOOKING_IMPORT_COL_TEXT", 14, p => p.ChangeTextStrings),
                Column(9, "WebUntisUser", "BOOKING_IMPORT_COL_USER", 10, p => p.WebUntisUserStrings),
            };

            AllowEditing = true;
            AllowMerging = AllowMergingEnum.None;
            SelectionMode = SelectionModeEnum.ListBox;
            DrawMode = DrawModeEnum.OwnerDraw;
            // Two fixed rows are the caption and filter rows; the filter row starts hidden until
            // SetFilterRowActive shows it.
            Rows.Count = 2;
            Rows.Fixed = 2;
            Cols.Count = _columns.Count;
            Cols.Fixed = 0;
            foreach (var column in _columns)
            {
                var col = Cols[column.Index];
                col.Name = column.Name;
                col.Caption = column.Caption;
                col.AllowEditing = false;
            }
            Rows[FilterRow].Visible = false;

            OwnerDrawCell += HandleOwnerDrawCell;
            SelChange += (s, e) => OnPatchSelectionChanged?.Invoke();
            StartEdit += HandleStartEdit;
            AfterEdit += HandleAfterEdit;
            // Keeps the width the user dragged so GetBookingGridSettings saves it.
            AfterResizeColumn += (s, e) =>
            {
                _columns[e.Col].UserSetWidth = Cols[e.Col].Width;
            };
            _fonts = new FontVariants(Font);
        }

        private static ColumnDef Column(int index, string name, string captionId, float widthUnit, Func<Patch, IEnumerable<string>> strings,
            ColumnDef.Visibility visibility = ColumnDef.Visibility.Yes)
        {
            return new ColumnDef(index, name, LingNet.Instance.GetText(captionId), ColumnDef.FontScaledWidth(widthUnit), visibility)
            {
                MakeFilter = s => new WildcardFilter(s, strings),
            };
        }

        private static ColumnDef DateColumn(int index, string name, string captionId, float widthUnit, Func<Patch, IEnumerable<string>> strings)
        {
            return new ColumnDef(index, name, LingNet.Instance.GetText(captionId), ColumnDef.FontScaledWidth(widthUnit))
            {
                MakeFilter = s => new DateFilter(s, strings),
            };
        }

        #region Settings

        public void Initialize(TimetableLectureChangeUiViewSettings settings)
        {
            foreach (var columnSetting in settings.GridSettings.ColumnSettings)
            {
                // A setting whose name matches no column is skipped; an Always column stays
                // visible whatever the setting says.
                var column = _columns.FirstOrDefault(c => c.Name == columnSetting.Name);
                if (column != null)
                {
                    column.UserSetWidth = columnSetting.ColumnWidth;
                    Cols[column.Index].Visible = column.Visible == ColumnDef.Visibility.Always || columnSetting.Visibility;
                }
            }
            // The saved filters replace the current ones as they are, without passing through
            // SetFilter; the rows are not refiltered here, which SettingsChanged does.
            _filterStrings.Clear();
            foreach (var (name, filterString) in settings.FilterStrings)
            {
                _filterStrings[name] = filterString;
            }
            _showApplied = settings.ShowAppliedPatches;
            SetFilterRowActive(settings.FilterRow);
        }

        public BookingGridSettings GetBookingGridSettings()
        {
            return new BookingGridSettings
            {
                ColumnSettings = _columns.Select(c => new BookingColumnSetting
                {
                    Name = c.Name,
                    ColumnWidth = c.UserSetWidth,
                    Position = Cols[c.Index].Index,
                    Visibility = Cols[c.Index].Visible,
                }).ToList()
            };
        }

        public List<(string name, string filterString)> GetFilterStrings()
        {
            // Only columns with a filter, in column order.
            return _columns.Where(c => _filterStrings.ContainsKey(c.Name))
                .Select(c => (c.Name, _filterStrings[c.Name])).ToList();
        }

        public bool GetFilterRowActive()
        {
            return _filterRowActive;
        }

        /// <summary>
        /// Applies the settings again after they were restored: widths, filters and rows.
        /// </summary>
        public void SettingsChanged()
        {
            OnColumnWidthReset?.Invoke();
            UpdateFiltering();
        }

        /// <summary>
        /// Sets the fonts for the given base size and the column widths that go with them; returns
        /// the width the grid needs to show every visible column.
        /// </summary>
        public int UpdateFonts(float fontBaseSize)
        {
            // Sizes below 8 points are raised to 8; a base size of 6 gives an 8-point font.
            var size = Math.Max(fontBaseSize, 8.0f);
            Font = new Font(Font.FontFamily, size, FontStyle.Regular, GraphicsUnit.Point);
            _fonts = new FontVariants(Font);
            // Font height rounded up plus a scaled padding of 6: a height of 15.3 at scaling
            // factor 1 gives 16 + 6 = 22 pixels.
            _regularRowHeight = (int) Math.Ceiling(_fonts.Regular.GetHeight()) + ScalingFactor.Scale(6);
            var width = 0;
            foreach (var column in _columns)
            {
                Cols[column.Index].Width = column.ColumnWidth(size);
                if (Cols[column.Index].Visible)
                {
                    width += Cols[column.Index].Width;
                }
            }
            // Caption and filter rows take the same height as the patch rows.
            foreach (Row row in Rows)
            {
                row.Height = _regularRowHeight;
            }
            // Only visible columns count, plus a scaled margin of 20.
            return width + ScalingFactor.Scale(20);
        }

        #endregion

        #region Model

        /// <summary>
        /// Shows a new set of patches; the filters and the applied setting stay.
        /// </summary>
        [CppExport.Member]
        public void SetPatchSet(PatchSet patchSet)
        {
            // A null set becomes an empty one, so the grid then shows no patch rows.
            _patchSet = patchSet ?? new PatchSet();
            _patchSet.Sort();
            UpdateAllRows();
        }

        /// <summary>
        /// The patches of the selected rows.
        /// </summary>
        [CppExport.Member]
        public List<Patch> GetSelectedPatches()
        {
            // Selected rows that the filters hide are left out.
            return Rows.Cast<Row>().Where(r => r.Index >= Rows.Fixed && r.Selected && r.IsVisible)
                .Select(r => r.UserData as Patch).Where(p => p != null).ToList();
        }

        /// <summary>
        /// Rebuilds every row from the patch set.
        /// </summary>
        public void UpdateAllRows()
        {
            BeginUpdate();
            // Drops every patch row; the fixed caption and filter rows stay.
            Rows.Count = Rows.Fixed;
            foreach (var group in _patchSet.PatchGroups)
            {
                foreach (var patch in group.Patches)
                {
                    Rows.Count++;
                    var row = Rows[Rows.Count - 1];
                    row.UserData = patch;
                    row.Height = _regularRowHeight;
                    FillRow(row.Index, group, patch);
                }
            }
            EndUpdate();
            // New rows start visible, so the current filters are applied once the rows are built.
            UpdateFiltering();
        }

        private void FillRow(int row, PatchGroup group, Patch patch)
        {
            this[row, 0] = new PatchStatusIndicator(patch.UserActionFailed, patch.Reflected, patch.Conflicts.Count, patch.Ignored, patch.Locked);
            this[row, 1] = new PatchGroupIdRenderer(group.Id);
            this[row, 2] = new StringDiffListRenderer(patch.Date);
            this[row, 3] = new StringDiffListRenderer(patch.TimeRange);
            this[row, 4] = new StringDiffListRenderer(patch.TimeGridPeriodLabels);
            this[row, 5] = new StringDiffListRenderer(patch.ClassSubject);
            // All teachers' values are flattened into one diff, and their rooms in the next column
            // the same way.
            this[row, 6] = new StringDiffListRenderer(new StringDiff(patch.Teachers.SelectMany(t => t.Value.Entries)));
            this[row, 7] = new StringDiffListRenderer(new StringDiff(patch.Teachers.SelectMany(t => t.Rooms.Entries)));
            this[row, 8] = new StringDiffListRenderer(patch.ChangeText);
            this[row, 9] = new StringDiffListRenderer(patch.NameUserWebUntis);
        }

        #endregion

        #region Filtering

        public void ShowAppliedCheckStateChanged(bool showApplied)
        {
            _showApplied = showApplied;
            UpdateFiltering();
        }

        public void ToggleFilterRow()
        {
            SetFilterRowActive(!_filterRowActive);
        }

        public void SetFilterRowActive(bool active)
        {
            _filterRowActive = active;
            Rows[FilterRow].Visible = active;
            foreach (var column in _columns)
            {
                _filterStrings.TryGetValue(column.Name, out var filterString);
                this[FilterRow, column.Index] = filterString;
            }
        }

        public void ClearFilters()
        {
            _filterStrings.Clear();
            SetFilterRowActive(_filterRowActive);
            UpdateFiltering();
        }

        /// <summary>
        /// These setters do not refilter the rows; UpdateFiltering has to be called afterwards.
        /// </summary>
        public void SetPatchGroupIdFilter(string s) => SetFilter("PatchGroupId", s);
        public void SetTeachersFilter(string s) => SetFilter("Teachers", s);
        public void SetClassSubjectFilter(string s) => SetFilter("ClassSubject", s);
        public void SetTeacherRoomsFilter(string s) => SetFilter("TeacherRooms", s);

        /// <summary>
        /// Keeps the filter as its filter reads it back (characters it drops are gone); a string it
        /// cannot read, such as a date that does not parse, clears the column's filter.
        /// </summary>
        private void SetFilter(string columnName, string filterString)
        {
            // First throws for a name that is not in the column list.
            var column = _columns.First(c => c.Name == columnName);
            try
            {
                if (!string.IsNullOrEmpty(filterString) && column.MakeFilter != null)
                    filterString = column.MakeFilter(filterString).AsString();
            }
            catch (FormatException)
            {
                filterString = null;
            }
            if (string.IsNullOrEmpty(filterString))
            {
                _filterStrings.Remove(columnName);
            }
            else
            {
                _filterStrings[columnName] = filterString;
            }
            // Rewrites the filter row so it shows the text as kept, or an empty cell once the
            // filter is gone.
            SetFilterRowActive(_filterRowActive);
        }

        /// <summary>
        /// Shows the rows of the patch groups that every column filter matches; applied patches only
        /// when they are to be shown, and patches that are only shown with conflicts only then.
        /// </summary>
        public void UpdateFiltering()
        {
            // Filters are rebuilt from their strings on every call; with no filter set, All is
            // true and every group passes.
            var filters = _columns.Where(c => _filterStrings.ContainsKey(c.Name) && c.MakeFilter != null)
                .Select(c => c.MakeFilter(_filterStrings[c.Name])).ToList();
            // Filters match whole groups, so all rows of a group are shown or hidden together.
            var visibleGroups = new HashSet<PatchGroup>(_patchSet.PatchGroups.Where(g => filters.All(f => f.Matches(g))));
            BeginUpdate();
            for (var row = Rows.Fixed; row < Rows.Count; row++)
            {
                var patch = (Patch) Rows[row].UserData;
                // Finds the row's group by searching the groups for its patch; the rows were built
                // from this patch set.
                var group = _patchSet.PatchGroups.First(g => g.Patches.Contains(patch));
                // A row is shown only if its group passes every filter, the patch itself is
                // visible, and it is not a reflected patch while applied patches are hidden.
                Rows[row].Visible = visibleGroups.Contains(group) && patch.IsVisible && (_showApplied || !patch.Reflected);
            }
            EndUpdate();
        }

        private void HandleStartEdit(object sender, RowColEventArgs e)
        {
            // Only the filter row is edited.
            e.Cancel = e.Row != FilterRow;
        }

        private void HandleAfterEdit(object sender, RowColEventArgs e)
        {
            // An edit of a filter cell is kept as its filter reads it back, and the rows are
            // refiltered at once, unlike the public setters.
            SetFilter(_columns[e.Col].Name, this[e.Row, e.Col] as string);
            UpdateFiltering();
        }

        #endregion

        #region Selection and animation

        /// <summary>
        /// Selects the visible rows whose patches have the given type, and only those.
        /// </summary>
        public void SelectAllRows(Patch.PatchType type)
        {
            for (var row = Rows.Fixed; row < Rows.Count; row++)
            {
                // Any row that is hidden or has another type is deselected.
                Rows[row].Selected = Rows[row].IsVisible && ((Patch) Rows[row].UserData).Type == type;
            }
            OnPatchSelectionChanged?.Invoke();
            Invalidate();
        }

        /// <summary>
        /// Moves the spinners of locked patches on by one frame.
        /// </summary>
        public void HandleAnimationTimerTick(object sender, EventArgs e)
        {
            var animated = false;
            for (var row = Rows.Fixed; row < Rows.Count; row++)
            {
                // Tick reports whether the indicator moved on a frame; the grid is repainted only
                // when at least one did.
                if (this[row, 0] is PatchStatusIndicator indicator && indicator.Tick())
                {
                    animated = true;
                }
            }
            if (animated)
            {
                Invalidate();
            }
        }

        private void HandleOwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Caption and filter rows, and cells without a renderable, are left to the grid's own
            // drawing.
            if (e.Row < Rows.Fixed || !(GetData(e.Row, e.Col) is IRenderable renderable))
            {
                return;
            }
            var patch = Rows[e.Row].UserData as Patch;
            // Ignored patches draw every cell with the ignored palette, all others with the active
            // one.
            var palette = patch != null && patch.Ignored ? _ignoredPalette : _activePalette;
            // The grid draws only background and border, not the cell's text; the renderable draws
            // the content and Handled stops the default drawing.
            e.Text = "";
            e.DrawCell(DrawCellFlags.Background | DrawCellFlags.Border);
            renderable.RenderTo(e, _fonts, palette, _regularRowHeight);
            e.Handled = true;
        }

        #endregion
    }
}
