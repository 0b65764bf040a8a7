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
    public interface IConflictControllerApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;DayStateDto&gt;</returns>
        List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.DayStateDto> FindDayPickerDays(string dateFrom, string dateTo);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;DayStateDto&gt;</returns>
        ApiResponse<List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.DayStateDto>> FindDayPickerDaysWithHttpInfo(string dateFrom, string dateTo);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;PeriodDto&gt;</returns>
        List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodDto> GetPotentialOverbookings(long periodId, long teacherId);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;PeriodDto&gt;</returns>
        ApiResponse<List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodDto>> GetPotentialOverbookingsWithHttpInfo(long periodId, long teacherId);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        void PublishAllPeriodChanges();

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> PublishAllPeriodChangesWithHttpInfo();
        #endregion Synchronous Operations
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IConflictControllerApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;DayStateDto&gt;</returns>
        System.Threading.Tasks.Task<List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.DayStateDto>> FindDayPickerDaysAsync(string dateFrom, string dateTo, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;DayStateDto&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.DayStateDto>>> FindDayPickerDaysWithHttpInfoAsync(string dateFrom, string dateTo, System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;PeriodDto&gt;</returns>
        System.Threading.Tasks.Task<List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodDto>> GetPotentialOverbookingsAsync(long periodId, long teacherId, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;PeriodDto&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodDto>>> GetPotentialOverbookingsWithHttpInfoAsync(long periodId, long teacherId, System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task PublishAllPeriodChangesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> PublishAllPeriodChangesWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default);
        #endregion Asynchronous Operations
    }

    /// <summary>
    /// All operations of the Conflict controller.
    /// </summary>
    public interface IConflictControllerApi : IConflictControllerApiSync, IConflictControllerApiAsync
    {
    }
}
