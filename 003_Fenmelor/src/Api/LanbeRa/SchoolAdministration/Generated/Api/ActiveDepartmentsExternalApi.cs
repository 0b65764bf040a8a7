/*
 * Wraps the /ActiveDepartmentsExternal path in typed GET and POST calls, each offered four ways:
 * synchronous or asynchronous, and returning either the data alone or the full ApiResponse. The
 * constructors settle a Configuration and two clients, one for synchronous and one for
 * asynchronous calls. Every WithHttpInfo method builds a fresh RequestOptions in the same order:
 * default headers, Content-Type, Accept, then query parameters or body, then an Authorization
 * header when a key is configured. It then sends the request through the matching client and lets
 * ExceptionFactory turn the response into an exception. The data-only methods call the
 * WithHttpInfo methods and unwrap Data. The only state shared between calls is the Configuration,
 * the two clients and the exception factory, and all of them can be set.
 */
using System;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;
namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ActiveDepartmentsExternalApi : IActiveDepartmentsExternalApi, IActiveDepartmentsExternalApiSync, global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor, IActiveDepartmentsExternalApiAsync
    {
        /// <summary>
        /// Starts as a hook that returns null for any operation name and response, so it would
        /// never raise. Every constructor below replaces it with
        /// Configuration.DefaultExceptionFactory before a request can be made.
        /// </summary>
        private global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveDepartmentsExternalApi"/> class
        /// using Configuration.Default.BasePath for the base path.
        /// </summary>
        public ActiveDepartmentsExternalApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveDepartmentsExternalApi"/> class
        /// </summary>
        /// <param name="basePath">The base path.</param>
        public ActiveDepartmentsExternalApi(String basePath)
        {
            // Wraps basePath in a new Configuration and merges it with
            // GlobalConfiguration.Instance. The parameterless constructor arrives here with
            // basePath null. The merged BasePath is the address both clients below are built with.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration { BasePath = basePath }
            );
            // Synchronous and asynchronous calls go through separate client instances built from
            // the same merged BasePath. Replacing Configuration later does not rebuild them,
            // although each request also passes the current Configuration to the client.
            this.Client = new global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveDepartmentsExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public ActiveDepartmentsExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration configuration)
        {
            // Unlike the string constructor, a null argument is rejected here before any merge, so
            // the caller must supply a Configuration object.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's configuration is combined with the global instance by
            // MergeConfigurations. This instance keeps and reads the merged result, not the
            // argument itself.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveDepartmentsExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public ActiveDepartmentsExternalApi(global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient client,Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration configuration)
        {
            // All three arguments are required and each is checked before any property is set, so
            // a failed check leaves no partly assigned instance.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // The configuration is stored as given, with no merge against
            // GlobalConfiguration.Instance, and the supplied clients are used as they are. Global
            // settings therefore apply only if the supplied configuration already holds them.
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads the current Configuration on each call, so it reflects a Configuration set
            // after construction, which is not necessarily the base path the clients were built
            // with.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the synchronous client.
        /// </summary>
        /// <value>An instance of the ISynchronousClient</value>
        public global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient Client { get; set; }
    
        /// <summary>
        /// Gets or sets the asynchronous client.
        /// </summary>
        /// <value>An instance of the IAsynchronousClient</value>
        public global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }
    
        /// <summary>
        /// Gets the configuration object
        /// </summary>
        public global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration Configuration { get; set; }
    
        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A multicast delegate would run every handler but return only the last handler's
                // result, which silently drops exceptions from earlier handlers, so the getter
                // refuses combined delegates. Each request reads this property twice, so the check
                // runs on both reads.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                // A null value is allowed and passed back. The request methods then skip the
                // exception step and return the response whatever its status.
                return _exceptionFactory;
            }
            // The setter stores any delegate without checks. A combined delegate is rejected only
            // later, when a request reads the property.
            set { _exceptionFactory = value; }
        }
    
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        public virtual PagedResponseDepartmentsExternalResponse ActiveDepartmentsExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Hands all request building to the WithHttpInfo method and keeps only the
            // deserialized body, so the status code and headers are discarded.
            ApiResponse<PagedResponseDepartmentsExternalResponse> localVarResponse = ActiveDepartmentsExternalGetWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        public virtual global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse> ActiveDepartmentsExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // A fresh RequestOptions per call keeps headers and parameters from one request out of
            // the next. DefaultHeaders from the shared Configuration are copied in first.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var kvp in this.Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(kvp.Key, kvp.Value);

            // The GET carries no body, so it offers no content types.
            String[] _contentTypes = new String[] {
                };

            String localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // SelectHeaderContentType chooses from the list just built. The header is added only
            // when that choice is non-null, which the empty GET list makes the exception rather
            // than the rule.
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Only JSON is accepted, matching the deserialization of the response into
            // PagedResponseDepartmentsExternalResponse.
            String[] _accepts = new String[] {
                    "application/json"
                };
            String localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // Each argument is turned into a key-to-values map, with an empty string as the first
            // argument, and every value is added under its key. A parameter that maps to several
            // values therefore becomes repeated query entries. The four parameters are added in a
            // fixed order: PageNumber, PageSize, InlineCount, SchoolCode. For example, pageNumber
            // 2 and pageSize 50 yield entries keyed PageNumber and PageSize ahead of the other
            // two.
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
                foreach (var _item in _parameter.Value)
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _item);
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
                foreach (var _item in _parameter.Value)
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _item);
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
                foreach (var _item in _parameter.Value)
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _item);
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
                foreach (var _item in _parameter.Value)
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _item);
            // authentication (Token) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The key is looked up once to test and again to add it. The header is sent only
                // when the lookup gives a non-empty string; otherwise the request goes out without
                // an Authorization header.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<PagedResponseDepartmentsExternalResponse>("/ActiveDepartmentsExternal", localVarRequestOptions, this.Configuration);
            // The response is handed to the factory under the operation name before it is
            // returned. If the factory gives back an exception it is thrown; otherwise the
            // response is returned unchanged.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("ActiveDepartmentsExternalGet", localVarResponse);
                if (_exception != null) throw _exception;
            }

            // This is the ApiResponse the client produced, so callers of this method see the
            // status code, the headers and Data together.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of PagedResponseDepartmentsExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseDepartmentsExternalResponse> ActiveDepartmentsExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Unwraps the response the same way as the synchronous method, after awaiting it. An
            // exception thrown from the factory inside the WithHttpInfo call propagates through
            // this task.
            global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse> localVarResponse = await ActiveDepartmentsExternalGetAsyncWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (PagedResponseDepartmentsExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse>> ActiveDepartmentsExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Builds the same request as the synchronous GET, step for step. A change to one must
            // be mirrored in the other to keep both methods sending identical requests.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var kvp in this.Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(kvp.Key, kvp.Value);

            String[] _contentTypes = new String[] {
                };

            String localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            String[] _accepts = new String[] {
                    "application/json"
                };
            String localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
                foreach (var _item in _parameter.Value)
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _item);
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
                foreach (var _item in _parameter.Value)
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _item);
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
                foreach (var _item in _parameter.Value)
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _item);
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
                foreach (var _item in _parameter.Value)
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _item);

            // authentication (Token) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseDepartmentsExternalResponse>("/ActiveDepartmentsExternal", localVarRequestOptions, this.Configuration);

            // The asynchronous GET reports the same operation name as the synchronous one, so a
            // factory cannot tell the two apart by name. The property is read after the await, so
            // a factory swapped in while the request was in flight is the one applied.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("ActiveDepartmentsExternalGet", localVarResponse);
                if (_exception != null) throw _exception;
            }

            // Returned only after the factory has had its chance to throw, so any response that
            // reaches the caller has already passed that check.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">The ActiveDepartmentsExternal request body (optional)</param>
        /// <returns>PagedResponseDepartmentsExternalResponse</returns>
        public virtual PagedResponseDepartmentsExternalResponse ActiveDepartmentsExternalPost(ActiveDepartmentsExternalRequest body = null)
        {
            // The body defaults to null and is passed unchanged to the WithHttpInfo method. Only
            // Data of the resulting response is kept.
            ApiResponse<PagedResponseDepartmentsExternalResponse> localVarResponse = ActiveDepartmentsExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">The ActiveDepartmentsExternal request body (optional)</param>
        /// <returns>ApiResponse of PagedResponseDepartmentsExternalResponse</returns>
        public virtual global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse> ActiveDepartmentsExternalPostWithHttpInfo(ActiveDepartmentsExternalRequest body = null)
        {
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var kvp in this.Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(kvp.Key, kvp.Value);

            // Unlike the GET, the POST declares a JSON body, so Content-Type is chosen from this
            // list.
            String[] _contentTypes = new String[] {
                    "application/json"
                };

            String localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            String[] _accepts = new String[] {
                    "application/json"
                };
            String localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The POST adds no query parameters, so everything the caller sends travels in this
            // body object.
            localVarRequestOptions.Data = body;

            // authentication (Token) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<PagedResponseDepartmentsExternalResponse>("/ActiveDepartmentsExternal", localVarRequestOptions, this.Configuration);
            // The POST uses its own operation name, so a factory can treat it apart from the GET,
            // although both target the same path and response type.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("ActiveDepartmentsExternalPost", localVarResponse);
                if (_exception != null) throw _exception;
            }

            // Same return shape as the GET. Post and PostWithHttpInfo differ only in whether the
            // response wrapper is kept.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">The ActiveDepartmentsExternal request body (optional)</param>
        /// <returns>Task of PagedResponseDepartmentsExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseDepartmentsExternalResponse> ActiveDepartmentsExternalPostAsync(ActiveDepartmentsExternalRequest body = null)
        {
            // Awaits the asynchronous POST and returns only Data, so the status code and headers
            // are lost here too.
            global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse> localVarResponse = await ActiveDepartmentsExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">The ActiveDepartmentsExternal request body (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseDepartmentsExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse>> ActiveDepartmentsExternalPostAsyncWithHttpInfo(ActiveDepartmentsExternalRequest body = null)
        {
            // Mirrors the synchronous POST's request building exactly, but sends through
            // AsynchronousClient instead of Client.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var kvp in this.Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(kvp.Key, kvp.Value);

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            String localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            String[] _accepts = new String[] {
                    "application/json"
                };
            String localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The body is attached exactly as in the synchronous POST, so both methods send the
            // same payload for the same argument.
            localVarRequestOptions.Data = body;

            // authentication (Token) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseDepartmentsExternalResponse>("/ActiveDepartmentsExternal", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                // Uses the same operation name as the synchronous POST, so a factory sees the two
                // methods as one operation.
                Exception _exception = ExceptionFactory("ActiveDepartmentsExternalPost", localVarResponse);
                if (_exception != null) throw _exception;
            }

            // Returns the full ApiResponse, so callers who need the status code or headers should
            // use this method rather than PostAsync.
            return localVarResponse;
        }

    }
}
