/*
 * Wraps the /AreasOfResponsibilityExternal endpoint in typed calls: a paged GET filtered by page
 * number, page size, inline count and school code, and a POST that carries an optional request
 * body, each in a synchronous and an asynchronous form. Each plain method delegates to its
 * WithHttpInfo twin and returns only the deserialized Data. The twin builds a fresh RequestOptions
 * from the configuration's default headers, content negotiation headers, query parameters or body,
 * and an Authorization key. Synchronous calls go through Client and asynchronous calls through
 * AsynchronousClient, and both read the shared Configuration. After each response, the
 * ExceptionFactory hook may turn it into an exception before it reaches the caller.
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
    public class AreasOfResponsibilityExternalApi : IAreasOfResponsibilityExternalApi, IAreasOfResponsibilityExternalApiSync, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor, IAreasOfResponsibilityExternalApiAsync
    {
        /// <summary>
        /// Every constructor overwrites this with Configuration.DefaultExceptionFactory, so a newly
        /// built instance never uses this lambda, which returns null for any response and so never
        /// raises.
        /// </summary>
        private Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AreasOfResponsibilityExternalApi"/> class
        /// using Configuration object
        /// </summary>
        public AreasOfResponsibilityExternalApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AreasOfResponsibilityExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath">The base path</param>
        public AreasOfResponsibilityExternalApi(String basePath)
        {
            // Reached directly or from the parameterless constructor, which passes a null path;
            // the (string) cast there is needed because a bare null would match both this overload
            // and the Configuration one. The supplied path is layered with
            // GlobalConfiguration.Instance through MergeConfigurations, and the merged result, not
            // basePath itself, supplies BasePath to the clients below.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration { BasePath = basePath }
            );
            // Two separate ApiClient instances are built from the same merged BasePath. Client
            // serves the synchronous methods and AsynchronousClient the Async ones, so replacing
            // one property does not change the other path.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Replaces the null-returning field initializer, so responses are checked by the
            // default factory unless the caller sets ExceptionFactory afterwards.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AreasOfResponsibilityExternalApi"/> class
        /// using a Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public AreasOfResponsibilityExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration configuration)
        {
            // A null configuration is rejected here rather than passed on into
            // MergeConfigurations.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's configuration is merged with GlobalConfiguration.Instance instead of
            // being used as given, so Configuration holds the merged result, not the object that
            // was passed in.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            // As in the base-path constructor, each client is created from the merged BasePath
            // rather than from the caller's object directly.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AreasOfResponsibilityExternalApi"/> class
        /// using a Configuration object
        /// </summary>
        /// <param name="client">An instance of ISynchronousClient</param>
        /// <param name="asyncClient">An instance of IAsynchronousClient</param>
        /// <param name="configuration">An instance of Configuration</param>
        public AreasOfResponsibilityExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration configuration)
        {
            // All three dependencies are required, and each null is reported with its own
            // parameter name before any property is set.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Unlike the other constructors, this one stores the configuration as given without
            // merging it with GlobalConfiguration.Instance, and it uses the injected clients
            // without reading BasePath here.
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the AsynchronousClient
        /// </summary>
        /// <value>An instance of the AsynchronousClient</value>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets the Client.
        /// </summary>
        /// <value>An instance of the ISynchronousClient</value>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads from Configuration on each call, so the result reflects a Configuration later
            // replaced through its setter.
            return Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A delegate with more than one target is refused on read rather than on write. A
                // multicast value can therefore be assigned without error, but the next API call
                // then throws at the null check that comes before the factory is invoked.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Null is accepted and turns off the post-response check in every call method, so
            // responses are then returned whatever their content.
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>PagedResponseAreaOfResponsibilityExternalResponse</returns>
        public virtual PagedResponseAreaOfResponsibilityExternalResponse AreasOfResponsibilityExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Returns only Data from the full response; status code and headers stay available
            // through the WithHttpInfo variant, and any exception raised there propagates
            // unchanged.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse> localVarResponse = AreasOfResponsibilityExternalGetWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of PagedResponseAreaOfResponsibilityExternalResponse</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse> AreasOfResponsibilityExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Each call builds fresh RequestOptions, so headers and query entries from one request
            // never carry over to the next.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Default headers are added first, and Content-Type, Accept and Authorization are
            // added after them to the same HeaderParameters.
            foreach (var _header in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            // A GET sends no body, so no content types are offered. Content-Type is then added
            // only if SelectHeaderContentType still returns a non-null value for the empty list.
            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The four filters go into the query string in the order PageNumber, PageSize,
            // InlineCount, SchoolCode, all through the shared helper at the bottom of the class.
            AddQueryParameters(localVarRequestOptions, pageNumber, pageSize, inlineCount, schoolCode);

            // authentication required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The prefixed key is looked up twice, once for the emptiness test and once for
                // the value. A null or empty key means the request is sent without an
                // Authorization header.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<PagedResponseAreaOfResponsibilityExternalResponse>("/AreasOfResponsibilityExternal", localVarRequestOptions, this.Configuration);
            // ExceptionFactory is read through its property here and again on the next line, so
            // the multicast check runs on each read. The factory receives the operation name and
            // the response; a non-null return is thrown, and otherwise the response goes back to
            // the caller.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AreasOfResponsibilityExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of PagedResponseAreaOfResponsibilityExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseAreaOfResponsibilityExternalResponse> AreasOfResponsibilityExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Awaits the WithHttpInfo variant and unwraps Data, mirroring the synchronous method.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse> localVarResponse = await AreasOfResponsibilityExternalGetAsyncWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (PagedResponseAreaOfResponsibilityExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse>> AreasOfResponsibilityExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var _header in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            // Unlike the synchronous GET, this adds every listed type directly instead of letting
            // ClientUtils choose one. With the empty content-type list no Content-Type header is
            // added, and the single Accept entry yields one Accept header of application/json.
            foreach (var _contentType in _contentTypes)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            foreach (var _accept in _accepts)
                localVarRequestOptions.HeaderParameters.Add("Accept", _accept);

            // Uses the same query construction as the synchronous GET, so both forms produce
            // identical query parameters for the same arguments.
            AddQueryParameters(localVarRequestOptions, pageNumber, pageSize, inlineCount, schoolCode);

            // authentication required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseAreaOfResponsibilityExternalResponse>("/AreasOfResponsibilityExternal", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                // The operation name passed to the factory is the same as in the synchronous GET,
                // so a factory cannot tell the two apart by name.
                Exception exception = ExceptionFactory("AreasOfResponsibilityExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>PagedResponseAreaOfResponsibilityExternalResponse</returns>
        public virtual PagedResponseAreaOfResponsibilityExternalResponse AreasOfResponsibilityExternalPost(AreasOfResponsibilityExternalRequest body = null)
        {
            // The body is optional, and a null body still goes through the same request path.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse> localVarResponse = AreasOfResponsibilityExternalPostWithHttpInfo(body);
            // Unwraps Data, so response status and headers are discarded here.
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseAreaOfResponsibilityExternalResponse</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse> AreasOfResponsibilityExternalPostWithHttpInfo(AreasOfResponsibilityExternalRequest body = null)
        {
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var _header in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            // Unlike GET, this declares application/json as its content type, since this call can
            // carry a request body.
            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            // SelectHeaderContentType chooses from the single declared type, and a null result
            // leaves the header out.
            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The request object is attached as Data without a null check. Unlike GET, no query
            // parameters are added, so any filtering travels in the body.
            localVarRequestOptions.Data = body;

            // authentication required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<PagedResponseAreaOfResponsibilityExternalResponse>("/AreasOfResponsibilityExternal", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                // Reports as AreasOfResponsibilityExternalPost, which lets a factory tell POST
                // responses from GET ones.
                Exception exception = ExceptionFactory("AreasOfResponsibilityExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of PagedResponseAreaOfResponsibilityExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseAreaOfResponsibilityExternalResponse> AreasOfResponsibilityExternalPostAsync(AreasOfResponsibilityExternalRequest body = null)
        {
            // Awaits the asynchronous WithHttpInfo variant and returns only its Data.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse> localVarResponse = await AreasOfResponsibilityExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseAreaOfResponsibilityExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse>> AreasOfResponsibilityExternalPostAsyncWithHttpInfo(AreasOfResponsibilityExternalRequest body = null)
        {
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var _header in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            // Both arrays hold exactly one entry here, so this loop and the next each add one
            // header: Content-Type and Accept, both application/json.
            foreach (var _contentType in _contentTypes)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            foreach (var _accept in _accepts)
                localVarRequestOptions.HeaderParameters.Add("Accept", _accept);

            // Attached after the headers and before authentication, in the same order as the
            // synchronous POST.
            localVarRequestOptions.Data = body;

            // authentication required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseAreaOfResponsibilityExternalResponse>("/AreasOfResponsibilityExternal", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                // Uses the same operation name as the synchronous POST, so the factory treats both
                // forms alike.
                Exception exception = ExceptionFactory("AreasOfResponsibilityExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }
            return localVarResponse;
        }

        /// <summary>
        /// Shared by both GET variants so their query strings stay identical. The integer and
        /// boolean arguments are boxed to object when passed on, and schoolCode is passed through
        /// unchecked.
        /// </summary>
        private static void AddQueryParameters(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions, int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            AddQueryParameter(localVarRequestOptions, "PageNumber", pageNumber);
            AddQueryParameter(localVarRequestOptions, "PageSize", pageSize);
            AddQueryParameter(localVarRequestOptions, "InlineCount", inlineCount);
            AddQueryParameter(localVarRequestOptions, "SchoolCode", schoolCode);
        }

        private static void AddQueryParameter(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions, string name, object value)
        {
            // ParameterToMultiMap turns one value into a multimap whose keys may each hold several
            // values. The nested loops flatten it so that each value becomes its own
            // QueryParameters entry under its key; for example, a result with one key holding one
            // value adds exactly one entry.
            foreach (var _kvp in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", name, value))
            {
                foreach (var _kvpValue in _kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(_kvp.Key, _kvpValue);
                }
            }
        }
    }
}
