using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface ICalendarAppApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <summary>
        /// Delete an existing calendar entry
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ID of the calendar entry to delete</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of Object</returns>
        System.Threading.Tasks.Task<object> DeleteCalendarEntryAsync(long id, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Delete an existing calendar entry
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ID of the calendar entry to delete</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteCalendarEntryWithHttpInfoAsync(long id, CancellationToken cancellationToken = default(CancellationToken));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="endDate">End date of the given period</param>
        /// <param name="startDate">Start date of the given period</param>
        /// <param name="departmentId"> (optional, default to null)</param>
        /// <param name="onlyTimetableDifference">Whether only calendar entries with timetable difference should be returned (optional, default to false)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;CalendarDto&gt;</returns>
        System.Threading.Tasks.Task<List<CalendarDto>> GetCalendarEntryForDateRangeAsync(NodaTime.LocalDate endDate, NodaTime.LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?), CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="endDate">End date of the given period</param>
        /// <param name="startDate">Start date of the given period</param>
        /// <param name="departmentId"> (optional, default to null)</param>
        /// <param name="onlyTimetableDifference">Whether only calendar entries with timetable difference should be returned (optional, default to false)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;CalendarDto&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<CalendarDto>>> GetCalendarEntryForDateRangeWithHttpInfoAsync(NodaTime.LocalDate endDate, NodaTime.LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?), CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Update information of an existing calendar entry
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ID of the calendar entry to update</param>
        /// <param name="updateCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of CalendarDto</returns>
        System.Threading.Tasks.Task<CalendarDto> PatchExistingCalendarEntryAsync(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest), CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Update information of an existing calendar entry
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ID of the calendar entry to update</param>
        /// <param name="updateCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (CalendarDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<CalendarDto>> PatchExistingCalendarEntryWithHttpInfoAsync(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest), CancellationToken cancellationToken = default(CancellationToken));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createAdditionalPeriodCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of CalendarDto</returns>
        System.Threading.Tasks.Task<CalendarDto> PostAdditionalPeriodCalendarEntryAsync(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest), CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createAdditionalPeriodCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (CalendarDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<CalendarDto>> PostAdditionalPeriodCalendarEntryWithHttpInfoAsync(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest), CancellationToken cancellationToken = default(CancellationToken));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createEventCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;CalendarDto&gt;</returns>
        System.Threading.Tasks.Task<List<CalendarDto>> PostEventCalendarEntryAsync(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest), CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createEventCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;CalendarDto&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<CalendarDto>>> PostEventCalendarEntryWithHttpInfoAsync(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest), CancellationToken cancellationToken = default(CancellationToken));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shiftOperation"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ShiftOperationResponseDto</returns>
        System.Threading.Tasks.Task<ShiftOperationResponseDto> ShiftCalendarEntryAsync(ShiftOperation shiftOperation = default(ShiftOperation), CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shiftOperation"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (ShiftOperationResponseDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<ShiftOperationResponseDto>> ShiftCalendarEntryWithHttpInfoAsync(ShiftOperation shiftOperation = default(ShiftOperation), CancellationToken cancellationToken = default(CancellationToken));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unShiftOperation"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of CalendarDto</returns>
        System.Threading.Tasks.Task<CalendarDto> UnShiftCalendarEntryAsync(UnShiftOperation unShiftOperation = default(UnShiftOperation), CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unShiftOperation"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (CalendarDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<CalendarDto>> UnShiftCalendarEntryWithHttpInfoAsync(UnShiftOperation unShiftOperation = default(UnShiftOperation), CancellationToken cancellationToken = default(CancellationToken));
        #endregion Asynchronous Operations
    }
}
