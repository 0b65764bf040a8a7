/*
 * Wraps the /RoomsExternal endpoint, offering a GET that pages through rooms by school and
 * optional department and a POST that sends a request body, each in four forms. The plain and
 * Async methods only unwrap Data from their WithHttpInfo partners, which do the work. Each
 * WithHttpInfo method builds a RequestOptions from the shared Configuration (default headers,
 * content negotiation, query or body, bearer key), sends it through Client or AsynchronousClient,
 * then passes the response to ExceptionFactory. The constructors must set Configuration, both
 * clients and ExceptionFactory before any call, because every request reads all of them.
 */
using System;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class RoomsExternalApi : IRoomsExternalApi, IRoomsExternalApiSync, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor, IRoomsExternalApiAsync
    {
        /// <summary>
        /// Field default is a factory that returns null for every response, so no response would
        /// raise an exception; all three constructors overwrite it with
        /// Configuration.DefaultExceptionFactory.
        /// </summary>
        private Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="RoomsExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <returns></returns>
        public RoomsExternalApi() : this((string) null)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoomsExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath"></param>
        /// <returns></returns>
        public RoomsExternalApi(String basePath)
        {
            // A null basePath still goes through MergeConfigurations with
            // GlobalConfiguration.Instance, so the parameterless constructor takes all of its
            // settings from the global instance as merged here.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration { BasePath = basePath}
            );
            // The synchronous and asynchronous clients are two separate ApiClient objects built
            // from the same merged base path; they are not rebuilt if Configuration is replaced
            // later, so GetBasePath can then differ from the address the clients use.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Replaces the null-returning field default, so failed responses can surface as
            // exceptions from the request methods.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoomsExternalApi"/> class
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public RoomsExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration configuration)
        {
            // Rejects null before merging, unlike the basePath constructor, which accepts a null
            // path.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's configuration is layered over GlobalConfiguration.Instance, and the
            // result is what the request methods read, not the object that was passed in.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            // As in the basePath constructor, both clients take their address from the merged
            // BasePath, not from the caller's object alone.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoomsExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public RoomsExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration configuration)
        {
            // All three arguments are required here because each request method dereferences its
            // client and Configuration without further checks.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Unlike the other constructors, this one stores the given clients and configuration
            // as they are, with no merge with GlobalConfiguration.Instance, so global defaults are
            // not applied.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            // Set here as well, so injected clients still get the default mapping from responses
            // to exceptions.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API asynchronously.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads the current Configuration, so a later assignment to Configuration changes this
            // value even though Client and AsynchronousClient keep the address they were built
            // with.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration Configuration {get; set;}

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory ExceptionFactory
        {
            // The getter runs on every request, twice per call: once for the null test and once to
            // invoke it.
            get
            {
                // A combined delegate (built with += or Delegate.Combine) has more than one entry
                // in its invocation list, and only one returned exception could be thrown, so such
                // a value is refused on read rather than on assignment.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    // The setter accepts any value, so this exception appears at the first request
                    // after a multicast delegate was assigned, not where it was set.
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                // May return null when null was assigned; the request methods then skip exception
                // mapping and return the raw response.
                return _exceptionFactory;
            }
            // Assigning null turns off exception mapping, so every response, whatever its status,
            // is returned to the caller.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size for pagination</param>
        /// <param name="inlineCount">Return total item count or not</param>
        /// <param name="schoolCode">Unique Studica school number</param>
        /// <param name="departmentId">Unique Department ID (optional)</param>
        /// <returns>PagedResponseRoomExternalResponse</returns>
        public virtual PagedResponseRoomExternalResponse RoomsExternalGet (int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = null)
        {
             // All request building and error handling happen in RoomsExternalGetWithHttpInfo;
             // this method only drops the status and headers.
             ApiResponse<PagedResponseRoomExternalResponse> localVarResponse = RoomsExternalGetWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode, departmentId);
             // If ExceptionFactory returns no exception for a failed response, this returns
             // whatever Data the client set, which may be null.
             return localVarResponse.Data;
        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size for pagination</param>
        /// <param name="inlineCount">Return total item count or not</param>
        /// <param name="schoolCode">Unique Studica school number</param>
        /// <param name="departmentId">Unique Department ID (optional)</param>
        /// <returns>ApiResponse of PagedResponseRoomExternalResponse</returns>
        public virtual ApiResponse< PagedResponseRoomExternalResponse > RoomsExternalGetWithHttpInfo (int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = null)
        {

            // A fresh RequestOptions per call keeps headers and query values from leaking between
            // requests that share this instance.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Default headers go in first, before Content-Type, Accept and Authorization are added
            // to the same collection.
            foreach(var headerParamItem in Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(headerParamItem.Key, headerParamItem.Value);

            // The GET sends no body, so the content-type list is empty.
            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            // A Content-Type header is added only when SelectHeaderContentType returns non-null
            // for the empty list.
            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Accept is chosen from the single JSON entry, so the server is asked for JSON.
            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // Each ParameterToMultiMap call uses an empty collection format and returns
            // name-to-values pairs; every value is added, so one name can yield several query
            // entries. DepartmentId is handled first and is the only optional query value.
            foreach (var _parSet in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "DepartmentId", departmentId))
                foreach (var _par in _parSet.Value)
                    localVarRequestOptions.QueryParameters.Add(_parSet.Key, _par);
            // For example, pageNumber 2 and pageSize 50 produce entries under PageNumber and
            // PageSize in that order; no range check is made here, so zero or negative values are
            // sent as given.
            foreach (var _parSet in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
                foreach (var _par in _parSet.Value)
                    localVarRequestOptions.QueryParameters.Add(_parSet.Key, _par);
            foreach (var _parSet in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
                foreach (var _par in _parSet.Value)
                    localVarRequestOptions.QueryParameters.Add(_parSet.Key, _par);
            // Adds the bool under InlineCount whether true or false; the string form comes from
            // ParameterToMultiMap.
            foreach (var _parSet in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
                foreach (var _par in _parSet.Value)
                    localVarRequestOptions.QueryParameters.Add(_parSet.Key, _par);
            // schoolCode is passed without any check, so a null or empty code reaches
            // ParameterToMultiMap unchanged.
            foreach (var _parSet in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
                foreach (var _par in _parSet.Value)
                    localVarRequestOptions.QueryParameters.Add(_parSet.Key, _par);

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Runs only when the prefixed key is non-empty; otherwise the request goes out
                // with no Authorization header. The key is looked up again here rather than reused
                // from the test.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<PagedResponseRoomExternalResponse>("/RoomsExternal", localVarRequestOptions, this.Configuration);

            // The check and the call each read the ExceptionFactory property, so each can throw if
            // a multicast delegate was assigned.
            if (ExceptionFactory != null)
            {
                // The synchronous and asynchronous GET both pass the name "RoomsExternalGet", so a
                // factory cannot tell them apart by name.
                Exception exception = ExceptionFactory("RoomsExternalGet", localVarResponse);
                // A non-null result is thrown here; a null result means the response is treated as
                // a success.
                if (exception != null) throw exception;
            }

            // Returned with status and headers intact, for callers that need more than the
            // deserialized body.
            return localVarResponse;
        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size for pagination</param>
        /// <param name="inlineCount">Return total item count or not</param>
        /// <param name="schoolCode">Unique Studica school number</param>
        /// <param name="departmentId">Unique Department ID (optional)</param>
        /// <returns>Task of PagedResponseRoomExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseRoomExternalResponse> RoomsExternalGetAsync (int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = null)
        {
             // Awaits the full request in RoomsExternalGetAsyncWithHttpInfo and returns only Data;
             // exceptions from ExceptionFactory propagate through the await.
             ApiResponse<PagedResponseRoomExternalResponse> localVarResponse = await RoomsExternalGetAsyncWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode, departmentId);
             return localVarResponse.Data;

        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size for pagination</param>
        /// <param name="inlineCount">Return total item count or not</param>
        /// <param name="schoolCode">Unique Studica school number</param>
        /// <param name="departmentId">Unique Department ID (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseRoomExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<ApiResponse<PagedResponseRoomExternalResponse>> RoomsExternalGetAsyncWithHttpInfo (int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = null)
        {

            // Builds its request the same way as RoomsExternalGetWithHttpInfo, with the same
            // header and query order, and differs only in using AsynchronousClient.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Default headers are read from Configuration at call time, so changes to
            // Configuration between calls take effect on the next request.
            foreach(var headerParamItem in Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(headerParamItem.Key, headerParamItem.Value);

            // No body on GET, so no content type is offered.
            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            // As in the synchronous path, Content-Type is set only if selection yields a value.
            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Requests a JSON response, matching the synchronous path.
            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // DepartmentId, PageNumber, PageSize, InlineCount and SchoolCode are added in the same
            // order as the synchronous GET, so both paths build the same query.
            foreach (var _parSet in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "DepartmentId", departmentId))
                foreach (var _par in _parSet.Value)
                    localVarRequestOptions.QueryParameters.Add(_parSet.Key, _par);
            // pageNumber is added under PageNumber without validation.
            foreach (var _parSet in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
                foreach (var _par in _parSet.Value)
                    localVarRequestOptions.QueryParameters.Add(_parSet.Key, _par);
            // pageSize is added under PageSize without validation.
            foreach (var _parSet in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
                foreach (var _par in _parSet.Value)
                    localVarRequestOptions.QueryParameters.Add(_parSet.Key, _par);
            // inlineCount is sent under InlineCount for both true and false.
            foreach (var _parSet in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
                foreach (var _par in _parSet.Value)
                    localVarRequestOptions.QueryParameters.Add(_parSet.Key, _par);
            // schoolCode is sent under SchoolCode as given.
            foreach (var _parSet in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
                foreach (var _par in _parSet.Value)
                    localVarRequestOptions.QueryParameters.Add(_parSet.Key, _par);

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The bearer header is added only for a non-empty prefixed key, as in the
                // synchronous GET.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseRoomExternalResponse>("/RoomsExternal", localVarRequestOptions, this.Configuration);

            // The exception hook runs after the awaited response, on the continuation, not before
            // the request is sent.
            if (ExceptionFactory != null)
            {
                // Same operation name as the synchronous GET, so one factory rule covers both.
                Exception exception = ExceptionFactory("RoomsExternalGet", localVarResponse);
                // A null result lets the response through unchanged.
                if (exception != null) throw exception;
            }

            // The Task completes with the full ApiResponse, including status and headers.
            return localVarResponse;
        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>PagedResponseRoomExternalResponse</returns>
        public virtual PagedResponseRoomExternalResponse RoomsExternalPost (RoomsExternalRequest body = null)
        {
             // All work happens in RoomsExternalPostWithHttpInfo; this keeps only the deserialized
             // body.
             ApiResponse<PagedResponseRoomExternalResponse> localVarResponse = RoomsExternalPostWithHttpInfo(body);
             // Same reply type as the GET, so callers read a paged room response either way.
             return localVarResponse.Data;
        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseRoomExternalResponse</returns>
        public virtual ApiResponse< PagedResponseRoomExternalResponse > RoomsExternalPostWithHttpInfo (RoomsExternalRequest body = null)
        {

            // A new RequestOptions for each POST, not shared with other calls.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Default headers are copied first, as in the GET methods.
            foreach(var headerParamItem in Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(headerParamItem.Key, headerParamItem.Value);

            // Unlike the GET, the POST offers a JSON content type because it carries a body.
            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            // When selection returns a value, the body is sent with that Content-Type.
            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Accept is set from the JSON entry, as for the GET.
            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // body is optional and its default is null, so a call with no argument puts null into
            // Data; what the client sends for it is up to Client.Post. No query values are added
            // for the POST.
            localVarRequestOptions.Data = body;

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Bearer header only when a non-empty prefixed key exists in Configuration.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<PagedResponseRoomExternalResponse>("/RoomsExternal", localVarRequestOptions, this.Configuration);

            // The factory is read twice here as well, so a multicast delegate throws at this
            // point.
            if (ExceptionFactory != null)
            {
                // The operation name is "RoomsExternalPost", which keeps POST failures apart from
                // GET ones in the factory.
                Exception exception = ExceptionFactory("RoomsExternalPost", localVarResponse);
                // Throws only when the factory returns an exception; otherwise the response is
                // returned.
                if (exception != null) throw exception;
            }

            // The full response goes back for callers of the WithHttpInfo form.
            return localVarResponse;
        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of PagedResponseRoomExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseRoomExternalResponse> RoomsExternalPostAsync (RoomsExternalRequest body = null)
        {
             // Awaits RoomsExternalPostAsyncWithHttpInfo and unwraps Data; a null body is passed
             // on unchanged.
             ApiResponse<PagedResponseRoomExternalResponse> localVarResponse = await RoomsExternalPostAsyncWithHttpInfo(body);
             // Data may be null when the factory lets a failed response through.
             return localVarResponse.Data;

        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseRoomExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<ApiResponse<PagedResponseRoomExternalResponse>> RoomsExternalPostAsyncWithHttpInfo (RoomsExternalRequest body = null)
        {

            // The same steps as RoomsExternalPostWithHttpInfo, sent through
            // AsynchronousClient.PostAsync instead.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Headers come from Configuration as it stands when the call begins.
            foreach(var headerParamItem in Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(headerParamItem.Key, headerParamItem.Value);

            // JSON is the only content type offered for the request body.
            String[] _contentTypes = new String[] {
                "application/json"
            };
            // JSON is the only accepted response type.
            String[] _accepts = new String[] {
                "application/json"
            };

            // Content-Type is added only if selection returns a value.
            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Accept is added only if selection returns a value.
            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The body is attached as given, including null.
            localVarRequestOptions.Data = body;

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Prefixed key from Configuration, added only when non-empty.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseRoomExternalResponse>("/RoomsExternal", localVarRequestOptions, this.Configuration);

            // Exception mapping runs after the awaited POST completes.
            if (ExceptionFactory != null)
            {
                // Shares the name "RoomsExternalPost" with the synchronous POST.
                Exception exception = ExceptionFactory("RoomsExternalPost", localVarResponse);
                // A thrown exception faults the returned Task.
                if (exception != null) throw exception;
            }

            // The Task's result is the full ApiResponse with status, headers and Data.
            return localVarResponse;
        }

    }
}
