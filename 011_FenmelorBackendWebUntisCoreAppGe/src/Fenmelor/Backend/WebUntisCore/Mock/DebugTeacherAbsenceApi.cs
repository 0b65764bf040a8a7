/*
 * Serves teacher absences and absence reasons from local JSON files through the
 * ITeacherAbsenceAppApi interface. A caller-supplied function turns a fixed file name into a path.
 * GetTeacherAbsenceReasons returns the parsed contents of one file unchanged, while
 * GetTeacherAbsences parses another file and keeps only the absences that lie fully inside the
 * requested dates. Both methods reread their file on every call and return an empty list when
 * reading or filtering fails. All other interface members throw NotSupportedException.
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
using Fenmelor.Backend.WebUntisCore.App.Generated;

namespace Fenmelor.Backend.WebUntisCore.Mock
{
    /// <summary>
    /// Keeps only the path function, so editing the JSON files between calls changes what the next
    /// call returns.
    /// </summary>
    public class DebugTeacherAbsenceApi : ITeacherAbsenceAppApi
    {
        /// <summary>
        /// Receives "absenceReasons.json" or "absences.json" and must return a path StreamReader
        /// can open; a path that does not exist leads to the empty-list fallback, not to an
        /// exception reaching the caller.
        /// </summary>
        private Func<string, string> _getFileName;
        public DebugTeacherAbsenceApi(Func<string, string> getFileName) => _getFileName = getFileName;

        /// <summary>
        /// Present only to satisfy the interface; nothing in this class reads Configuration or
        /// ExceptionFactory.
        /// </summary>
        public IReadableConfiguration Configuration { get; set; }
        public ExceptionFactory ExceptionFactory { get; set; }

        /// <summary>
        /// Returns every reason in the file, with no filtering or ordering applied.
        /// </summary>
        public List<TeacherAbsenceReasonDto> GetTeacherAbsenceReasons()
        {
            try
            {
                List<TeacherAbsenceReasonDto> teacherAbsenceReasons;
                using (var reader = new StreamReader(_getFileName("absenceReasons.json")))
                {
                    // A file holding the JSON literal null yields null here, and because nothing
                    // below touches the list, the method then returns null rather than an empty
                    // list.
                    teacherAbsenceReasons = JsonConvert.DeserializeObject<List<TeacherAbsenceReasonDto>>(reader.ReadToEnd());
                }

                return teacherAbsenceReasons;
            }
            catch
            {
                // Reached on a missing file or malformed JSON, so callers see the same empty list
                // as for a file that lists no reasons.
                return new List<TeacherAbsenceReasonDto>();
            }
        }

        /// <summary>
        /// Unlike the calendar query, the range comes in natural order, dateFrom then dateTo, and
        /// no other filter parameters are taken.
        /// </summary>
        public List<TeacherAbsenceDto> GetTeacherAbsences(LocalDate dateFrom, LocalDate dateTo)
        {
            try
            {
                List<TeacherAbsenceDto> teacherAbsences;
                // Each call reopens and rereads the whole file, with no caching between calls.
                using (var reader = new StreamReader(_getFileName("absences.json")))
                {
                    teacherAbsences = JsonConvert.DeserializeObject<List<TeacherAbsenceDto>>(reader.ReadToEnd());
                }

                // Both bounds are inclusive and compare calendar dates only, so an absence must
                // begin and end inside the range. For dateFrom on the 10th and dateTo on the 12th,
                // an absence from the morning of the 12th to the afternoon of the 12th stays,
                // while one from the 11th to the 13th is dropped because its end falls after
                // dateTo.
                teacherAbsences = teacherAbsences.Where(ta => ta.StartDateTime.Date >= dateFrom && ta.EndDateTime.Date <= dateTo).ToList();
                return teacherAbsences;
            }
            catch
            {
                // Covers a missing file, malformed JSON, and a file holding JSON null, whose null
                // list makes the Where above throw.
                return new List<TeacherAbsenceDto>();
            }
        }

        #region Not Supported

        /// <summary>
        /// Every member from here on throws NotSupportedException, including
        /// GetTeacherAbsenceReasonById and the async and WithHttpInfo forms of the two supported
        /// queries, so callers must use the plain synchronous GetTeacherAbsenceReasons and
        /// GetTeacherAbsences.
        /// </summary>
        public String GetBasePath() => throw new NotSupportedException();

        public ApiResponse<List<TeacherAbsenceDto>> GetTeacherAbsencesWithHttpInfo(LocalDate dateFrom, LocalDate dateTo) => throw new NotSupportedException();
        public Object UpdateTeacherAbsenceById(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto)) => throw new NotSupportedException();
        public ApiResponse<Object> UpdateTeacherAbsenceByIdWithHttpInfo(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto)) => throw new NotSupportedException();
        public List<TeacherAbsenceDto> CreateTeacherAbsence(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>)) => throw new NotSupportedException();
        public ApiResponse<List<TeacherAbsenceDto>> CreateTeacherAbsenceWithHttpInfo(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>)) => throw new NotSupportedException();
        public Object DeleteTeacherAbsenceById(long id) => throw new NotSupportedException();
        public ApiResponse<Object> DeleteTeacherAbsenceByIdWithHttpInfo(long id) => throw new NotSupportedException();
        public TeacherAbsenceDto GetTeacherAbsenceById(long id) => throw new NotSupportedException();
        public ApiResponse<TeacherAbsenceDto> GetTeacherAbsenceByIdWithHttpInfo(long id) => throw new NotSupportedException();
        public TeacherAbsenceReasonDto GetTeacherAbsenceReasonById(long id) => throw new NotSupportedException();
        public ApiResponse<TeacherAbsenceReasonDto> GetTeacherAbsenceReasonByIdWithHttpInfo(long id) => throw new NotSupportedException();
        public ApiResponse<List<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonsWithHttpInfo() => throw new NotSupportedException();
        public System.Threading.Tasks.Task<List<TeacherAbsenceDto>> CreateTeacherAbsenceAsync(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<List<TeacherAbsenceDto>>> CreateTeacherAbsenceWithHttpInfoAsync(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<Object> DeleteTeacherAbsenceByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<Object>> DeleteTeacherAbsenceByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<TeacherAbsenceDto> GetTeacherAbsenceByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<TeacherAbsenceDto>> GetTeacherAbsenceByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<TeacherAbsenceReasonDto> GetTeacherAbsenceReasonByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<List<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<List<TeacherAbsenceReasonDto>>> GetTeacherAbsenceReasonsWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<List<TeacherAbsenceDto>> GetTeacherAbsencesAsync(LocalDate dateFrom, LocalDate dateTo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<List<TeacherAbsenceDto>>> GetTeacherAbsencesWithHttpInfoAsync(LocalDate dateFrom, LocalDate dateTo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<Object> UpdateTeacherAbsenceByIdAsync(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();
        public System.Threading.Tasks.Task<ApiResponse<Object>> UpdateTeacherAbsenceByIdWithHttpInfoAsync(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) => throw new NotSupportedException();

        #endregion
    }
}
