using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class BulkEducationalProgrammesExternalApi : IBulkEducationalProgrammesExternalApi, IBulkEducationalProgrammesExternalApiSync, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor, IBulkEducationalProgrammesExternalApiAsync
    {
        /// <summary>
        /// Starts as a factory that never builds an exception, but every constructor replaces it
        /// with the default factory, so this value only applies if the field is read before
        /// construction ends.
        /// </summary>
        private Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkEducationalProgrammesExternalApi"/> class
        /// without a base path
        /// </summary>
        public BulkEducationalProgrammesExternalApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkEducationalProgrammesExternalApi"/> class
        /// using basePath URL as string
        /// </summary>
        public BulkEducationalProgrammesExternalApi(String basePath)
        {
            // Combines the global settings with a configuration that carries only this base path,
            // so headers and keys set globally still apply to this instance.
            Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration { BasePath = basePath }
            );
            // The blocking and async clients are separate objects built from the same merged base
            // path. Replacing one through its property does not change the other.
            Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(Configuration.BasePath);
            AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkEducationalProgrammesExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public BulkEducationalProgrammesExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's configuration is merged with the global one rather than used alone, so
            // global defaults still take part.
            Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(Configuration.BasePath);
            AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkEducationalProgrammesExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public BulkEducationalProgrammesExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration configuration)
        {
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // These clients and this configuration are used exactly as given, without merging in
            // global settings. The clients' base path is whatever they were built with, which need
            // not match Configuration.BasePath.
            Client = client;
            AsynchronousClient = asyncClient;
            Configuration = configuration;
            // All three constructors install the same default factory, so a custom factory must be
            // set after construction.
            ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets an instance of an object used to read from and write to the underlying native assets.
        /// </summary>
        /// <value>An instance of the IAsynchronousClient</value>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets or sets an instance of an object used to read from and write to the underlying native assets.
        /// </summary>
        /// <value>An instance of the ISynchronousClient</value>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A multicast delegate would run every handler yet keep only the last handler's
                // return value, so other handlers' exceptions would be silently lost. Reading the
                // property therefore fails instead.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">  (optional)</param>
        /// <returns>List&lt;EducationalProgrammeExternalResponse&gt;</returns>
        public virtual List<EducationalProgrammeExternalResponse> BulkEducationalProgrammesExternalPost(BulkEducationalProgrammesExternalRequest body = null)
        {
            // Only the deserialized list is returned; status code and headers are discarded. Use
            // the WithHttpInfo variant when they matter.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<EducationalProgrammeExternalResponse>> localVarResponse = BulkEducationalProgrammesExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">  (optional)</param>
        /// <returns>ApiResponse of List&lt;EducationalProgrammeExternalResponse&gt;</returns>
        public virtual Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<EducationalProgrammeExternalResponse>> BulkEducationalProgrammesExternalPostWithHttpInfo(BulkEducationalProgrammesExternalRequest body = null)
        {

            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers go in first, and the fixed Content-Type, Accept and Authorization
            // headers are added after them on each call.
            foreach (var configDefaultHeader in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(configDefaultHeader.Key, configDefaultHeader.Value);
            }

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // Content-Type is added only when the selector returns a value. With the single JSON
            // entry listed above, the request declares a JSON body.
            if (localVarHttpContentType != null)
            {
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);
            }

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
            {
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);
            }


            // set "request" requestOptionType
            localVarRequestOptions.Data = body;

            // The Authorization header is sent only when a non-empty key, including any configured
            // prefix, is found under "Authorization". Otherwise the request goes out without it.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<EducationalProgrammeExternalResponse>> localVarResponse = this.Client.Post<List<EducationalProgrammeExternalResponse>>("/BulkEducationalProgrammesExternal", localVarRequestOptions, this.Configuration);
            // The response is checked only after the call returns. If the factory is null, no
            // status check happens here and failed responses come back as ordinary results.
            if (ExceptionFactory != null)
            {
                // The operation name lets one factory tell endpoints apart. A null result means
                // the response is accepted and returned as is.
                Exception exception = ExceptionFactory("BulkEducationalProgrammesExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">  (optional)</param>
        /// <returns>Task of List&lt;EducationalProgrammeExternalResponse&gt;</returns>
        public virtual async System.Threading.Tasks.Task<List<EducationalProgrammeExternalResponse>> BulkEducationalProgrammesExternalPostAsync(BulkEducationalProgrammesExternalRequest body = null)
        {
            // Await unwraps the response and, as in the blocking variant, keeps only the
            // deserialized list.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<EducationalProgrammeExternalResponse>> localVarResponse = await BulkEducationalProgrammesExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">  (optional)</param>
        /// <returns>Task of ApiResponse (List&lt;EducationalProgrammeExternalResponse&gt;)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<EducationalProgrammeExternalResponse>>> BulkEducationalProgrammesExternalPostAsyncWithHttpInfo(BulkEducationalProgrammesExternalRequest body = null)
        {

            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Same header order as the blocking variant: defaults first, then the fixed headers.
            foreach (var configDefaultHeader in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(configDefaultHeader.Key, configDefaultHeader.Value);
            }

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
            {
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);
            }

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
            {
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);
            }


            // set "request" requestOptionType
            localVarRequestOptions.Data = body;

            // As in the blocking call, Authorization is added only for a non-empty prefixed key.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<List<EducationalProgrammeExternalResponse>>("/BulkEducationalProgrammesExternal", localVarRequestOptions, this.Configuration);
            // The same factory and operation name are used as in the blocking call, so both paths
            // raise the same exceptions for the same response.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("BulkEducationalProgrammesExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
