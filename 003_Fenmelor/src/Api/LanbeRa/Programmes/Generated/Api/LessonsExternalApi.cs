/*
 * Wraps the /LessonsExternal endpoint in typed calls: a GET that sends a date range, paging values
 * and filters as query parameters, and a POST that sends a LessonsExternalRequest as a JSON body,
 * both returning a PagedResponseLessonExternalResponse. Each operation comes in four forms,
 * synchronous or asynchronous and returning either only the data or the whole ApiResponse, and the
 * data-only forms just call the matching WithHttpInfo form and take its Data. Every WithHttpInfo
 * form builds a fresh RequestOptions from the shared Configuration, passes it to Client or
 * AsynchronousClient, and then lets ExceptionFactory decide whether the response becomes an
 * exception. Configuration, the two clients and ExceptionFactory are set by the constructors and
 * are public settable properties, so reassigning them affects every later call.
 */
using System;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class LessonsExternalApi : ILessonsExternalApi, ILessonsExternalApiSync, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor, ILessonsExternalApiAsync
    {
        /// <summary>
        /// Starts as a delegate that returns null for every response, meaning no exception is ever
        /// raised; every constructor here overwrites it with Configuration.DefaultExceptionFactory,
        /// so this value does not survive construction.
        /// </summary>
        private Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="LessonsExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <returns></returns>
        public LessonsExternalApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LessonsExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath"></param>
        /// <returns></returns>
        public LessonsExternalApi(String basePath)
        {
            // Merges the process-wide GlobalConfiguration.Instance with a new Configuration that
            // carries only basePath. The parameterless constructor reaches this with (string)null,
            // because a bare null would match both the String and the Configuration constructor
            // overloads.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.Programmes.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration { BasePath = basePath }
            );
            // The client is built from the merged Configuration.BasePath rather than the raw
            // argument, so a null basePath still gets whatever base path the merge produced.
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            // A second, separate ApiClient serves the async methods; both share the same base path
            // but are distinct instances, so replacing one property leaves the other untouched.
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Replaces the null-returning initial delegate so each response is checked by the
            // default factory from Configuration.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LessonsExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public LessonsExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            // A null configuration is rejected before merging rather than falling back to the
            // global settings alone.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Uses the same argument order as the string constructor, global instance first and
            // the caller's object second, so both constructors combine settings the same way.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.Programmes.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            // As in the string constructor, two independent ApiClient instances are created from
            // the merged base path, one for each calling style.
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LessonsExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public LessonsExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration configuration)
        {
            // Unlike the other constructors, this one stores the arguments as given, with no merge
            // with GlobalConfiguration.Instance; all three must be non-null because requests
            // dereference Configuration and one of the clients without further checks.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The sync methods use client and the async methods use asyncClient, so the two can be
            // different implementations.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            // ExceptionFactory still defaults to DefaultExceptionFactory even with injected
            // clients; assign the property afterwards to change how responses are turned into
            // exceptions.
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
            // Reads the base path from Configuration rather than from either client; after
            // Configuration is reassigned this reflects the new object at once.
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
                // Combined delegates, for example a += b, have more than one entry in the
                // invocation list and make the getter throw. Each request reads this property only
                // after the HTTP call returns, so such a value makes the call fail with
                // InvalidOperationException after the request was already sent.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // The setter accepts any value, including null or a multicast delegate; null turns off
            // the response check in every method, while a multicast value fails only on the next
            // read.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// OK 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="departmentId"> (optional)</param>
        /// <param name="hasExternalId"> (optional)</param>
        /// <returns>PagedResponseLessonExternalResponse</returns>
        public virtual PagedResponseLessonExternalResponse LessonsExternalGet (NodaTime.LocalDate dateFrom, NodaTime.LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = null, bool? hasExternalId = null)
        {
            // Delegates to the WithHttpInfo form and keeps only Data, dropping status code and
            // headers; callers who need those must call LessonsExternalGetWithHttpInfo directly.
            // Any exception from the factory propagates unchanged.
            ApiResponse<PagedResponseLessonExternalResponse> localVarResponse = LessonsExternalGetWithHttpInfo(dateFrom, dateTo, pageNumber, pageSize, inlineCount, schoolCode, departmentId, hasExternalId);
                return localVarResponse.Data;
        }

        /// <summary>
        /// OK 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="departmentId"> (optional)</param>
        /// <param name="hasExternalId"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseLessonExternalResponse</returns>
        public virtual ApiResponse< PagedResponseLessonExternalResponse > LessonsExternalGetWithHttpInfo (NodaTime.LocalDate dateFrom, NodaTime.LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = null, bool? hasExternalId = null)
        {
            // A new RequestOptions per call keeps headers and query values from carrying over
            // between requests, even though Configuration is shared.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Configuration defaults are copied first; the Content-Type, Accept and Authorization
            // entries below go into the same HeaderParameters collection after them.
            foreach (var _defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_defaultHeader.Key, _defaultHeader.Value);
            }

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            // No content types are listed because this GET sends no body; the header is added only
            // if the selector returns non-null for this empty list.
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
                };
            // Only application/json is offered as acceptable; a null from the selector would leave
            // Accept unset.
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // ParameterToMultiMap turns each argument into key and value-list pairs with an empty
            // collection format, and every value is added under its key, so one argument can add
            // several query entries. The optional departmentId and hasExternalId are passed on
            // even when null, leaving that case to ParameterToMultiMap.
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DepartmentId", departmentId))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            // DateFrom and DateTo are NodaTime LocalDate values with no time or zone; their text
            // in the query string comes from ParameterToMultiMap's formatting.
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DateFrom", dateFrom))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DateTo", dateTo))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "HasExternalId", hasExternalId))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            // pageNumber, pageSize and inlineCount are value types and are always sent; no range
            // check is made here, so a zero or negative page number or size goes out as given and
            // the server decides.
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            // Query entries are added in the order of these loops: DepartmentId, DateFrom, DateTo,
            // HasExternalId, PageNumber, PageSize, InlineCount, SchoolCode.
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }

            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // GetApiKeyWithPrefix is called twice, once to test and once to add; when it
                // yields null or empty, the request goes out with no Authorization header instead
                // of failing here.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<PagedResponseLessonExternalResponse>("/LessonsExternal", localVarRequestOptions, this.Configuration);

            // Runs after the HTTP call returns; the factory receives the operation name and the
            // full response and decides whether to throw. A null factory or a null result means
            // the response is returned as is, whatever its status.
            if (ExceptionFactory != null)
            {
                // The name passed is LessonsExternalGet for this and for the async form, so a
                // custom factory cannot tell sync from async calls by name.
                Exception exception = ExceptionFactory("LessonsExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            // Returned whole, with Data, status and headers, both to the data-only wrapper and to
            // callers who need the raw details.
            return localVarResponse;
        }

        /// <summary>
        /// OK 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="departmentId"> (optional)</param>
        /// <param name="hasExternalId"> (optional)</param>
        /// <returns>Task of PagedResponseLessonExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseLessonExternalResponse> LessonsExternalGetAsync (NodaTime.LocalDate dateFrom, NodaTime.LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = null, bool? hasExternalId = null)
        {
            // Awaits the async WithHttpInfo form and unwraps Data, just as the synchronous
            // LessonsExternalGet does.
            ApiResponse<PagedResponseLessonExternalResponse> localVarResponse = await LessonsExternalGetAsyncWithHttpInfo(dateFrom, dateTo, pageNumber, pageSize, inlineCount, schoolCode, departmentId, hasExternalId);
            return localVarResponse.Data;

        }

        /// <summary>
        /// OK 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="departmentId"> (optional)</param>
        /// <param name="hasExternalId"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseLessonExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<ApiResponse<PagedResponseLessonExternalResponse>> LessonsExternalGetAsyncWithHttpInfo (NodaTime.LocalDate dateFrom, NodaTime.LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = null, bool? hasExternalId = null)
        {
            // Builds the same headers and query parameters as LessonsExternalGetWithHttpInfo; the
            // two share no code, so a new or renamed parameter must be added to both.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            foreach (var _defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_defaultHeader.Key, _defaultHeader.Value);
            }

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
                };
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DepartmentId", departmentId))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DateFrom", dateFrom))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "DateTo", dateTo))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "HasExternalId", hasExternalId))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }
            foreach (var _queryParameter in Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
            {
                foreach (var _value in _queryParameter.Value) localVarRequestOptions.QueryParameters.Add(_queryParameter.Key, _value);
            }

            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseLessonExternalResponse>("/LessonsExternal", localVarRequestOptions, this.Configuration);

            // The request above went through AsynchronousClient instead of Client; after this the
            // factory check works exactly as in the synchronous form.
            if (ExceptionFactory != null)
            {
                // Uses the same operation name as the synchronous GET, LessonsExternalGet.
                Exception exception = ExceptionFactory("LessonsExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// OK 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>PagedResponseLessonExternalResponse</returns>
        public virtual PagedResponseLessonExternalResponse LessonsExternalPost (LessonsExternalRequest body = null)
        {
            // A null body is the default and is passed through to the request unchanged.
            ApiResponse<PagedResponseLessonExternalResponse> localVarResponse = LessonsExternalPostWithHttpInfo(body);
                return localVarResponse.Data;
        }

        /// <summary>
        /// OK 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseLessonExternalResponse</returns>
        public virtual ApiResponse< PagedResponseLessonExternalResponse > LessonsExternalPostWithHttpInfo (LessonsExternalRequest body = null)
        {
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            foreach (var _defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_defaultHeader.Key, _defaultHeader.Value);
            }

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
                    "application/json"
                };
            // application/json is the only content type listed, so when the selector returns it
            // the body is declared as JSON.
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
                };
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The body is the LessonsExternalRequest object itself, and serializing it, or
            // handling a null body, is left to the client. The POST sets no query parameters, so
            // every filter travels in this body.
            localVarRequestOptions.Data = body;

            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<PagedResponseLessonExternalResponse>("/LessonsExternal", localVarRequestOptions, this.Configuration);

            // Same post-response check as the GET, under the name LessonsExternalPost for both the
            // sync and async forms.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("LessonsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// OK 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of PagedResponseLessonExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseLessonExternalResponse> LessonsExternalPostAsync (LessonsExternalRequest body = null)
        {
            // Awaits LessonsExternalPostAsyncWithHttpInfo and returns its Data, discarding status
            // and headers.
            ApiResponse<PagedResponseLessonExternalResponse> localVarResponse = await LessonsExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <summary>
        /// OK 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseLessonExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<ApiResponse<PagedResponseLessonExternalResponse>> LessonsExternalPostAsyncWithHttpInfo (LessonsExternalRequest body = null)
        {
            // Mirrors LessonsExternalPostWithHttpInfo step for step, except that the request goes
            // through AsynchronousClient.PostAsync.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            foreach (var _defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_defaultHeader.Key, _defaultHeader.Value);
            }

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
                    "application/json"
                };
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
                };
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.Data = body;

            // authentication (APIKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseLessonExternalResponse>("/LessonsExternal", localVarRequestOptions, this.Configuration);

            // Any exception from the factory is thrown inside this async method, so callers see it
            // when they await the returned task.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("LessonsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
