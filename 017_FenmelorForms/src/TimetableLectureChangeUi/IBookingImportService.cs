using CppExport;
using System;
namespace Fenmelor.Forms.TimetableLectureChangeUi
{
    /// <summary>
    /// Exported to native code, so member names and signatures form part of that contract.
    /// </summary>
    [CppExport.Class(true, true, true, false, false, false, false)]
    public interface IBookingImportService
    {
        /// <summary>
        /// Tells whether the delete action may run for the current bookings.
        /// </summary>
        bool CanDeleteBookings();

        /// <summary>
        /// By ticking the check-box. Updates the data model internal state, no UI-visible change.
        /// </summary>
        void ApplyBookings();

        /// <summary>
        /// By pressing the delete button
        /// </summary>
        void DeleteBookings();

        /// <summary>
        /// By pressing the ignore button
        /// </summary>
        void IgnoreBookings();

        /// <summary>
        /// By pressing the refresh button
        /// </summary>
        void RefreshTimetableAndCommandGroupModel();

        /// <summary>
        /// By changing the toDate and/or fromDate
        /// </summary>
        void ChangeBookingImportDateRange(DateTime fromDate, DateTime toDate);
    }
}
