using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IPeriodAppApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the period to fetch</param>
        /// <returns>PeriodDto</returns>
        PeriodDto GetPeriodById(long id);

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the period to fetch</param>
        /// <returns>ApiResponse of PeriodDto</returns>
        ApiResponse<PeriodDto> GetPeriodByIdWithHttpInfo(long id);
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns>List&lt;PeriodDto&gt;</returns>
        List<PeriodDto> GetPeriods(NodaTime.LocalDate dateFrom, NodaTime.LocalDate dateTo);

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns>ApiResponse of List&lt;PeriodDto&gt;</returns>
        ApiResponse<List<PeriodDto>> GetPeriodsWithHttpInfo(NodaTime.LocalDate dateFrom, NodaTime.LocalDate dateTo);
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="idsDto"> (optional)</param>
        /// <returns>List&lt;PeriodDto&gt;</returns>
        List<PeriodDto> GetPeriodsByIds(IdsDto idsDto = default(IdsDto));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="idsDto"> (optional)</param>
        /// <returns>ApiResponse of List&lt;PeriodDto&gt;</returns>
        ApiResponse<List<PeriodDto>> GetPeriodsByIdsWithHttpInfo(IdsDto idsDto = default(IdsDto));
        #endregion Synchronous Operations
    }
}
