/*
 * Stands in for the generated calendar client by reading calendar entries from JSON files in a
 * directory given at creation. Callers get an instance only through the static Create factory,
 * which passes the configuration and directory to the private constructor. From then on, the
 * directory is the only state the query method reads. GetCalendarEntryForDateRange picks one of
 * two files according to its flag and deserializes the whole file with Newtonsoft.Json on every
 * call. It keeps only entries lying wholly inside the requested dates, and any failure along the
 * way becomes an empty list.
 */
using Fenmelor.Backend.WebUntisCore.App.Generated.Api;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;
using Newtonsoft.Json;
using NodaTime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Fenmelor.Backend.WebUntisCore.Mock
{
    /// <summary>
    /// Implements the generated calendar interface, so it can be passed wherever that interface is
    /// expected.
    /// </summary>
    public class MockCalendarApi : ICalendarAppApi
    {
        /// <summary>
        /// Prefix joined as plain text to each file name. Because the names begin with a backslash,
        /// the value should not end with a separator; for example, "tests" becomes
        /// "tests\cal_allEntries.json".
        /// </summary>
        private readonly string _testDirectory;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MockCalendarApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="config">An instance of Configuration</param>
        /// <param name="testDirectory">Directory holding the JSON test data</param>
        private MockCalendarApi(Configuration config, string testDirectory)
        {
            // Stored so that the interface's Configuration property returns the value the factory
            // was given.
            Configuration = config;
            _testDirectory = testDirectory;
        }
        #endregion

        /// <summary>
        /// endDate comes before startDate in the parameter list, so positional callers must pass
        /// the later date first. The file is read again on each call, so edits to the JSON files
        /// take effect without creating a new instance.
        /// </summary>
        public List<CalendarDto> GetCalendarEntryForDateRange(LocalDate endDate, LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?))
        {
            List<CalendarDto> calendarList;
            // A null or false flag selects the full entry file; only an explicit true selects the
            // file of timetable changes.
            var path = onlyTimetableDifference.HasValue && onlyTimetableDifference.Value ? @"\cal_onlychanges.json" : @"\cal_allEntries.json";
            try
            {
                // The reader is disposed when this block ends, before filtering, so the file is
                // not held open while the list is processed.
                using (StreamReader r = new StreamReader(_testDirectory + path))
                {
                    var json = r.ReadToEnd();
                    // If the file holds the JSON literal null, the result is a null list. The
                    // Where call below then throws, and the method returns the empty result.
                    calendarList = JsonConvert.DeserializeObject<List<CalendarDto>>(json);
                }

                // Keeps an entry only if both its start date and its end date fall inside the
                // inclusive range. With a Monday-to-Friday range, an entry running from Friday to
                // Saturday is dropped even though it overlaps. Reading .Value on a missing start
                // or end throws, so one entry lacking either empties the whole result.
                calendarList = calendarList.Where(c => c.StartDateTime.Value.Date >= startDate && c.EndDateTime.Value.Date <= endDate).ToList();
            }
            catch
            {
                // Any exception, whether a missing file, malformed JSON or a failed filter, is
                // swallowed and reported as no entries. Callers therefore cannot tell an error
                // apart from an empty range.
                return new List<CalendarDto>();
            }

            return calendarList;
        }

        /// <summary>
        /// The only way to build an instance, since the constructor is private. It returns the
        /// concrete type, so callers can use the result either as itself or through the interface.
        /// </summary>
        public static MockCalendarApi Create(Configuration config, string testDirectory)
        {
            return new MockCalendarApi(config, testDirectory);
        }

        public string GetBasePath()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Required by the interface; set by the constructor and left writable so callers can
        /// replace it.
        /// </summary>
        public IReadableConfiguration Configuration { get ; set; }
        public ExceptionFactory ExceptionFactory { get ; set; }

        public object DeleteCalendarEntry(long id)
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<object> DeleteCalendarEntryWithHttpInfo(long id)
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<List<CalendarDto>> GetCalendarEntryForDateRangeWithHttpInfo(LocalDate endDate, LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?))
        {
            throw new System.NotImplementedException();
        }

        public CalendarDto PatchExistingCalendarEntry(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest))
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<CalendarDto> PatchExistingCalendarEntryWithHttpInfo(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest))
        {
            throw new System.NotImplementedException();
        }

        public CalendarDto PostAdditionalPeriodCalendarEntry(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest))
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<CalendarDto> PostAdditionalPeriodCalendarEntryWithHttpInfo(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest))
        {
            throw new System.NotImplementedException();
        }

        public List<CalendarDto> PostEventCalendarEntry(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest))
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<List<CalendarDto>> PostEventCalendarEntryWithHttpInfo(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest))
        {
            throw new System.NotImplementedException();
        }

        public ShiftOperationResponseDto ShiftCalendarEntry(ShiftOperation shiftOperation = default(ShiftOperation))
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<ShiftOperationResponseDto> ShiftCalendarEntryWithHttpInfo(ShiftOperation shiftOperation = default(ShiftOperation))
        {
            throw new System.NotImplementedException();
        }

        public CalendarDto UnShiftCalendarEntry(UnShiftOperation unShiftOperation = default(UnShiftOperation))
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<CalendarDto> UnShiftCalendarEntryWithHttpInfo(UnShiftOperation unShiftOperation = default(UnShiftOperation))
        {
            throw new System.NotImplementedException();
        }

        public Task<object> DeleteCalendarEntryAsync(long id, CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<object>> DeleteCalendarEntryWithHttpInfoAsync(long id, CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<List<CalendarDto>> GetCalendarEntryForDateRangeAsync(LocalDate endDate, LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<List<CalendarDto>>> GetCalendarEntryForDateRangeWithHttpInfoAsync(LocalDate endDate, LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<CalendarDto> PatchExistingCalendarEntryAsync(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<CalendarDto>> PatchExistingCalendarEntryWithHttpInfoAsync(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<CalendarDto> PostAdditionalPeriodCalendarEntryAsync(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<CalendarDto>> PostAdditionalPeriodCalendarEntryWithHttpInfoAsync(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<List<CalendarDto>> PostEventCalendarEntryAsync(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<List<CalendarDto>>> PostEventCalendarEntryWithHttpInfoAsync(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ShiftOperationResponseDto> ShiftCalendarEntryAsync(ShiftOperation shiftOperation = default(ShiftOperation), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<ShiftOperationResponseDto>> ShiftCalendarEntryWithHttpInfoAsync(ShiftOperation shiftOperation = default(ShiftOperation), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<CalendarDto> UnShiftCalendarEntryAsync(UnShiftOperation unShiftOperation = default(UnShiftOperation), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<CalendarDto>> UnShiftCalendarEntryWithHttpInfoAsync(UnShiftOperation unShiftOperation = default(UnShiftOperation), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }
    }
}
