using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IKlasseAppApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the class to fetch</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of KlasseDto</returns>
        System.Threading.Tasks.Task<KlasseDto> GetKlasseByIdAsync(long id, CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the class to fetch</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (KlasseDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<KlasseDto>> GetKlasseByIdWithHttpInfoAsync(long id, CancellationToken cancellationToken = default(CancellationToken));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;KlasseDto&gt;</returns>
        System.Threading.Tasks.Task<List<KlasseDto>> GetKlassenAsync(CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;KlasseDto&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<KlasseDto>>> GetKlassenWithHttpInfoAsync(CancellationToken cancellationToken = default(CancellationToken));
        #endregion Asynchronous Operations
    }
}
