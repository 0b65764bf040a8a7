using System;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class UnityDataMigrationControllerApi : IUnityDataMigrationControllerApi, IUnityDataMigrationControllerApiSync, IApiAccessor, IUnityDataMigrationControllerApiAsync
    {
        /// <summary>
        /// This is a null-returning placeholder factory. Every constructor overwrites it with the
        /// configured default.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnityDataMigrationControllerApi"/> class
        /// using the base path of the global configuration.
        /// </summary>
        public UnityDataMigrationControllerApi() : this((string) null)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnityDataMigrationControllerApi"/> class
        /// using basePath for base path.
        /// </summary>
        /// <param name="basePath">Base path of the web service</param>
        public UnityDataMigrationControllerApi(String basePath)
        {
            // A null basePath falls back to whatever the global configuration supplies after the
            // merge.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Client.Configuration { BasePath = basePath }
            );
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnityDataMigrationControllerApi"/> class
        /// </summary>
        public UnityDataMigrationControllerApi(Client.Configuration configuration)
        {
            // The configuration is rejected if null, before it is merged over the global instance.
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnityDataMigrationControllerApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">An instance of ApiClient</param>
        /// <param name="asyncClient">An instance of the asynchronous ApiClient</param>
        /// <param name="configuration">An instance of Configuration</param>
        public UnityDataMigrationControllerApi(Client.ISynchronousClient client,Client.IAsynchronousClient asyncClient, Client.IReadableConfiguration configuration)
        {
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The given objects are stored without merging the global configuration into them.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets or sets the client for asynchronous calls.
        /// </summary>
        public Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets or sets the client for synchronous calls.
        /// </summary>
        public Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // Only single-target factories are accepted, so one response yields at most one
                // exception to throw.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Unity Migration
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unityMigrationDataDto">  (optional)</param>
        /// <returns>UnityMigrationDataDto</returns>
        public UnityMigrationDataDto MigrateSpData (UnityMigrationDataDto unityMigrationDataDto = null)
        {
             // Only the deserialized body is returned. It may be null if the server sends no body.
             ApiResponse<UnityMigrationDataDto> localVarResponse = MigrateSpDataWithHttpInfo(unityMigrationDataDto);
             return localVarResponse.Data;
        }

        /// <summary>
        /// Unity Migration
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unityMigrationDataDto">  (optional)</param>
        /// <returns>ApiResponse of UnityMigrationDataDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse< UnityMigrationDataDto > MigrateSpDataWithHttpInfo (UnityMigrationDataDto unityMigrationDataDto = null)
        {
            // The DTO is optional, and no null check stops a request with a null body.
            var localVarRequestOptions = new Client.RequestOptions();

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                    "application/json"
                };

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                    "application/json"
                };

            String localVarHttpContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String localVarHttpHeaderAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // body parameter
            localVarRequestOptions.Data = unityMigrationDataDto;

            // make the HTTP request
            Client.ApiResponse<UnityMigrationDataDto> localVarResponse = this.Client.Post<UnityMigrationDataDto>("/api/v2/unity-migration", localVarRequestOptions, this.Configuration);

            // The response is checked by the factory before it is returned, so a failed status can
            // surface as an exception instead of null data.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("MigrateSpData", localVarResponse);
                if (exception != null) throw exception;
            }
            return localVarResponse;
        }

        /// <summary>
        /// Unity Migration
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unityMigrationDataDto">  (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of UnityMigrationDataDto</returns>
        public async System.Threading.Tasks.Task<UnityMigrationDataDto> MigrateSpDataAsync (UnityMigrationDataDto unityMigrationDataDto = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
             // ConfigureAwait(false) avoids capturing the caller's context, so blocking on this
             // task does not deadlock.
             ApiResponse<UnityMigrationDataDto> localVarResponse = await MigrateSpDataWithHttpInfoAsync(unityMigrationDataDto, cancellationToken).ConfigureAwait(false);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Unity Migration
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unityMigrationDataDto">  (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (UnityMigrationDataDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<UnityMigrationDataDto>> MigrateSpDataWithHttpInfoAsync (UnityMigrationDataDto unityMigrationDataDto = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is the asynchronous twin of MigrateSpDataWithHttpInfo. Its headers, route and
            // body handling must stay identical to the blocking form.
            var localVarRequestOptions = new Client.RequestOptions();

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                    "application/json"
                };

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                    "application/json"
                };

            String localVarHttpContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String localVarHttpHeaderAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // body parameter
            localVarRequestOptions.Data = unityMigrationDataDto;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<UnityMigrationDataDto>("/api/v2/unity-migration", localVarRequestOptions,
                this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("MigrateSpData", localVarResponse);
                if (exception != null) throw exception;
            }
            return localVarResponse;
        }

    }
}
