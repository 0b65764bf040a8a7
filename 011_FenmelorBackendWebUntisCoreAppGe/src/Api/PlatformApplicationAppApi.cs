using System;
using RestSharp;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class PlatformApplicationAppApi : IPlatformApplicationAppApi, IPlatformApplicationAppApiSync, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor, IPlatformApplicationAppApiAsync
    {
        /// <summary>
        /// Starts as a factory that always returns null; the constructors replace it with the
        /// default factory.
        /// </summary>
        private Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformApplicationAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <returns></returns>
        public PlatformApplicationAppApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformApplicationAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <param name="basePath">The base path.</param>
        /// <returns></returns>
        public PlatformApplicationAppApi(String basePath)
        {
            // A null base path falls back to the value held by the global configuration.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.WebUntisCore.App.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration { BasePath = basePath }
            );
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            // From here on, error responses raise exceptions instead of being returned.
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformApplicationAppApi"/> class
        /// </summary>
        /// <returns></returns>
        public PlatformApplicationAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration configuration)
        {
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's settings are merged over the global instance rather than used on their
            // own.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.WebUntisCore.App.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformApplicationAppApi"/> class using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">An instance of ISynchronousClient.</param>
        /// <param name="asyncClient">An instance of IAsynchronousClient.</param>
        /// <param name="configuration">A Configuration object.</param>
        /// <returns></returns>
        public PlatformApplicationAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ISynchronousClient client,Fenmelor.Backend.WebUntisCore.App.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration configuration)
        {
            // The supplied clients and configuration are kept as given, with no merge and no
            // fallback.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API asynchronously.
        /// </summary>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reflects the current Configuration, so replacing it later changes the result.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration Configuration {get; set;}

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory ExceptionFactory 
        { 
            get 
            { 
                // More than one factory in the delegate is refused on each read, since only one
                // exception can be thrown.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported."); 
                }
                return _exceptionFactory; 
            } 
            set 
            { 
                _exceptionFactory = value; 
            } 
        }

        /// <summary>
        /// Returns the OIDC secret of a platform application 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId"></param>
        /// <returns>PlatformApplicationAppDto</returns>
        public PlatformApplicationAppDto GetOidcSecretByClientId (string clientId)
        {
            // The returned body holds the sign-in secret; status and headers are dropped.
            ApiResponse<PlatformApplicationAppDto> localVarResponse = GetOidcSecretByClientIdWithHttpInfo(clientId);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns the OIDC secret of a platform application 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId"></param>
        /// <returns>ApiResponse of PlatformApplicationAppDto</returns>
        public ApiResponse<PlatformApplicationAppDto> GetOidcSecretByClientIdWithHttpInfo (string clientId)
        {
            // verify the required parameter 'clientId' is set
            if (clientId == null)
                throw new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException(400, "Missing required parameter 'clientId' when calling PlatformApplicationAppApi->GetOidcSecretByClientId");

            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json; charset=utf-8"
            };
            string _accept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(httpHeaderAccepts);
            if (_accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", _accept);

            // The identifier is placed into the route as a single path segment named client_id.
            localVarRequestOptions.PathParameters.Add("client_id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(clientId)); // path parameter

            // make the HTTP request
            var localVarResponse = this.Client.Get<PlatformApplicationAppDto>("/api/rest/app/v1/platform-applications/secret/{client_id}", localVarRequestOptions, this.Configuration);
            // Errors from the secret lookup surface under the name GetOidcSecretByClientId.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetOidcSecretByClientId", localVarResponse);
                if (exception != null) throw exception;
            }

            // The full response, including the secret in its body, goes back to the caller.
            return localVarResponse;
        }

        /// <summary>
        /// Returns the OIDC secret of a platform application 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId"></param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request.</param>
        /// <returns>Task of PlatformApplicationAppDto</returns>
        public async System.Threading.Tasks.Task<PlatformApplicationAppDto> GetOidcSecretByClientIdAsync (string clientId, System.Threading.CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) keeps a caller that blocks on this task from deadlocking on
            // its own context.
            ApiResponse<PlatformApplicationAppDto> localVarResponse = await GetOidcSecretByClientIdWithHttpInfoAsync(clientId, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Returns the OIDC secret of a platform application 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="clientId"></param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request.</param>
        /// <returns>Task of ApiResponse (PlatformApplicationAppDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PlatformApplicationAppDto>> GetOidcSecretByClientIdWithHttpInfoAsync (string clientId, System.Threading.CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'clientId' is set
            if (clientId == null)
                throw new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException(400, "Missing required parameter 'clientId' when calling PlatformApplicationAppApi->GetOidcSecretByClientId");

            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json; charset=utf-8"
            };
            string _accept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(httpHeaderAccepts);
            if (_accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", _accept);

            // Built the same way as the blocking form, so the same route is requested.
            localVarRequestOptions.PathParameters.Add("client_id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(clientId)); // path parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<PlatformApplicationAppDto>("/api/rest/app/v1/platform-applications/secret/{client_id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // Runs only after the await completes; cancellation throws before this check is
            // reached.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetOidcSecretByClientId", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
