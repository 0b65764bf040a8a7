using NodaTime;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ICoreDataControllerApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        void DeleteCalendarEntry(long entryId);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteCalendarEntryWithHttpInfo(long entryId);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;TeacherAbsenceDto&gt;</returns>
        List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherAbsenceDto> GetTeacherAbsences(long teacherId, LocalDateTime start, LocalDateTime end);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;TeacherAbsenceDto&gt;</returns>
        ApiResponse<List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherAbsenceDto>> GetTeacherAbsencesWithHttpInfo(long teacherId, LocalDateTime start, LocalDateTime end);
        #endregion Synchronous Operations
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ICoreDataControllerApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteCalendarEntryAsync(long entryId, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteCalendarEntryWithHttpInfoAsync(long entryId, System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;TeacherAbsenceDto&gt;</returns>
        System.Threading.Tasks.Task<List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherAbsenceDto>> GetTeacherAbsencesAsync(long teacherId, LocalDateTime start, LocalDateTime end, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;TeacherAbsenceDto&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherAbsenceDto>>> GetTeacherAbsencesWithHttpInfoAsync(long teacherId, LocalDateTime start, LocalDateTime end, System.Threading.CancellationToken cancellationToken = default);
        #endregion Asynchronous Operations
    }

    /// <summary>
    /// All operations of the CoreData controller.
    /// </summary>
    public interface ICoreDataControllerApi : ICoreDataControllerApiSync, ICoreDataControllerApiAsync
    {
    }
}
