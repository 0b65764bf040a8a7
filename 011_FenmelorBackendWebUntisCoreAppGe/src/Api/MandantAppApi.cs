using RestSharp;
using Polly;
using System;
using System.Threading;
using System.Threading.Tasks;

using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class MandantAppApi : IMandantAppApi
    {
        /// <summary>
        /// Placeholder factory that never yields an exception; every constructor replaces it with
        /// the default factory, so it only matters if a subclass reads it before construction
        /// completes.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="MandantAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        public MandantAppApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <class cref="MandantAppApi"/> class
        /// </summary>
        public MandantAppApi(string basePath)
        {
            // Per-instance settings are merged over the process-wide global configuration, so a
            // null base path here leaves whatever base path the global configuration supplies.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration { BasePath = basePath }
            );
            // The blocking and awaitable clients are separate instances built from the merged base
            // path; replacing one through its property does not affect the other.
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MandantAppApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public MandantAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration configuration)
        {
            // Rejected up front because the merge below would otherwise receive null and fail
            // later with a less direct error.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Merged with the global configuration just like the base-path constructor, so global
            // headers and settings still apply unless the given configuration overrides them.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MandantAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public MandantAppApi(ISynchronousClient client, IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // All three dependencies are used unchanged and without merging, so each must be
            // supplied; a null would only surface later as a failure on the first request.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Taken as given, not merged with the global configuration, so global settings do not
            // apply to instances created this way.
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
            // Reads from the configuration rather than from the clients, so a client replaced
            // through the Client property may point elsewhere than this value reports.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A multicast delegate would run every handler but hand back only the last result,
                // silently dropping exceptions from the others, so reading it is refused.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Null is accepted and switches error mapping off entirely; calls then return the raw
            // response even for failed status codes.
            set { _exceptionFactory = value; }
        }


        /// <summary>
        /// Gets the mandant configuration Returns all configurations made for this mandant
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>MandantConfigurationDto</returns>
        public MandantConfigurationDto GetMandantConfiguration()
        {
            // Any error is expected to be raised by the exception factory; if that is disabled, a
            // failed call returns Data as whatever the client left there, typically null.
            ApiResponse<MandantConfigurationDto> localVarResponse = GetMandantConfigurationWithHttpInfo();
            return localVarResponse.Data;
        }

        /// <summary>
        /// Gets the mandant configuration Returns all configurations made for this mandant
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of MandantConfigurationDto</returns>
        public ApiResponse<MandantConfigurationDto> GetMandantConfigurationWithHttpInfo()
        {
            var localVarRequestOptions = new RequestOptions();

            // The request has no body, so the list is empty and the Content-Type header is only
            // added if the helper still returns a value.
            string[] localVarHttpContentTypes = new string[] {
            };
            string localVarHttpContentType = ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                "application/json; charset=utf-8"
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // make the HTTP request
            var localVarResponse = this.Client.Get<MandantConfigurationDto>("/api/rest/app/v1/mandant/configuration", localVarRequestOptions, this.Configuration);
            // The getter is read twice per call, so a multicast factory throws
            // InvalidOperationException here rather than at assignment time.
            if (ExceptionFactory != null)
            {
                // The operation name lets one shared factory tell endpoints apart when building
                // its exception.
                Exception exception = ExceptionFactory("GetMandantConfiguration", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Gets the mandant configuration Returns all configurations made for this mandant
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of MandantConfigurationDto</returns>
        public async System.Threading.Tasks.Task<MandantConfigurationDto> GetMandantConfigurationAsync(CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, avoiding deadlocks when callers block on the task.
            ApiResponse<MandantConfigurationDto> localVarResponse = await GetMandantConfigurationWithHttpInfoAsync(cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Gets the mandant configuration Returns all configurations made for this mandant
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (MandantConfigurationDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<MandantConfigurationDto>> GetMandantConfigurationWithHttpInfoAsync(CancellationToken cancellationToken = default)
        {
            var localVarRequestOptions = new RequestOptions();

            string[] localVarHttpContentTypes = new string[] {
            };
            string localVarHttpContentType = ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                "application/json; charset=utf-8"
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<MandantConfigurationDto>("/api/rest/app/v1/mandant/configuration", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Same check as the blocking path, so both variants fail for the same responses and
            // use the same operation name.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetMandantConfiguration", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
