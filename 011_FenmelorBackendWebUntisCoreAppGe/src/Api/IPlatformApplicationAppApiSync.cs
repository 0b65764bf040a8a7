using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IPlatformApplicationAppApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId">The client ID of the application to fetch</param>
        /// <returns>PlatformApplicationAppDto</returns>
        PlatformApplicationAppDto GetOidcSecretByClientId(string clientId);

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId">The client ID of the application to fetch</param>
        /// <returns>ApiResponse of PlatformApplicationAppDto</returns>
        ApiResponse<PlatformApplicationAppDto> GetOidcSecretByClientIdWithHttpInfo(string clientId);
        #endregion Synchronous Operations
    }
}
