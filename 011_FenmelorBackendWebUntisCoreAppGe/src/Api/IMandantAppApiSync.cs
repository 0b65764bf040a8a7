using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IMandantAppApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>MandantConfigurationDto</returns>
        MandantConfigurationDto GetMandantConfiguration();

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of MandantConfigurationDto</returns>
        ApiResponse<MandantConfigurationDto> GetMandantConfigurationWithHttpInfo();
        #endregion Synchronous Operations
    }
}
