using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class SyncControllerApi : ISyncControllerApi, ISyncControllerApiSync, IApiAccessor, ISyncControllerApiAsync
    {
        /// <summary>
        /// This is a no-op default that never produces an exception. The constructors replace it
        /// with the configured default factory.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="SyncControllerApi"/> class
        /// using the base path of the global configuration.
        /// </summary>
        public SyncControllerApi() : this((string) null)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SyncControllerApi"/> class
        /// using basePath for base path.
        /// </summary>
        /// <param name="basePath">Base path of the web service</param>
        public SyncControllerApi(String basePath)
        {
            // The base path is merged over the global configuration. A null base path, from the
            // parameterless constructor, defers to whatever the merge keeps from the global
            // instance.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Client.Configuration { BasePath = basePath }
            );
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SyncControllerApi"/> class
        /// </summary>
        public SyncControllerApi(Client.Configuration configuration)
        {
            // The configuration is checked for null before it is merged with the global settings.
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
        /// Initializes a new instance of the <see cref="SyncControllerApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">An instance of ApiClient</param>
        /// <param name="asyncClient">An instance of the asynchronous ApiClient</param>
        /// <param name="configuration">An instance of Configuration</param>
        public SyncControllerApi(Client.ISynchronousClient client,Client.IAsynchronousClient asyncClient, Client.IReadableConfiguration configuration)
        {
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Injected clients and configuration are used exactly as given, without merging in the
            // global configuration.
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
                // A multicast factory is rejected because only one handler's result could be
                // thrown. Combining handlers therefore surfaces as an InvalidOperationException at
                // the first call.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Synchronizes time slot definitions for each school until a given date only substitution plans are being updated if
        /// they exist in the interval from today until the given date
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="syncWithWURequestDto">  (optional)</param>
        public void SyncUnityWithSp (SyncWithWURequestDto syncWithWURequestDto = null)
        {
             // The response is discarded. A failure is reported only through an exception from the
             // factory.
             SyncUnityWithSpWithHttpInfo(syncWithWURequestDto);
        }

        /// <summary>
        /// Synchronizes time slot definitions for each school until a given date only substitution plans are being updated if
        /// they exist in the interval from today until the given date
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="syncWithWURequestDto">  (optional)</param>
        /// <returns>ApiResponse of Object</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object> SyncUnityWithSpWithHttpInfo (SyncWithWURequestDto syncWithWURequestDto = null)
        {
            // There is no required-parameter check, because the body is optional. A null DTO is
            // assigned as the request data unchanged.
            var localVarRequestOptions = new Client.RequestOptions();

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                    "application/json"
                };

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                };

            String localVarHttpContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String localVarHttpHeaderAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // body parameter
            localVarRequestOptions.Data = syncWithWURequestDto;

            // make the HTTP request
            Client.ApiResponse<Object> localVarResponse = this.Client.Post<Object>("/super/sync/", localVarRequestOptions, this.Configuration);

            // The name "SyncUnityWithSp" identifies this operation in exceptions the factory
            // creates.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SyncUnityWithSp", localVarResponse);
                if (exception != null) throw exception;
            }
            return localVarResponse;
        }

        /// <summary>
        /// Synchronizes time slot definitions for each school until a given date only substitution plans are being updated if
        /// they exist in the interval from today until the given date
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="syncWithWURequestDto">  (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task SyncUnityWithSpAsync (SyncWithWURequestDto syncWithWURequestDto = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
             // The result is discarded, as in the blocking form. Only exceptions reach the caller.
             await SyncUnityWithSpWithHttpInfoAsync(syncWithWURequestDto, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Synchronizes time slot definitions for each school until a given date only substitution plans are being updated if
        /// they exist in the interval from today until the given date
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="syncWithWURequestDto">  (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (Object)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object>> SyncUnityWithSpWithHttpInfoAsync (SyncWithWURequestDto syncWithWURequestDto = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // This mirrors SyncUnityWithSpWithHttpInfo, so edits to headers, body or route must be
            // applied to both.
            var localVarRequestOptions = new Client.RequestOptions();

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                    "application/json"
                };

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                };

            String localVarHttpContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String localVarHttpHeaderAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // body parameter
            localVarRequestOptions.Data = syncWithWURequestDto;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<Object>("/super/sync/", localVarRequestOptions,
                this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SyncUnityWithSp", localVarResponse);
                if (exception != null) throw exception;
            }
            return localVarResponse;
        }

    }
}
