/*
 * Stands in for the generated period API by serving period groups from a JSON file on disk, with
 * every other operation unsupported. The constructor takes a delegate that turns the fixed name
 * "periodGroups.json" into a path. GetPeriodGroups calls that delegate on each request, reads the
 * file and deserializes it with Newtonsoft.Json. The requested dates and grouping do not change
 * the result, and any failure while opening or parsing yields an empty collection. All remaining
 * interface members, including the async and WithHttpInfo forms of GetPeriodGroups, throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Api;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;
using NodaTime;
using Newtonsoft.Json;

namespace Fenmelor.Backend.WebUntisCore.Mock
{
    public class DebugPeriodControllerApi : IPeriodControllerApi
    {
        /// <summary>
        /// Maps a logical file name to the path handed to StreamReader, so the caller decides which
        /// directory or test data set the mock reads from.
        /// </summary>
        private Func<string, string> _getFileName;

        /// <summary>
        /// The delegate is stored as given with no null check; a null delegate only shows up on the
        /// first GetPeriodGroups call, where the resulting exception is caught like any other.
        /// </summary>
        public DebugPeriodControllerApi(Func<string, string> getFileName)
        {
            _getFileName = getFileName;
        }
        
        /// <summary>
        /// Returns the deserialized contents of periodGroups.json regardless of dateFrom, dateTo
        /// and groupBy, so two calls with different ranges give equal data as long as the file is
        /// unchanged.
        /// </summary>
        public PeriodGroupCollectionDto GetPeriodGroups(LocalDate dateFrom, LocalDate dateTo, PeriodGroupByEnum groupBy)
        {
            try
            {
                // The file is opened anew on every call and the using block closes it afterwards,
                // so edits to the file between calls are picked up by the next call.
                using (StreamReader sr = new StreamReader(_getFileName("periodGroups.json")))
                {
                    // Reads the whole file into one string before parsing; property names in the
                    // JSON must match what Newtonsoft.Json expects for PeriodGroupCollectionDto.
                    return JsonConvert.DeserializeObject<PeriodGroupCollectionDto>(sr.ReadToEnd());
                }
            }
            catch
            {
                // Any exception, whether a missing file, an unreadable path or malformed JSON,
                // ends here, so callers get an empty list and cannot tell a failure apart from a
                // day with no periods.
                return new PeriodGroupCollectionDto(new List<PeriodGroupDto>());
            }
        }
        
        // unimportant for mocks
        public IReadableConfiguration Configuration
        {
            // Both accessors throw, so any code that reads or assigns Configuration on this mock
            // fails immediately.
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public ExceptionFactory ExceptionFactory
        {
            // Same as Configuration: reading or replacing the exception factory throws.
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Counting changes has no file behind it in this mock and always throws.
        /// </summary>
        public long CountPeriodChanges(bool? onlyPublishable = null)
        {
            throw new NotSupportedException();
        }

        public Task<long> CountPeriodChangesAsync(bool? onlyPublishable = null, CancellationToken cancellationToken = new CancellationToken())
        {
            // These Task-returning methods are not async, so the exception is raised at the call
            // itself rather than stored in a returned Task; awaiting code sees it before any await
            // happens.
            throw new NotSupportedException();
        }

        public ApiResponse<long> CountPeriodChangesWithHttpInfo(bool? onlyPublishable = null)
        {
            throw new NotSupportedException();
        }

        public Task<ApiResponse<long>> CountPeriodChangesWithHttpInfoAsync(bool? onlyPublishable = null, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public void DeleteGlobalPeriodChange(long periodId)
        {
            throw new NotSupportedException();
        }

        public Task DeleteGlobalPeriodChangeAsync(long periodId, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public ApiResponse<object> DeleteGlobalPeriodChangeWithHttpInfo(long periodId)
        {
            throw new NotSupportedException();
        }

        public Task<ApiResponse<object>> DeleteGlobalPeriodChangeWithHttpInfoAsync(long periodId, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public string GetBasePath()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only the synchronous GetPeriodGroups reads the JSON file; a caller that switches to this
        /// async form gets NotSupportedException instead of data.
        /// </summary>
        public Task<PeriodGroupCollectionDto> GetPeriodGroupsAsync(LocalDate startDate, LocalDate endDate, PeriodGroupByEnum groupBy, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public ApiResponse<PeriodGroupCollectionDto> GetPeriodGroupsWithHttpInfo(LocalDate startDate, LocalDate endDate, PeriodGroupByEnum groupBy)
        {
            // The WithHttpInfo variants would need a status code and headers that the file does
            // not provide, and they throw as well.
            throw new NotSupportedException();
        }

        public Task<ApiResponse<PeriodGroupCollectionDto>> GetPeriodGroupsWithHttpInfoAsync(LocalDate startDate, LocalDate endDate, PeriodGroupByEnum groupBy, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public PeriodGroupCollectionDto GetTeacherOwnAbsences(LocalDate? startDate = null, LocalDate? endDate = null, PeriodGroupByEnum? groupBy = null)
        {
            // Teacher absences are not backed by any file here; every overload of this call
            // throws.
            throw new NotSupportedException();
        }

        public Task<PeriodGroupCollectionDto> GetTeacherOwnAbsencesAsync(LocalDate? startDate = null, LocalDate? endDate = null, PeriodGroupByEnum? groupBy = null, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public ApiResponse<PeriodGroupCollectionDto> GetTeacherOwnAbsencesWithHttpInfo(LocalDate? startDate = null, LocalDate? endDate = null, PeriodGroupByEnum? groupBy = null)
        {
            throw new NotSupportedException();
        }

        public Task<ApiResponse<PeriodGroupCollectionDto>> GetTeacherOwnAbsencesWithHttpInfoAsync(LocalDate? startDate = null, LocalDate? endDate = null, PeriodGroupByEnum? groupBy = null, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public PublishablePeriodChangesDto PublishablePeriodChanges()
        {
            // Listing publishable changes throws in all four forms.
            throw new NotSupportedException();
        }

        public Task<PublishablePeriodChangesDto> PublishablePeriodChangesAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public ApiResponse<PublishablePeriodChangesDto> PublishablePeriodChangesWithHttpInfo()
        {
            throw new NotSupportedException();
        }

        public Task<ApiResponse<PublishablePeriodChangesDto>> PublishablePeriodChangesWithHttpInfoAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public void PublishAllChangesOfPeriod(long periodId)
        {
            // Publishing, unpublishing, deleting and saving period changes all throw, so the mock
            // never accepts writes.
            throw new NotSupportedException();
        }

        public Task PublishAllChangesOfPeriodAsync(long periodId, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public ApiResponse<object> PublishAllChangesOfPeriodWithHttpInfo(long periodId)
        {
            throw new NotSupportedException();
        }

        public Task<ApiResponse<object>> PublishAllChangesOfPeriodWithHttpInfoAsync(long periodId, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public void SaveGlobalPeriodChange(long periodId, CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = null)
        {
            throw new NotSupportedException();
        }

        public Task SaveGlobalPeriodChangeAsync(long periodId, CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = null, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public ApiResponse<object> SaveGlobalPeriodChangeWithHttpInfo(long periodId, CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = null)
        {
            throw new NotSupportedException();
        }

        public Task<ApiResponse<object>> SaveGlobalPeriodChangeWithHttpInfoAsync(long periodId, CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = null, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public void SaveRoomChange(long periodId, CreateRoomChangeDto createRoomChangeDto = null)
        {
            // Room changes cannot be saved through this mock; each overload throws.
            throw new NotSupportedException();
        }

        public Task SaveRoomChangeAsync(long periodId, CreateRoomChangeDto createRoomChangeDto = null, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public ApiResponse<object> SaveRoomChangeWithHttpInfo(long periodId, CreateRoomChangeDto createRoomChangeDto = null)
        {
            throw new NotSupportedException();
        }

        public Task<ApiResponse<object>> SaveRoomChangeWithHttpInfoAsync(long periodId, CreateRoomChangeDto createRoomChangeDto = null, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public void SaveTeacherChange(long periodId, CreateTeacherChangeDto createTeacherChangeDto = null)
        {
            // Teacher changes cannot be saved through this mock; each overload throws.
            throw new NotSupportedException();
        }

        public Task SaveTeacherChangeAsync(long periodId, CreateTeacherChangeDto createTeacherChangeDto = null, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public ApiResponse<object> SaveTeacherChangeWithHttpInfo(long periodId, CreateTeacherChangeDto createTeacherChangeDto = null)
        {
            throw new NotSupportedException();
        }

        public Task<ApiResponse<object>> SaveTeacherChangeWithHttpInfoAsync(long periodId, CreateTeacherChangeDto createTeacherChangeDto = null, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public void UnpublishAllChangesOfPeriod(long periodId)
        {
            // Unpublishing throws in every form, matching the publish methods above.
            throw new NotSupportedException();
        }

        public Task UnpublishAllChangesOfPeriodAsync(long periodId, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        public ApiResponse<object> UnpublishAllChangesOfPeriodWithHttpInfo(long periodId)
        {
            throw new NotSupportedException();
        }

        public Task<ApiResponse<object>> UnpublishAllChangesOfPeriodWithHttpInfoAsync(long periodId, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }
    }
}
