/*
 * Serves calendar entries from local JSON files through the same ICalendarAppApi interface a
 * remote calendar client would use. The constructor takes a function that turns a bare file name
 * into a path. GetCalendarEntryForDateRange picks one of two files from its flag, reads and
 * deserializes the whole file on every call, and keeps only the entries that lie fully inside the
 * requested dates. Any failure along that path yields an empty list rather than an exception.
 * Every other member of the interface throws NotSupportedException, so callers can use only the
 * synchronous date-range query.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fenmelor.Backend.WebUntisCore.App.Generated.Api;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;
using NodaTime;
using Newtonsoft.Json;

namespace Fenmelor.Backend.WebUntisCore.Mock
{
    /// <summary>
    /// Holds no state besides the path function, so each query sees the file contents as they are
    /// at the moment of the call.
    /// </summary>
    public class DebugCalendarApi : ICalendarAppApi
    {
        /// <summary>
        /// Maps a file name such as "calendarEntries.json" to the path handed to StreamReader, so
        /// the caller alone decides where the files live.
        /// </summary>
        private Func<string, string> _getFileName;

        public DebugCalendarApi(Func<string, string> getFileName) => _getFileName = getFileName;

        /// <summary>
        /// Note the parameter order: endDate comes before startDate, matching the interface, so
        /// positional callers must pass the later date first.
        /// </summary>
        public List<CalendarDto> GetCalendarEntryForDateRange(LocalDate endDate, LocalDate startDate, long? departmentId = default, bool? onlyTimetableDifference = default)
        {
            try
            {
                // Only an explicit true selects the file of timetable differences; both false and
                // null fall through to the file without changes.
                string fileName = onlyTimetableDifference.HasValue && onlyTimetableDifference.Value ? "calendarEntries.json" : "calendarEntriesNoChanges.json";
                List<CalendarDto> calendarEntries;
                // The reader is disposed before filtering starts, so the file handle is released
                // even when the filter below throws.
                using (var reader = new StreamReader(_getFileName(fileName)))
                {
                    // The whole file is read into memory and parsed on each call; a file holding
                    // the JSON literal null leaves calendarEntries null, which makes the Where
                    // below throw and ends in the empty list.
                    calendarEntries = JsonConvert.DeserializeObject<List<CalendarDto>>(reader.ReadToEnd());
                }

                // Both bounds are inclusive and compare calendar dates only, so an entry must
                // start and end within the range. With a range from the 4th to the 8th, an entry
                // from the 3rd to the 5th is dropped, while one from the 8th to the 8th is kept. A
                // null StartDateTime or EndDateTime makes .Value throw, which discards the whole
                // result, not just that entry.
                calendarEntries = calendarEntries.Where(c => c.StartDateTime.Value.Date >= startDate && c.EndDateTime.Value.Date <= endDate).ToList();
                return calendarEntries;
            }
            catch
            {
                // A missing file, unreadable JSON and null date values all land here, so an empty
                // result cannot be told apart from a failure.
                return new List<CalendarDto>();
            }
        }

        /// <summary>
        /// There is no base path because the data comes from files, so asking for one throws.
        /// </summary>
        public String GetBasePath() => throw new NotSupportedException();
        /// <summary>
        /// Present only to satisfy the interface; nothing in this class reads Configuration or
        /// ExceptionFactory.
        /// </summary>
        public IReadableConfiguration Configuration { get; set; }
        public ExceptionFactory ExceptionFactory { get; set; }

        #region Not Supported Methods
        /// <summary>
        /// Every member from here on throws NotSupportedException, including the async and
        /// WithHttpInfo forms of the date-range query, so code that switches to this class must
        /// call the plain synchronous GetCalendarEntryForDateRange.
        /// </summary>
        public object DeleteCalendarEntry(long id) => throw new NotSupportedException();
        public ApiResponse<object> DeleteCalendarEntryWithHttpInfo(long id) => throw new NotSupportedException();
        public ApiResponse<List<CalendarDto>> GetCalendarEntryForDateRangeWithHttpInfo(LocalDate endDate, LocalDate startDate, long? departmentId = default, bool? onlyTimetableDifference = default) => throw new NotSupportedException();
        public CalendarDto PatchExistingCalendarEntry(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default) => throw new NotSupportedException();
        public ApiResponse<CalendarDto> PatchExistingCalendarEntryWithHttpInfo(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default) => throw new NotSupportedException();
        public CalendarDto PostAdditionalPeriodCalendarEntry(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default) => throw new NotSupportedException();
        public ApiResponse<CalendarDto> PostAdditionalPeriodCalendarEntryWithHttpInfo(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default) => throw new NotSupportedException();
        public List<CalendarDto> PostEventCalendarEntry(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default) => throw new NotSupportedException();
        public ApiResponse<List<CalendarDto>> PostEventCalendarEntryWithHttpInfo(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default) => throw new NotSupportedException();
        public ShiftOperationResponseDto ShiftCalendarEntry(ShiftOperation shiftOperation = default) => throw new NotSupportedException();
        public ApiResponse<ShiftOperationResponseDto> ShiftCalendarEntryWithHttpInfo(ShiftOperation shiftOperation = default) => throw new NotSupportedException();
        public CalendarDto UnShiftCalendarEntry(UnShiftOperation unShiftOperation = default) => throw new NotSupportedException();
        public ApiResponse<CalendarDto> UnShiftCalendarEntryWithHttpInfo(UnShiftOperation unShiftOperation = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<object> DeleteCalendarEntryAsync(long id, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<object>> DeleteCalendarEntryWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<List<CalendarDto>> GetCalendarEntryForDateRangeAsync(LocalDate endDate, LocalDate startDate, long? departmentId = default, bool? onlyTimetableDifference = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<List<CalendarDto>>> GetCalendarEntryForDateRangeWithHttpInfoAsync(LocalDate endDate, LocalDate startDate, long? departmentId = default, bool? onlyTimetableDifference = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<CalendarDto> PatchExistingCalendarEntryAsync(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<CalendarDto>> PatchExistingCalendarEntryWithHttpInfoAsync(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<CalendarDto> PostAdditionalPeriodCalendarEntryAsync(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<CalendarDto>> PostAdditionalPeriodCalendarEntryWithHttpInfoAsync(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<List<CalendarDto>> PostEventCalendarEntryAsync(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<List<CalendarDto>>> PostEventCalendarEntryWithHttpInfoAsync(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ShiftOperationResponseDto> ShiftCalendarEntryAsync(ShiftOperation shiftOperation = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<ShiftOperationResponseDto>> ShiftCalendarEntryWithHttpInfoAsync(ShiftOperation shiftOperation = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<CalendarDto> UnShiftCalendarEntryAsync(UnShiftOperation unShiftOperation = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<CalendarDto>> UnShiftCalendarEntryWithHttpInfoAsync(UnShiftOperation unShiftOperation = default, System.Threading.CancellationToken cancellationToken = default) => throw new NotSupportedException();
        #endregion
    }
}
