using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IPlatformApplicationAppApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId">The client ID of the application to fetch</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of PlatformApplicationAppDto</returns>
        System.Threading.Tasks.Task<PlatformApplicationAppDto> GetOidcSecretByClientIdAsync(string clientId, CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId">The client ID of the application to fetch</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (PlatformApplicationAppDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<PlatformApplicationAppDto>> GetOidcSecretByClientIdWithHttpInfoAsync(string clientId, CancellationToken cancellationToken = default(CancellationToken));
        #endregion Asynchronous Operations
    }
}
