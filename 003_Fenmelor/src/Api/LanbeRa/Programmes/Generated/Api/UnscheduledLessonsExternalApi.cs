/*
 * Wraps one HTTP resource path, /UnscheduledLessonsExternal, in typed calls: a GET that takes a
 * date range, paging and filter values as query parameters, and a POST that sends a
 * LessonsExternalRequest as a JSON body; both return a paged response of unscheduled lessons. Each
 * operation comes in four forms: a synchronous and an asynchronous method that build the request,
 * plus a thin wrapper over each that returns only the deserialized Data. Every builder follows the
 * same order: default headers, then Content-Type and Accept, then query parameters or body, then
 * the Authorization header. It then sends through Client or AsynchronousClient and passes the
 * response to ExceptionFactory, which decides whether to throw. All four builders read the shared
 * Configuration, clients and ExceptionFactory properties on each call.
 */
using System;
using System.Threading.Tasks;
using NodaTime;

using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class UnscheduledLessonsExternalApi : IUnscheduledLessonsExternalApi
    {
        /// <summary>
        /// This initializer is a non-null delegate that returns null for any response, so it would
        /// never raise an error; every constructor shown replaces it with
        /// Configuration.DefaultExceptionFactory.
        /// </summary>
        private Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnscheduledLessonsExternalApi"/> class
        /// </summary>
        public UnscheduledLessonsExternalApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnscheduledLessonsExternalApi"/> class
        /// </summary>
        public UnscheduledLessonsExternalApi(String basePath)
        {
            // The instance configuration is built by merging GlobalConfiguration.Instance with a
            // new Configuration that sets only BasePath, so global settings such as default
            // headers and API keys still apply to this instance. The parameterless constructor
            // reaches here with a null basePath.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration { BasePath = basePath }
            );
            // Two separate ApiClient objects are made from the same merged base path: Client
            // serves the synchronous methods and AsynchronousClient the async ones, so replacing
            // one property later does not affect the other.
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Every constructor ends by installing the default exception factory, replacing the
            // field initializer.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnscheduledLessonsExternalApi"/> class
        /// </summary>
        public UnscheduledLessonsExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            // The null check runs before the merge so a null argument fails here with a named
            // ArgumentNullException.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // As in the basePath constructor, the given configuration is merged over
            // GlobalConfiguration.Instance rather than used as is.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            // Both clients take their base path from the merged configuration, not from the
            // argument directly.
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnscheduledLessonsExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public UnscheduledLessonsExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration configuration)
        {
            // All three arguments are required; each null is rejected with its own parameter name
            // before any property is set.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Unlike the other constructors, this one uses the given clients and configuration
            // directly and does not merge with GlobalConfiguration.Instance.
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
            // The base path is read from Configuration on each call, so after Configuration or a
            // client is replaced it may no longer match the path the clients were built with.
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
            // Every request method reads this property before deciding whether to throw, so a
            // multicast delegate is reported on the next API call rather than when it is assigned.
            get
            {
                // GetInvocationList().Length above 1 means several factories were combined, for
                // example with +=; only a single factory is accepted.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                // A null value is returned as is; the request methods then skip error handling
                // entirely and return the raw response.
                return _exceptionFactory;
            }
            // The setter stores any delegate without checking it, including null or a multicast
            // one; the check happens only in the getter.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Gets UnscheduledLessonsExternal.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="departmentId">Optional. Filters based on department ids. (optional)</param>
        /// <param name="hasExternalId">Optional. If true, returned results will contain external id if it exists. (optional)</param>
        /// <returns>PagedResponseUnscheduledLessonExternalResponse</returns>
        public virtual PagedResponseUnscheduledLessonExternalResponse UnscheduledLessonsExternalGet (LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = default(Guid?), bool? hasExternalId = default(bool?))
        {
             // Delegates all request building and error handling to the WithHttpInfo method, so
             // any ApiException comes from there.
             ApiResponse<PagedResponseUnscheduledLessonExternalResponse> localVarResponse = UnscheduledLessonsExternalGetWithHttpInfo(dateFrom, dateTo, pageNumber, pageSize, inlineCount, schoolCode, departmentId, hasExternalId);
             // Only Data is returned; the status code and headers of the ApiResponse are dropped.
             return localVarResponse.Data;
        }

        /// <summary>
        /// Gets UnscheduledLessonsExternal.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="departmentId">Optional. Filters based on department ids. (optional)</param>
        /// <param name="hasExternalId">Optional. If true, returned results will contain external id if it exists. (optional)</param>
        /// <returns>ApiResponse of PagedResponseUnscheduledLessonExternalResponse</returns>
        public virtual Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseUnscheduledLessonExternalResponse> UnscheduledLessonsExternalGetWithHttpInfo(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = default(Guid?), bool? hasExternalId = default(bool?))
        {
            // A new RequestOptions is made for each call, so headers and query values from one
            // request never carry into the next.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers from Configuration go in first, before the Content-Type, Accept and
            // Authorization headers added below.
            foreach (var _header in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            // The list is empty because this GET sends no body.
            String[] _contentTypes = new String[] {
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                "application/json"
            };

            // When SelectHeaderContentType returns null no Content-Type header is added.
            var localVarContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Accept is chosen from the single JSON entry and added only if the selection is
            // non-null.
            var localVarAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // Each parameter is turned by ParameterToMultiMap into key and value-list pairs, and
            // every value is added as its own query entry under that key; DepartmentId and
            // HasExternalId are nullable and optional, while the remaining six are always passed.
            foreach (var kvp in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DepartmentId", departmentId)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            // DateFrom and DateTo are NodaTime LocalDate values; how they are written as text is
            // decided by ParameterToMultiMap.
            foreach (var kvp in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DateFrom", dateFrom)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            foreach (var kvp in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DateTo", dateTo)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            foreach (var kvp in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "HasExternalId", hasExternalId)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            // PageNumber and PageSize are sent as given; this method applies no range check of its
            // own.
            foreach (var kvp in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            foreach (var kvp in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            // InlineCount is a plain bool, so it is passed on every call, whether true or false.
            foreach (var kvp in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            // SchoolCode is passed as given, including when it is null or empty; this method
            // applies no check.
            foreach (var kvp in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);

            // The Authorization header is added only when Configuration holds a non-empty key with
            // prefix under that name; otherwise the request goes out without it. The key is
            // fetched twice, once for the test and once for the value.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));

            // The path is relative; the client joins it with its base path, and Configuration is
            // passed along with the options.
            var localVarResponse = this.Client.Get<PagedResponseUnscheduledLessonExternalResponse>("/UnscheduledLessonsExternal", localVarRequestOptions, this.Configuration);
            // The factory gets the operation name and the full response; the async GET passes the
            // same name, so the factory cannot tell the two apart.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UnscheduledLessonsExternalGet", localVarResponse);
                // A non-null result is thrown; when the factory returns null the response is
                // returned as is, whatever its status.
                if (exception != null) throw exception;
            }
            // The full ApiResponse is returned so callers can inspect status and headers as well
            // as Data.
            return localVarResponse;
        }

        /// <summary>
        /// Gets UnscheduledLessonsExternal.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="departmentId">Optional. Filters based on department ids. (optional)</param>
        /// <param name="hasExternalId">Optional. If true, returned results will contain external id if it exists. (optional)</param>
        /// <returns>Task of PagedResponseUnscheduledLessonExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseUnscheduledLessonExternalResponse> UnscheduledLessonsExternalGetAsync(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = default(Guid?), bool? hasExternalId = default(bool?))
        {
             // Awaits the async builder and, like the synchronous wrapper, keeps only Data.
             ApiResponse<PagedResponseUnscheduledLessonExternalResponse> localVarResponse = await UnscheduledLessonsExternalGetAsyncWithHttpInfo(dateFrom, dateTo, pageNumber, pageSize, inlineCount, schoolCode, departmentId, hasExternalId);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Gets UnscheduledLessonsExternal.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="departmentId">Optional. Filters based on department ids. (optional)</param>
        /// <param name="hasExternalId">Optional. If true, returned results will contain external id if it exists. (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseUnscheduledLessonExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseUnscheduledLessonExternalResponse>> UnscheduledLessonsExternalGetAsyncWithHttpInfo(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = default(Guid?), bool? hasExternalId = default(bool?))
        {
            // This method repeats the synchronous GET builder step for step; a change to headers,
            // query names or error handling must be made in both places to keep them matching.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers are copied in first, as in the synchronous version.
            foreach (var _header in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            // Empty for the same reason as the synchronous GET: no request body.
            String[] _contentTypes = new String[] {
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                "application/json"
            };

            // No Content-Type header is added if selection yields null.
            var localVarContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The global:: prefix resolves ClientUtils from the root namespace; the query names
            // and order match the synchronous version exactly.
            foreach (var kvp in global::Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DepartmentId", departmentId)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            foreach (var kvp in global::Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DateFrom", dateFrom)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            foreach (var kvp in global::Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DateTo", dateTo)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            foreach (var kvp in global::Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "HasExternalId", hasExternalId)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            foreach (var kvp in global::Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            foreach (var kvp in global::Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            foreach (var kvp in global::Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
            foreach (var kvp in global::Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode)) foreach (var value in kvp.Value) localVarRequestOptions.QueryParameters.Add(kvp.Key, value);

            // Same rule as the synchronous GET: the header is sent only for a non-empty key.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));


            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseUnscheduledLessonExternalResponse>("/UnscheduledLessonsExternal", localVarRequestOptions, this.Configuration);

            // Runs only after the awaited request completes, with the same operation name as the
            // synchronous GET.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UnscheduledLessonsExternalGet", localVarResponse);
                // A returned exception is thrown from within the async method, so callers see it
                // when they await the task.
                if (exception != null) throw exception;
            }

            // The response is returned unchanged when the factory raises nothing.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>PagedResponseUnscheduledLessonExternalResponse</returns>
        public virtual PagedResponseUnscheduledLessonExternalResponse UnscheduledLessonsExternalPost (LessonsExternalRequest body = default(LessonsExternalRequest))
        {
             // Delegates to the builder and returns only Data; body may be left as null by
             // default.
             ApiResponse<PagedResponseUnscheduledLessonExternalResponse> localVarResponse = UnscheduledLessonsExternalPostWithHttpInfo(body);
             return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseUnscheduledLessonExternalResponse</returns>
        public virtual Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseUnscheduledLessonExternalResponse> UnscheduledLessonsExternalPostWithHttpInfo(LessonsExternalRequest body = default(LessonsExternalRequest))
        {
            // Fresh options for each POST, as in the GET builders.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers come first here too.
            foreach (var _header in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            // JSON is declared because this request carries a body, unlike the GET.
            String[] _contentTypes = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                "application/json"
            };

            // Content-Type is added only when selection yields a non-null value.
            var localVarContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Accept is handled the same way as in the GET builders.
            var localVarAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The request object is handed to the client as Data for serialization; no query
            // parameters are set for the POST, so all filtering must travel in the body.
            localVarRequestOptions.Data = body;

            // Authorization is added under the same non-empty rule as the GET builders.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));

            // Uses the same path as the GET but with the POST verb, so the two operations differ
            // only in verb and in where their inputs travel.
            var localVarResponse = this.Client.Post<PagedResponseUnscheduledLessonExternalResponse>("/UnscheduledLessonsExternal", localVarRequestOptions, this.Configuration);
            // The factory is consulted with the name UnscheduledLessonsExternalPost.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UnscheduledLessonsExternalPost", localVarResponse);
                // The response is returned only if the factory returns no exception.
                if (exception != null) throw exception;
            }
            // The full response is returned, as in the synchronous GET builder.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of PagedResponseUnscheduledLessonExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseUnscheduledLessonExternalResponse> UnscheduledLessonsExternalPostAsync(LessonsExternalRequest body = default(LessonsExternalRequest))
        {
             // Awaits the async POST builder and discards everything but Data.
             ApiResponse<PagedResponseUnscheduledLessonExternalResponse> localVarResponse = await UnscheduledLessonsExternalPostAsyncWithHttpInfo(body);
             return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseUnscheduledLessonExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseUnscheduledLessonExternalResponse>> UnscheduledLessonsExternalPostAsyncWithHttpInfo(LessonsExternalRequest body = default(LessonsExternalRequest))
        {
            // Mirrors the synchronous POST builder; the two must change together.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers go first, matching the other builders.
            foreach (var _header in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            // JSON content type again, since the body is sent.
            String[] _contentTypes = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                "application/json"
            };

            // Content-Type is added only for a non-null selection.
            var localVarContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // Accept is added the same way.
            var localVarAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The optional body is set as request Data, as in the synchronous POST.
            localVarRequestOptions.Data = body;

            // The header is added only when a non-empty key exists.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));


            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseUnscheduledLessonExternalResponse>("/UnscheduledLessonsExternal", localVarRequestOptions, this.Configuration);

            // The same operation name is used for the synchronous and async POST.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UnscheduledLessonsExternalPost", localVarResponse);
                // A non-null exception surfaces to the caller when the task is awaited.
                if (exception != null) throw exception;
            }

            // Returns the whole ApiResponse for callers that need status or headers.
            return localVarResponse;
        }

    }
}
