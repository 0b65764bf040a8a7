using System;
using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface ICalendarAppApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Delete an existing calendar entry
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ID of the calendar entry to delete</param>
        /// <returns>Object</returns>
        object DeleteCalendarEntry(long id);

        /// <summary>
        /// Delete an existing calendar entry
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ID of the calendar entry to delete</param>
        /// <returns>ApiResponse of Object</returns>
        ApiResponse<object> DeleteCalendarEntryWithHttpInfo(long id);
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="endDate">End date of the given period</param>
        /// <param name="startDate">Start date of the given period</param>
        /// <param name="departmentId"> (optional, default to null)</param>
        /// <param name="onlyTimetableDifference">Whether only calendar entries with timetable difference should be returned (optional, default to false)</param>
        /// <returns>List&lt;CalendarDto&gt;</returns>
        List<CalendarDto> GetCalendarEntryForDateRange(NodaTime.LocalDate endDate, NodaTime.LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="endDate">End date of the given period</param>
        /// <param name="startDate">Start date of the given period</param>
        /// <param name="departmentId"> (optional, default to null)</param>
        /// <param name="onlyTimetableDifference">Whether only calendar entries with timetable difference should be returned (optional, default to false)</param>
        /// <returns>ApiResponse of List&lt;CalendarDto&gt;</returns>
        ApiResponse<List<CalendarDto>> GetCalendarEntryForDateRangeWithHttpInfo(NodaTime.LocalDate endDate, NodaTime.LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?));
        /// <summary>
        /// Update information of an existing calendar entry
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ID of the calendar entry to update</param>
        /// <param name="updateCalendarEntryRequest"> (optional)</param>
        /// <returns>CalendarDto</returns>
        CalendarDto PatchExistingCalendarEntry(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest));

        /// <summary>
        /// Update information of an existing calendar entry
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ID of the calendar entry to update</param>
        /// <param name="updateCalendarEntryRequest"> (optional)</param>
        /// <returns>ApiResponse of CalendarDto</returns>
        ApiResponse<CalendarDto> PatchExistingCalendarEntryWithHttpInfo(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createAdditionalPeriodCalendarEntryRequest"> (optional)</param>
        /// <returns>CalendarDto</returns>
        CalendarDto PostAdditionalPeriodCalendarEntry(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createAdditionalPeriodCalendarEntryRequest"> (optional)</param>
        /// <returns>ApiResponse of CalendarDto</returns>
        ApiResponse<CalendarDto> PostAdditionalPeriodCalendarEntryWithHttpInfo(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createEventCalendarEntryRequest"> (optional)</param>
        /// <returns>List&lt;CalendarDto&gt;</returns>
        List<CalendarDto> PostEventCalendarEntry(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createEventCalendarEntryRequest"> (optional)</param>
        /// <returns>ApiResponse of List&lt;CalendarDto&gt;</returns>
        ApiResponse<List<CalendarDto>> PostEventCalendarEntryWithHttpInfo(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shiftOperation"> (optional)</param>
        /// <returns>ShiftOperationResponseDto</returns>
        ShiftOperationResponseDto ShiftCalendarEntry(ShiftOperation shiftOperation = default(ShiftOperation));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shiftOperation"> (optional)</param>
        /// <returns>ApiResponse of ShiftOperationResponseDto</returns>
        ApiResponse<ShiftOperationResponseDto> ShiftCalendarEntryWithHttpInfo(ShiftOperation shiftOperation = default(ShiftOperation));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unShiftOperation"> (optional)</param>
        /// <returns>CalendarDto</returns>
        CalendarDto UnShiftCalendarEntry(UnShiftOperation unShiftOperation = default(UnShiftOperation));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unShiftOperation"> (optional)</param>
        /// <returns>ApiResponse of CalendarDto</returns>
        ApiResponse<CalendarDto> UnShiftCalendarEntryWithHttpInfo(UnShiftOperation unShiftOperation = default(UnShiftOperation));
        #endregion Synchronous Operations
    }
}
