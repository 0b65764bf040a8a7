/*
 * Gives the timetable lecture change view a presenter that holds the import settings and a booking
 * import service. Each view action is forwarded to the service, and the date range change passes
 * both dates through unchanged. The additional settings dialog reports applied settings through
 * ChangedSettingsHandler, and the presenter does not write them into Settings itself. Attach links
 * a view to this presenter once.
 */
using System;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;
using Fenmelor.Forms.TimetableLectureChangeUi.View;
using Fenmelor.Model.Timetabling;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Fenmelor.Model.Api;
using Fenmelor.Services.Timetabling;
using Fenmelor.Forms.Tools;
using Fenmelor.Forms.TimetableLectureChangeUi.View.Filter;
using Fenmelor.Services.Environment;
using Fenmelor.Model;
using CppExport;
using Fenmelor.Util.Tracing;

namespace Fenmelor.Forms.TimetableLectureChangeUi
{
    [Class(true, false, true, false, false, false, false)]
    public class TimetableLectureChangeUiPresenter
    {
        public delegate void SettingsChangedHandler(TimetableChangeImportSettings settings);
        public delegate void ModelChangeEvent(PatchSet patchSet);
        /// <summary>
        /// Settings applied in the additional settings dialog arrive here; if no handler is set,
        /// they are dropped.
        /// </summary>
        public SettingsChangedHandler ChangedSettingsHandler { get; set; }

        internal IBookingImportService BookingImportService { get; set; }

        public TimetableChangeImportSettings Settings { get; set; }

        public TimetableLectureChangeUiPresenter(TimetableChangeImportSettings settings, IBookingImportService bookingImportService)
        {
            this.Settings = settings;
            this.BookingImportService = bookingImportService;
        }

        //
        // View actions
        //
        internal void RefreshTimetable()
        {
            // When no service is set, the null-conditional call makes this do nothing.
            this.BookingImportService?.RefreshTimetableAndCommandGroupModel();
        }

        internal void OpenAdditionalSettingsDialog()
        {
            // The dialog gets a new settings object built from the current ones, not Settings
            // itself.
            var settingsDlg = new TimetableLectureChangeUiAdditionalSettingsDialog(new TimetableChangeImportSettings(this.Settings));
            settingsDlg.OnApplySettings += this.SettingsDlg_OnApplySettings;
            settingsDlg.ShowDialog();
        }

        private void SettingsDlg_OnApplySettings(TimetableChangeImportSettings settings)
        {
            ChangedSettingsHandler?.Invoke(settings);
        }

        internal void PerformActionWebUntisDelete()
        {
            // This and the other action methods need BookingImportService to be set, because they
            // call it without a null check.
            BookingImportService.DeleteBookings();
        }

        internal void PerformActionApply()
        {
            BookingImportService.ApplyBookings();
        }

        internal void PerformActionIgnore()
        {
            BookingImportService.IgnoreBookings();
        }

        internal bool CanDeleteBookings()
        {
            // With no service set, this reports false, so the view can offer no deletion.
            return this.BookingImportService?.CanDeleteBookings() ?? false;
        }

        internal void ChangeBookingImportDateRange(DateTime fromDate, DateTime toDate)
        {
            this.BookingImportService.ChangeBookingImportDateRange(fromDate, toDate);
        }

        // Attach to view.
        public void Attach(TimetableLectureChangeUiView view)
        {
            // A view can have only one presenter, so a second Attach throws before the existing
            // link is replaced.
            if (view.Presenter != null)
            {
                throw new Exception("View already attached to a presenter");
            }
            view.Presenter = this;
        }
    }
}
