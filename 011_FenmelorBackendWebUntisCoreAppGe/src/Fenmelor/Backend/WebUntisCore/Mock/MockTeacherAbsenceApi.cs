/*
 * Serves teacher absence data and absence reasons from JSON files in a directory fixed at
 * creation, in place of the generated client behind the same interface. Instances come only from
 * the static Create factory, which hands the configuration and directory to the private
 * constructor. Each of the two data-returning methods opens its own file on every call and
 * deserializes the whole list with Newtonsoft.Json. For absences, it then keeps only those within
 * the requested dates. When reading or parsing fails, both methods return an empty list rather
 * than throwing.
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
    /// Implements the generated teacher absence interface, so code written against that interface
    /// can run on file data.
    /// </summary>
    public class MockTeacherAbsenceApi : ITeacherAbsenceAppApi
    {

        /// <summary>
        /// Joined as plain text to file names that start with a backslash, so it should name a
        /// directory without a trailing separator; for example, "data" gives
        /// "data\absenceReasons.json".
        /// </summary>
        private readonly string _testDirectory;
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MockTeacherAbsenceApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="config">An instance of Configuration</param>
        /// <param name="testDirectory">Directory holding the JSON test data</param>
        private MockTeacherAbsenceApi(Configuration config, string testDirectory)
        {
            // Both values are fixed here, and the directory cannot change afterwards because the
            // field is readonly.
            Configuration = config;
            _testDirectory = testDirectory;
        }
        #endregion

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        /// <value>An instance of an ExceptionFactory.</value>
        public ExceptionFactory ExceptionFactory { get; set; }

        /// <summary>
        /// Returns the interface rather than the concrete class, so callers see only the interface
        /// members. The directory is not checked here, so a wrong path only shows up later as empty
        /// results.
        /// </summary>
        public static ITeacherAbsenceAppApi Create(Configuration config, string testDirectory)
        {
            return new MockTeacherAbsenceApi(config, testDirectory);
        }

        /// <summary>
        /// Returns every reason in the file, without filtering.
        /// </summary>
        public List<TeacherAbsenceReasonDto> GetTeacherAbsenceReasons()
        {
            List<TeacherAbsenceReasonDto> absenceReasonList;
            try
            {
                // The file is read again on each call, so changes to it take effect on the next
                // request.
                using (StreamReader r = new StreamReader(_testDirectory + @"\absenceReasons.json"))
                {
                    var json = r.ReadToEnd();
                    // If the file holds the JSON literal null, nothing after this throws, so null
                    // is returned instead of an empty list.
                    absenceReasonList = JsonConvert.DeserializeObject<List<TeacherAbsenceReasonDto>>(json);
                }
            }
            catch
            {
                // A missing file or malformed JSON ends here with an empty list, which a caller
                // cannot tell apart from a file that lists no reasons.
                return new List<TeacherAbsenceReasonDto>();
            }

            return absenceReasonList;
        }

        /// <summary>
        /// Takes dateFrom before dateTo, the opposite order from the calendar mock's endDate,
        /// startDate parameters.
        /// </summary>
        public List<TeacherAbsenceDto> GetTeacherAbsences(LocalDate dateFrom, LocalDate dateTo)
        {
            List<TeacherAbsenceDto> absenceList;
            try
            {
                // Like the reasons file, this file is read again on every query, so edits take
                // effect immediately.
                using (StreamReader r = new StreamReader(_testDirectory + @"\teacherAbsences.json"))
                {
                    var json = r.ReadToEnd();
                    // A null result is not returned as is: the Where call below throws on it, and
                    // the catch turns that into an empty list.
                    absenceList = JsonConvert.DeserializeObject<List<TeacherAbsenceDto>>(json);
                }

                // The range is inclusive at both ends, and the whole absence must fit inside it.
                // With dateFrom and dateTo both set to the same Wednesday, an absence from
                // Wednesday morning to Wednesday afternoon is kept, while one running from Tuesday
                // to Wednesday is dropped. Only the date part is compared, so the time of day
                // never excludes an entry.
                absenceList = absenceList.Where(ta => ta.StartDateTime.Date >= dateFrom && ta.EndDateTime.Date <= dateTo).ToList();
            }
            catch
            {
                // Catches every exception from opening, parsing or filtering, so bad test data
                // never makes this method throw.
                return new List<TeacherAbsenceDto>();
            }

            // Returns the newly filtered list, not the list as deserialized.
            return absenceList;
        }

        public ApiResponse<List<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonsWithHttpInfo()
        {
            throw new System.NotImplementedException();
        }

        public List<TeacherAbsenceDto> CreateTeacherAbsence(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>))
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<List<TeacherAbsenceDto>> CreateTeacherAbsenceWithHttpInfo(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>))
        {
            throw new System.NotImplementedException();
        }

        public object DeleteTeacherAbsenceById(long id)
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<object> DeleteTeacherAbsenceByIdWithHttpInfo(long id)
        {
            throw new System.NotImplementedException();
        }

        public TeacherAbsenceDto GetTeacherAbsenceById(long id)
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<TeacherAbsenceDto> GetTeacherAbsenceByIdWithHttpInfo(long id)
        {
            throw new System.NotImplementedException();
        }

        public TeacherAbsenceReasonDto GetTeacherAbsenceReasonById(long id)
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<TeacherAbsenceReasonDto> GetTeacherAbsenceReasonByIdWithHttpInfo(long id)
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<List<TeacherAbsenceDto>> GetTeacherAbsencesWithHttpInfo(LocalDate dateFrom, LocalDate dateTo)
        {
            throw new System.NotImplementedException();
        }

        public object UpdateTeacherAbsenceById(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto))
        {
            throw new System.NotImplementedException();
        }

        public ApiResponse<object> UpdateTeacherAbsenceByIdWithHttpInfo(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto))
        {
            throw new System.NotImplementedException();
        }

        public string GetBasePath()
        {
            throw new System.NotImplementedException();
        }

        public Task<List<TeacherAbsenceDto>> CreateTeacherAbsenceAsync(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<List<TeacherAbsenceDto>>> CreateTeacherAbsenceWithHttpInfoAsync(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<object> DeleteTeacherAbsenceByIdAsync(long id, CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<object>> DeleteTeacherAbsenceByIdWithHttpInfoAsync(long id, CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<TeacherAbsenceDto> GetTeacherAbsenceByIdAsync(long id, CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<TeacherAbsenceDto>> GetTeacherAbsenceByIdWithHttpInfoAsync(long id, CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<TeacherAbsenceReasonDto> GetTeacherAbsenceReasonByIdAsync(long id, CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonByIdWithHttpInfoAsync(long id, CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<List<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonsAsync(CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<List<TeacherAbsenceReasonDto>>> GetTeacherAbsenceReasonsWithHttpInfoAsync(CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<List<TeacherAbsenceDto>> GetTeacherAbsencesAsync(LocalDate dateFrom, LocalDate dateTo, CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<List<TeacherAbsenceDto>>> GetTeacherAbsencesWithHttpInfoAsync(LocalDate dateFrom, LocalDate dateTo, CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<object> UpdateTeacherAbsenceByIdAsync(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }

        public Task<ApiResponse<object>> UpdateTeacherAbsenceByIdWithHttpInfoAsync(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto), CancellationToken cancellationToken = default)
        {
            throw new System.NotImplementedException();
        }
    }
}
