using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IPeriodAppApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the period to fetch</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of PeriodDto</returns>
        System.Threading.Tasks.Task<PeriodDto> GetPeriodByIdAsync(long id, CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the period to fetch</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (PeriodDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<PeriodDto>> GetPeriodByIdWithHttpInfoAsync(long id, CancellationToken cancellationToken = default(CancellationToken));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;PeriodDto&gt;</returns>
        System.Threading.Tasks.Task<List<PeriodDto>> GetPeriodsAsync(NodaTime.LocalDate dateFrom, NodaTime.LocalDate dateTo, CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;PeriodDto&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<PeriodDto>>> GetPeriodsWithHttpInfoAsync(NodaTime.LocalDate dateFrom, NodaTime.LocalDate dateTo, CancellationToken cancellationToken = default(CancellationToken));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="idsDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;PeriodDto&gt;</returns>
        System.Threading.Tasks.Task<List<PeriodDto>> GetPeriodsByIdsAsync(IdsDto idsDto = default(IdsDto), CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="idsDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;PeriodDto&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<PeriodDto>>> GetPeriodsByIdsWithHttpInfoAsync(IdsDto idsDto = default(IdsDto), CancellationToken cancellationToken = default(CancellationToken));
        #endregion Asynchronous Operations
    }
}
