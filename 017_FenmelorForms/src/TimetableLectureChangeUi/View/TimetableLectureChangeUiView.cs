/*
 * Hosts the change grid with a toolstrip above it and action buttons plus a "show applied"
 * checkbox below it, and turns user actions into calls on the presenter or the grid. View settings
 * are stored as an XML string through the view-state accessor under one fixed key. The constructor
 * pairs each area's setup in two steps: first it applies the stored settings, then it attaches
 * handlers and localized texts. Restoring repeats only the settings step, so handlers are never
 * attached twice. Storing re-reads the saved state and overwrites only the fields this view owns.
 */
using Fenmelor.FrameworkExtensions.Range;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.Controls.ToolStrip;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Environment;
using NodaTime;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    using CppExport;
    [CppExport.Class(true, false, false, false, false, false, false)]
    public partial class TimetableLectureChangeUiView : UntisUserControl, IGpUiElement, IStorableStateView
    {
        public PatchSet Model { get; private set; }

        /// <summary>
        /// Assigned after construction; the handlers that call it with ?. do nothing until it is
        /// set.
        /// </summary>
        public TimetableLectureChangeUiPresenter Presenter { get; set; }

        [CppExport.Member]
        public TimetableLectureChangeUiView(IViewStateAccessor viewStateAccessor, DateTime from, DateTime to)
        {
            _viewStateAccessor = viewStateAccessor;

            // ReadSaveData falls back to default settings whenever parsing yields null, so a
            // missing accessor or missing state still gives a usable settings object.
            var viewSettings = ReadSaveData(_viewStateAccessor?.GetViewState(ViewIdentifier) ?? "");

            // Every control touched below is created here, so this must run before any Initialize
            // call.
            InitializeComponent();

            // The checkbox value is set before its CheckStateChanged handler is attached, so
            // restoring it does not notify the grid.
            InitializeBottomBar(viewSettings);
            InitializeBottomBar();

            // The grid takes its stored settings before this view subscribes to its selection and
            // column-width events.
            InitializeGrid(viewSettings);
            InitializeGrid();

            // this has to go last as sets up things like fonts which need to have already been performed
            Initialize(viewSettings);
            // Besides wiring handlers, this sets PersistFiltersAndShowApplied to true, so a host
            // that wants no persistence must clear it after construction.
            Initialize();

            // On first use nothing is stored yet, so the current state is written as a baseline
            // for later HasViewStateChanged comparisons.
            if (string.IsNullOrEmpty(_viewStateAccessor?.GetViewState(ViewIdentifier)))
            {
                StoreViewState();
            }

            var schoolYear = SchoolService.Instance.GetCurrentSchoolYear();

            // The selector starts at the given range and is bounded by the current school year's
            // start and end dates.
            var dateRangeSelector = new GpToolStripDateRangeSelector(
                from,
                to,
                schoolYear.DateRange.Start.ToDateTimeUnspecified(),
                schoolYear.DateRange.End.ToDateTimeUnspecified())
            { Alignment = ToolStripItemAlignment.Right };

            dateRangeSelector.OnConfirm += DateRangeSelector_OnConfirm;

            ToolStrip.Items.Add(dateRangeSelector);
        }

        [CppExport.Member]
        public ChangeUiGrid GetChangeUiGrid()
        {
            return Grid;
        }

        /// <summary>
        /// Assigning FontBaseSize calls UpdateFonts only when the value differs; for example, on
        /// first construction the field is 0, so a stored size of 8 triggers a font update.
        /// </summary>
        private void Initialize(TimetableLectureChangeUiViewSettings timetableLectureChangeUiSettings)
        {
            FilterButtonActive = timetableLectureChangeUiSettings.FilterRow;
            UpdateFilterButtonColor();

            FontBaseSize = timetableLectureChangeUiSettings.FontBaseSize;
        }

        private void Initialize()
        {
            // A combobox change goes back through the FontBaseSize setter, whose equality check
            // stops the value from bouncing back to the combobox.
            FontSizeSelectionButton.OnFontSizeChanged += (object sender, int newFontSize) =>
            {
                FontBaseSize = newFontSize;
            };

            RefreshButton.Click += (object sender, EventArgs e) =>
            {
                Presenter?.RefreshTimetable();
            };
            // Localized tooltips replace the designer's placeholder texts.
            RefreshButton.ToolTipText = LingNet.Instance.GetText("ID_50288_1");

            FilterButton.Click += HandleFilterButtonClick;
            FilterButton.ToolTipText = LingNet.Instance.GetText("BOOKING_IMPORT_FILTER_BUTTON_TOOLTIP");

            SettingsButton.Click += HandleSettingsButtonClick;
            SettingsButton.ToolTipText = LingNet.Instance.GetText("ID_6512_1");

            PersistFiltersAndShowApplied = true;

            // With no presenter yet, this disables the delete button until a selection change runs
            // it again.
            UpdateActionsEnabled();
        }

        private void DateRangeSelector_OnConfirm(DateTime fromDate, DateTime toDate)
        {
            Presenter?.ChangeBookingImportDateRange(fromDate, toDate);
        }

        #region Bottom Bar

        private void InitializeBottomBar(TimetableLectureChangeUiViewSettings timetableLectureChangeUiSettings)
        {
            ShowApplied.Checked = timetableLectureChangeUiSettings.ShowAppliedPatches;
        }

        private void InitializeBottomBar()
        {
            IgnoreButton.Click += HandleIgnoreButtonClick;
            IgnoreButton.Text = LingNet.Instance.GetText("ID_9004_4");

            ApplyButton.Click += HandleApplyButtonClick;
            ApplyButton.Text = LingNet.Instance.GetText("ID_9004_1");

            SelectBookingsButton.Click += HandleSelectAllBookingsClick;
            SelectBookingsButton.Text = LingNet.Instance.GetText("ID_40389_1");

            SelectExamsButton.Click += HandleSelectAllExamsClick;
            SelectExamsButton.Text = LingNet.Instance.GetText("ID_40389_2");

            WuCancelExamButton.Click += HandleWuCancelExamButtonClick;
            WuCancelExamButton.Text = LingNet.Instance.GetText("WU_CANCEL_ENTITY");

            ShowApplied.CheckStateChanged += HandleShowAppliedCheckStateChanged;
            ShowApplied.Text = LingNet.Instance.GetText("CHANGEUI_SHOW_APPLIED_CHANGES");
        }

        #endregion

        #region Grid

        private void InitializeGrid(TimetableLectureChangeUiViewSettings timetableLectureChangeUiSettings)
        {
            Grid.Initialize(timetableLectureChangeUiSettings);
        }

        private void InitializeGrid()
        {
            // A column-width reset recomputes fonts, which also recomputes the preferred width
            // reported to the host.
            Grid.OnPatchSelectionChanged += UpdateActionsEnabled;
            Grid.OnColumnWidthReset += UpdateFonts;

            SetupAnimationTimer();
        }

        private void SetupAnimationTimer()
        {
            // Ticks every 100 ms for the grid's animation. The timer belongs to the components
            // container, so it is disposed with the control.
            AnimationTimer.Interval = 100;
            AnimationTimer.Tick += Grid.HandleAnimationTimerTick;
            AnimationTimer.Enabled = true;
        }

        #endregion

        private void UpdateActionsEnabled()
        {
            // Delete is enabled only when a presenter exists and reports that bookings can be
            // deleted.
            bool canDeleteBookings = Presenter?.CanDeleteBookings() ?? false;

            WuCancelExamButton.Enabled = canDeleteBookings;
        }

        private void HandleWuCancelExamButtonClick(object sender, System.EventArgs e)
        {
            Presenter.PerformActionWebUntisDelete();
        }

        private void HandleShowAppliedCheckStateChanged(object sender, System.EventArgs e)
        {
            Grid.ShowAppliedCheckStateChanged(ShowApplied.Checked);
        }

        private void HandleIgnoreButtonClick(object sender, System.EventArgs e)
        {
            Presenter?.PerformActionIgnore();
        }

        private void HandleApplyButtonClick(object sender, System.EventArgs e)
        {
            Presenter?.PerformActionApply();
        }

        private void HandleFilterButtonClick(object sender, System.EventArgs e)
        {
            // The flag only drives the button colour and is kept in step with the grid's filter
            // row by toggling both together.
            FilterButtonActive = !FilterButtonActive;
            UpdateFilterButtonColor();

            Grid.ToggleFilterRow();
        }

        private void UpdateFilterButtonColor()
        {
            FilterButton.BackColor = FilterButtonActive ? ColorStore.ThemeBkColorDark : System.Drawing.Color.Transparent;
        }

        private void HandleSettingsButtonClick(object sender, System.EventArgs e)
        {
            Presenter?.OpenAdditionalSettingsDialog();
        }

        private void HandleSelectAllBookingsClick(object sender, System.EventArgs e)
        {
            // Selects all rows of one patch type; the exams button passes Exam instead.
            Grid.SelectAllRows(Patch.PatchType.Booking);
        }

        private void HandleSelectAllExamsClick(object sender, EventArgs e)
        {
            Grid.SelectAllRows(Patch.PatchType.Exam);
        }

        #region Public API

        [CppExport.Member]
        public void ForceShowApplied()
        {
            // Checked ends up true in all cases. Disabling the box keeps the user from unchecking
            // it, and a change fires the grid handler.
            ShowApplied.Checked |= true;
            ShowApplied.Enabled = false;
        }

        /// <summary>
        /// Update the fonts based on the set font size.
        /// To be called if the grid changes and needs to update its fonts.
        /// </summary>
        [CppExport.Member]
        public void UpdateFonts()
        {
            // Grid.UpdateFonts returns the width the grid wants at the new size. That width is
            // passed to the host before the rows are refreshed.
            int preferredWidth = Grid.UpdateFonts(FontBaseSize);

            OnPreferredWidthChanged?.Invoke(preferredWidth);

            Grid.UpdateAllRows();
        }

        [CppExport.Member]
        public void ClearFilters()
        {
            Grid.ClearFilters();
        }

        [CppExport.Member]
        public bool PersistFiltersAndShowApplied { get; set; }

        [CppExport.Member]
        public void SetPatchGroupIdFilter(string s)
        {
            Grid.SetPatchGroupIdFilter(s);
        }

        [CppExport.Member]
        public void SetTeachersFilter(string s)
        {
            Grid.SetTeachersFilter(s);
        }

        [CppExport.Member]
        public void SetClassSubjectFilter(string s)
        {
            Grid.SetClassSubjectFilter(s);
        }

        [CppExport.Member]
        public void SetTeacherRoomsFilter(string s)
        {
            Grid.SetTeacherRoomsFilter(s);
        }

        [CppExport.Member]
        public void SetFilterRowActive(bool active)
        {
            // Unlike the toggle, this sets an explicit state and keeps the button colour and the
            // grid filter row in agreement.
            FilterButtonActive = active;
            UpdateFilterButtonColor();
            Grid.SetFilterRowActive(active);
        }

        [CppExport.Member]
        public void UpdateFiltering()
        {
            Grid.UpdateFiltering();
        }

        [CppExport.Member]
        public event PreferredWidthChangedHandler OnPreferredWidthChanged;

        public delegate void PreferredWidthChangedHandler(int preferredWidth);

        #endregion

        #region Restoring of View State

        /// <summary>
        /// Changes the passed settings in place. Font size and grid settings are always
        /// overwritten. Filter and checkbox fields keep whatever was read from storage unless
        /// persistence is on.
        /// </summary>
        private string BuildSaveData(TimetableLectureChangeUiViewSettings settings)
        {
            settings.FontBaseSize = FontBaseSize;

            settings.GridSettings = Grid.GetBookingGridSettings();

            //we don't want persistence when hosting the view in the bookingimport
            if (PersistFiltersAndShowApplied)
            {
                settings.ShowAppliedPatches = ShowApplied.Checked;

                settings.FilterRow = Grid.GetFilterRowActive();
                settings.FilterStrings = Grid.GetFilterStrings();
            }

            return GpUiUtils.ToXmlString(settings);
        }


        /// <summary>
        /// An empty or unparsable string yields fresh default settings rather than null.
        /// </summary>
        private TimetableLectureChangeUiViewSettings ReadSaveData(string saveData)
        {
            var settings = GpUiUtils.FromXmlString<TimetableLectureChangeUiViewSettings>(saveData, null);
            return settings ?? new TimetableLectureChangeUiViewSettings();
        }

        /// <summary>
        /// Compares the stored XML with the XML the current state would produce on top of it. Any
        /// textual difference counts as a change.
        /// </summary>
        public bool HasViewStateChanged()
        {
            var storedViewState = _viewStateAccessor?.GetViewState(ViewIdentifier) ?? "";
            return !string.Equals(
                storedViewState,
                BuildSaveData(ReadSaveData(storedViewState)));
        }

        /// <summary>
        /// Uses only the settings overloads, so no handler is subscribed twice. ShowApplied's
        /// handler is now attached, so a changed checkbox value reaches the grid.
        /// </summary>
        public void RestoreViewState()
        {
            var timetableLectureChangeUiSettings = ReadSaveData(_viewStateAccessor?.GetViewState(ViewIdentifier) ?? "");

            InitializeGrid(timetableLectureChangeUiSettings);
            InitializeBottomBar(timetableLectureChangeUiSettings);

            Initialize(timetableLectureChangeUiSettings);

            // Lets the grid react once after all settings have been reapplied.
            Grid.SettingsChanged();
        }

        public void StoreViewState()
        {
            // Read, modify and write, so fields this view does not persist keep their stored
            // values.
            _viewStateAccessor?.SaveViewState(ViewIdentifier, BuildSaveData(ReadSaveData(_viewStateAccessor?.GetViewState(ViewIdentifier) ?? "")));
        }

        public void ApplyCurrentUntisStyle()
        {
            BackColor = ColorStore.ThemeBkColor;
        }
        #endregion

        #region Font Size
        private float _fontBaseSize;

        private bool FilterButtonActive { get; set; }

        /// <summary>
        /// The combobox shows the rounded size while fonts use the exact value; for example, 8.6
        /// shows 9.
        /// </summary>
        private float FontBaseSize
        {
            get => _fontBaseSize;
            set
            {
                if (_fontBaseSize != value)
                {
                    _fontBaseSize = value;

                    UpdateFonts();
                }

                // Checked even when the value is unchanged, so the combobox is corrected if it
                // drifted.
                if (FontSizeSelectionButton.CurrentFontSize != (int)Math.Round(_fontBaseSize))
                {
                    FontSizeSelectionButton.SetFontSize((int)Math.Round(_fontBaseSize));
                };
            }
        }
        #endregion

        /// <summary>
        /// Key used for every read and write of this view's state.
        /// </summary>
        private const string ViewIdentifier = "TimetableLectureChangeUi";

        /// <summary>
        /// May be null; every use is null-conditional, so then nothing is loaded or saved.
        /// </summary>
        private IViewStateAccessor _viewStateAccessor;
    }
}
