using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IMandantAppApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of MandantConfigurationDto</returns>
        System.Threading.Tasks.Task<MandantConfigurationDto> GetMandantConfigurationAsync(CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (MandantConfigurationDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<MandantConfigurationDto>> GetMandantConfigurationWithHttpInfoAsync(CancellationToken cancellationToken = default(CancellationToken));
        #endregion Asynchronous Operations
    }
}
