using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IKlasseAppApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the class to fetch</param>
        /// <returns>KlasseDto</returns>
        KlasseDto GetKlasseById(long id);

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the class to fetch</param>
        /// <returns>ApiResponse of KlasseDto</returns>
        ApiResponse<KlasseDto> GetKlasseByIdWithHttpInfo(long id);
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;KlasseDto&gt;</returns>
        List<KlasseDto> GetKlassen();

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;KlasseDto&gt;</returns>
        ApiResponse<List<KlasseDto>> GetKlassenWithHttpInfo();
        #endregion Synchronous Operations
    }
}
