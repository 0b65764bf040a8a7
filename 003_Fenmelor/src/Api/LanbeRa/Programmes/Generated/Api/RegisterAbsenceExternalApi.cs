using System;
using System.Dynamic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class RegisterAbsenceExternalApi : IRegisterAbsenceExternalApi, IRegisterAbsenceExternalApiSync, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor, IRegisterAbsenceExternalApiAsync
    {
        /// <summary>
        /// Until a constructor runs, this factory returns null for every response, so no call would
        /// ever fail on the service's answer. Every constructor replaces it with the default
        /// factory.
        /// </summary>
        private Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterAbsenceExternalApi"/> class
        /// using Configuration object
        /// </summary>
        public RegisterAbsenceExternalApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterAbsenceExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath">The base path of the API.</param>
        public RegisterAbsenceExternalApi(String basePath)
        {
            // Values from this instance are layered over the shared global configuration. That
            // means later changes to the global instance made before this point are picked up, but
            // changes made afterwards are not.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.Programmes.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration { BasePath = basePath }
            );
            // The blocking and async clients are separate instances built from the same merged
            // base path. Replacing one through its property does not affect the other.
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterAbsenceExternalApi"/> class
        /// using a Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public RegisterAbsenceExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            // A null configuration is rejected here, before it can reach the merge step.
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.Programmes.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterAbsenceExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public RegisterAbsenceExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration configuration)
        {
            // All three dependencies are required, and nothing falls back to the global
            // configuration when one is missing.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Injected clients and configuration are used exactly as given. Unlike the other
            // constructors, the configuration here is not merged with the global one.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API asynchronously.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // This reads the configuration, not the clients. With injected clients the path they
            // actually call may differ from this value.
            return this.Configuration.BasePath;
        }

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
                // Each call must yield at most one exception, so a factory built from several
                // combined delegates is refused here rather than letting only the last delegate's
                // result count.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        public virtual void RegisterAbsenceExternalPost(RegisterAbsenceExternalCommand body = null)
        {
             // The response is discarded, so callers of this overload learn of failure only
             // through a thrown exception.
             RegisterAbsenceExternalPostWithHttpInfo(body);
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public virtual Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<Object> RegisterAbsenceExternalPostWithHttpInfo(RegisterAbsenceExternalCommand body = null)
        {
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
            };

            // Default headers go in first, so the Content-Type, Accept and Authorization headers
            // added below sit alongside any headers of the same name already configured.
            foreach (var header in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(header.Key, header.Value);
            }

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // A null selection leaves the Content-Type header out entirely rather than sending an
            // empty value.
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            // The accept list is empty. When the selector yields null for it, no Accept header is
            // sent.
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The command is optional. A null body is passed on as the request data unchanged.
            localVarRequestOptions.Data = body;
          

            // authentication (apikey) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The key with its prefix is only sent when it is non-empty. Without a configured
                // key the post goes out with no Authorization header.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request

            var localVarResponse = this.Client.Post<Object>("/RegisterAbsenceExternal", localVarRequestOptions, this.Configuration);

            // Whether the service answered with a failure is decided only by the exception
            // factory. If the factory is null or returns null, the response goes back to the
            // caller unchecked.
            if (ExceptionFactory != null)
            {
                // The operation name is what the factory sees. It must stay the same as the one
                // used in the async path, so a custom factory treats both paths alike.
                Exception exception = ExceptionFactory("RegisterAbsenceExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task RegisterAbsenceExternalPostAsync(RegisterAbsenceExternalCommand body = null)
        {
             // The response is discarded, and failures surface only as an exception from the
             // awaited task.
             await RegisterAbsenceExternalPostAsyncWithHttpInfo(body);
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<Object>> RegisterAbsenceExternalPostAsyncWithHttpInfo(RegisterAbsenceExternalCommand body = null)
        {
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
            };

            // Same order as the blocking path: default headers first, then the content, accept and
            // key headers.
            foreach (var header in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(header.Key, header.Value);
            }

            // to determine the Content-Type header
            String[] _contentType = _contentTypes;
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentType);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String[] _accept = _accepts;
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accept);
            // As in the blocking path, the Accept header is skipped when nothing is selected from
            // the empty list.
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.Data = body;

            // authentication (apikey) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Same rule as the blocking path: no Authorization header is added when the
                // prefixed key is empty.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PostAsync<Object>("/RegisterAbsenceExternal", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                // This uses the same operation name as the blocking path, so a custom factory
                // cannot tell the two apart.
                Exception exception = ExceptionFactory("RegisterAbsenceExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }
    }
}
