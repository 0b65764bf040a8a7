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
    public class AddLessonsExternalApi : IAddLessonsExternalApi, IAddLessonsExternalApiSync, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor, IAddLessonsExternalApiAsync
    {
        /// <summary>
        /// Starts as a factory that returns null for every response, so an instance never throws on
        /// an error status until a real factory is assigned; every constructor replaces it with the
        /// default.
        /// </summary>
        private Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddLessonsExternalApi"/> class
        /// using the global configuration.
        /// </summary>
        /// <returns></returns>
        public AddLessonsExternalApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddLessonsExternalApi"/> class
        /// using the given base path.
        /// </summary>
        /// <param name="basePath">The base path of the API</param>
        /// <returns></returns>
        public AddLessonsExternalApi(String basePath)
        {
            // Values from the given path overlay the global configuration; with the parameterless
            // constructor the path is null, so the merged result comes from the global instance.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration { BasePath = basePath }
            );
            // The blocking and asynchronous clients are separate objects built from the same
            // merged base path, so replacing one property leaves the other unchanged.
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Each constructor installs the default factory, which turns failed responses into
            // exceptions; setting ExceptionFactory to null afterwards makes every response return
            // without a check.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddLessonsExternalApi"/> class using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public AddLessonsExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            // Null is rejected here instead of being merged, so a missing configuration fails at
            // construction and not on the first request.
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddLessonsExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public AddLessonsExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration configuration)
        {
            // All three are required because this constructor merges nothing and builds nothing;
            // the caller's objects are used exactly as passed.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // The configuration is kept as given and is not merged with the global instance, so
            // global headers and keys apply only if the caller's configuration already holds them.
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
            // Reads the configuration on each call, so assigning a new Configuration changes the
            // result, while clients built in a constructor keep the path they were created with.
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
                // Reading the property throws when the delegate has more than one target, because
                // only one exception can be thrown per call; every send path reads this getter
                // after the response arrives.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Add Lessons 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        public virtual void AddLessonsExternalPost(AddLessonsExternalCommand body = null)
        {
             AddLessonsExternalPostWithHttpInfo(body);
        }

        /// <summary>
        /// Add Lessons 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public virtual Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<Object> AddLessonsExternalPostWithHttpInfo(AddLessonsExternalCommand body = null)
        {
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers are copied first, so the request options start with the configured
            // headers before Content-Type, Accept and Authorization are added.
            foreach (var _header in Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);

            String[] _contentTypes = new String[] {
                "application/json"
            };
            // This operation returns no body, so no accepted media type is listed; the Accept
            // header is added only if the selector returns a non-null value for an empty list.
            String[] _accepts = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // A null body is allowed because the parameter is optional; it is passed on to the
            // client as is.
            localVarRequestOptions.Data = body;

            // authentication (bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The prefixed key is read twice, once to test and once to send; when it is null
                // or empty no Authorization header is added and the request goes out without
                // credentials.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<Object>("/AddLessonsExternal", localVarRequestOptions, this.Configuration);

            // The factory is read through the property, so a multicast delegate throws
            // InvalidOperationException here, after the request has already been sent.
            if (ExceptionFactory != null)
            {
                // The operation name passed in lets one factory tell which call produced the
                // response; a null result means the response counts as success.
                Exception _exception = ExceptionFactory("AddLessonsExternalPost", localVarResponse);
                if (_exception != null)
                {
                   throw _exception;
                }
            }

            // The response is returned whether or not its status was an error when no factory is
            // set or the factory returns null.
            return localVarResponse;
        }

        /// <summary>
        /// Add Lessons 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task AddLessonsExternalPostAsync(AddLessonsExternalCommand body = null)
        {
             // The response is discarded; failures surface only as exceptions from the awaited
             // call.
             await AddLessonsExternalPostAsyncWithHttpInfo(body);

        }

        /// <summary>
        /// Add Lessons 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<Object>> AddLessonsExternalPostAsyncWithHttpInfo(AddLessonsExternalCommand body = null)
        {
            // Builds the same request as the blocking variant; changes to headers, path or
            // authorization must be made in both.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            foreach (var _header in Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.Data = body;

            // authentication (bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<Object>("/AddLessonsExternal", localVarRequestOptions, this.Configuration);

            // Same check as the blocking path: a multicast factory throws here after the response
            // is received, and a null factory skips error mapping.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("AddLessonsExternalPost", localVarResponse);
                if (_exception != null)
                {
                   throw _exception;
                }
            }

            return localVarResponse;
        }

    }
}
