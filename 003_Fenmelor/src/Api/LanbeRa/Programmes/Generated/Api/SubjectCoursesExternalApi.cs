using System;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class SubjectCoursesExternalApi : ISubjectCoursesExternalApi, ISubjectCoursesExternalApiSync, IApiAccessor, ISubjectCoursesExternalApiAsync
    {
        /// <summary>
        /// Until a constructor runs, the factory returns null for every response, so no call would
        /// ever throw; each constructor replaces it with the default factory.
        /// </summary>
        private Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="SubjectCoursesExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <returns></returns>
        public SubjectCoursesExternalApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubjectCoursesExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath"></param>
        /// <returns></returns>
        public SubjectCoursesExternalApi(String basePath)
        {
            // The global settings are merged with an instance that carries only the base path, so
            // a null basePath from the parameterless constructor leaves the merge to decide the
            // address.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration { BasePath = basePath }
            );
            // The synchronous and asynchronous clients are separate instances but share the merged
            // base path, so both kinds of call reach the same host.
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubjectCoursesExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public SubjectCoursesExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            // Unlike the string constructor, this one refuses null because the supplied
            // configuration is merged directly with the global one.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Values in the supplied configuration are merged over GlobalConfiguration.Instance,
            // so settings left unset here can still come from the global instance.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubjectCoursesExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public SubjectCoursesExternalApi(ISynchronousClient client, IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // Injected clients are used as given, so this constructor checks all three arguments
            // rather than building defaults.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // The configuration is stored without merging it with GlobalConfiguration.Instance, so
            // global defaults do not apply to instances built this way.
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets or sets the asynchronous client.
        /// </summary>
        /// <value>An instance of the IAsynchronousClient</value>
        public IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets or sets the API client.
        /// </summary>
        /// <value>An instance of the ISynchronousClient</value>
        public ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads the current Configuration, so replacing that property later changes the path
            // reported here but not the address the clients were built with.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A delegate built by combining several handlers would return only the last
                // handler's exception, so the getter rejects it instead of silently dropping the
                // earlier ones. A null factory is allowed and makes the request methods return
                // every response unchecked.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDateFrom"></param>
        /// <param name="startDateTo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="lmsIndicator"> (optional)</param>
        /// <returns>PagedResponseSubjectCourseExternalResponse</returns>
        public virtual PagedResponseSubjectCourseExternalResponse SubjectCoursesExternalGet(NodaTime.LocalDate startDateFrom, NodaTime.LocalDate startDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, bool? lmsIndicator = null)
        {
            // Only the deserialized body is returned; status code and headers are dropped, so
            // callers who need them use the WithHttpInfo variant.
            ApiResponse<PagedResponseSubjectCourseExternalResponse> localVarResponse = SubjectCoursesExternalGetWithHttpInfo(startDateFrom, startDateTo, pageNumber, pageSize, inlineCount, schoolCode, lmsIndicator);
            return localVarResponse.Data;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDateFrom"></param>
        /// <param name="startDateTo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="lmsIndicator"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseSubjectCourseExternalResponse</returns>
        public virtual ApiResponse< PagedResponseSubjectCourseExternalResponse > SubjectCoursesExternalGetWithHttpInfo(NodaTime.LocalDate startDateFrom, NodaTime.LocalDate startDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, bool? lmsIndicator = null)
        {
            RequestOptions localVarRequestOptions = new RequestOptions();

            // Default headers are copied first, so a default named Content-Type, Accept or
            // Authorization is already present when the method adds its own.
            foreach (var defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);
            }

            // A GET carries no body, so the list of content types is empty and no Content-Type
            // header should be chosen from it.
            String[] localVarHttpContentTypes = new String[] {
            };

            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Every parameter goes through the same helper, so the nullable lmsIndicator may add
            // no query entry when it is null, while the value-type parameters always produce one.
            AddQueryParameters(localVarRequestOptions, "StartDateFrom", startDateFrom);
            AddQueryParameters(localVarRequestOptions, "StartDateTo", startDateTo);
            AddQueryParameters(localVarRequestOptions, "LmsIndicator", lmsIndicator);
            AddQueryParameters(localVarRequestOptions, "PageNumber", pageNumber);
            AddQueryParameters(localVarRequestOptions, "PageSize", pageSize);
            AddQueryParameters(localVarRequestOptions, "InlineCount", inlineCount);
            // schoolCode is passed as given even when null or empty; whether it becomes a query
            // entry depends on ParameterToMultiMap.
            AddQueryParameters(localVarRequestOptions, "SchoolCode", schoolCode);

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            ApiResponse<PagedResponseSubjectCourseExternalResponse> localVarResponse = this.Client.Get<PagedResponseSubjectCourseExternalResponse>("/SubjectCoursesExternal", localVarRequestOptions, this.Configuration);

            // Reading ExceptionFactory can throw InvalidOperationException when a multicast
            // delegate was assigned, so that error surfaces only after the request was sent.
            if (this.ExceptionFactory != null)
            {
                // The operation name passed to the factory lets one factory tell GET failures from
                // POST failures on the same path.
                Exception exception = this.ExceptionFactory("SubjectCoursesExternalGet", localVarResponse);
                if (exception != null)
                {
                    throw exception;
                }
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDateFrom"></param>
        /// <param name="startDateTo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="lmsIndicator"> (optional)</param>
        /// <returns>Task of PagedResponseSubjectCourseExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseSubjectCourseExternalResponse> SubjectCoursesExternalGetAsync(NodaTime.LocalDate startDateFrom, NodaTime.LocalDate startDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, bool? lmsIndicator = null)
        {
            // Awaits without ConfigureAwait, so the rest of this method resumes on the caller's
            // synchronization context if there is one.
            ApiResponse<PagedResponseSubjectCourseExternalResponse> localVarResponse = await SubjectCoursesExternalGetAsyncWithHttpInfo(startDateFrom, startDateTo, pageNumber, pageSize, inlineCount, schoolCode, lmsIndicator);
            return localVarResponse.Data;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDateFrom"></param>
        /// <param name="startDateTo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="lmsIndicator"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseSubjectCourseExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<ApiResponse<PagedResponseSubjectCourseExternalResponse>> SubjectCoursesExternalGetAsyncWithHttpInfo(NodaTime.LocalDate startDateFrom, NodaTime.LocalDate startDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, bool? lmsIndicator = null)
        {
            RequestOptions localVarRequestOptions = new RequestOptions();

            foreach (var defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);
            }

            String[] localVarHttpContentTypes = new String[] {
            };

            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };

            // The asynchronous path adds every listed type instead of selecting one; with the
            // empty list no Content-Type header is added, matching the synchronous GET.
            foreach (var contentType in localVarHttpContentTypes)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", contentType);

            // With one entry this adds a single Accept of application/json; a longer list would
            // add one header entry per type.
            foreach (var accept in localVarHttpHeaderAccepts)
                localVarRequestOptions.HeaderParameters.Add("Accept", accept);

            // The query parameters are added in the same order as the synchronous GET, so both
            // variants build the same query.
            AddQueryParameters(localVarRequestOptions, "StartDateFrom", startDateFrom);
            AddQueryParameters(localVarRequestOptions, "StartDateTo", startDateTo);
            AddQueryParameters(localVarRequestOptions, "LmsIndicator", lmsIndicator);
            AddQueryParameters(localVarRequestOptions, "PageNumber", pageNumber);
            AddQueryParameters(localVarRequestOptions, "PageSize", pageSize);
            AddQueryParameters(localVarRequestOptions, "InlineCount", inlineCount);
            AddQueryParameters(localVarRequestOptions, "SchoolCode", schoolCode);

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            ApiResponse<PagedResponseSubjectCourseExternalResponse> localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseSubjectCourseExternalResponse>("/SubjectCoursesExternal", localVarRequestOptions, this.Configuration);

            if (this.ExceptionFactory != null)
            {
                // The name passed here is the same as in the synchronous GET, so a factory treats
                // both variants alike.
                Exception exception = this.ExceptionFactory("SubjectCoursesExternalGet", localVarResponse);
                if (exception != null)
                {
                    throw exception;
                }
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>PagedResponseSubjectCourseExternalResponse</returns>
        public virtual PagedResponseSubjectCourseExternalResponse SubjectCoursesExternalPost(SubjectCoursesExternalRequest body = null)
        {
            // The body is optional; a null body is passed on as the request data, and what is sent
            // then depends on the client.
            ApiResponse<PagedResponseSubjectCourseExternalResponse> localVarResponse = SubjectCoursesExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseSubjectCourseExternalResponse</returns>
        public virtual ApiResponse< PagedResponseSubjectCourseExternalResponse > SubjectCoursesExternalPostWithHttpInfo(SubjectCoursesExternalRequest body = null)
        {
            RequestOptions localVarRequestOptions = new RequestOptions();

            foreach (var defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);
            }

            // A POST sends the request model, so application/json is offered as the content type;
            // the search criteria travel in the body, not the query string.
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };

            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Assigned after the headers so that the body is set once the Content-Type for it is
            // already chosen.
            localVarRequestOptions.Data = body; // http body (model) parameter

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            ApiResponse<PagedResponseSubjectCourseExternalResponse> localVarResponse = this.Client.Post<PagedResponseSubjectCourseExternalResponse>("/SubjectCoursesExternal", localVarRequestOptions, this.Configuration);

            if (this.ExceptionFactory != null)
            {
                // The POST reports its own operation name so a factory can handle it apart from
                // the GET.
                Exception exception = this.ExceptionFactory("SubjectCoursesExternalPost", localVarResponse);
                if (exception != null)
                {
                    throw exception;
                }
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of PagedResponseSubjectCourseExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseSubjectCourseExternalResponse> SubjectCoursesExternalPostAsync(SubjectCoursesExternalRequest body = null)
        {
            ApiResponse<PagedResponseSubjectCourseExternalResponse> localVarResponse = await SubjectCoursesExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseSubjectCourseExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<ApiResponse<PagedResponseSubjectCourseExternalResponse>> SubjectCoursesExternalPostAsyncWithHttpInfo(SubjectCoursesExternalRequest body = null)
        {
            RequestOptions localVarRequestOptions = new RequestOptions();

            foreach (var defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);
            }

            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };

            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };

            // Adds application/json directly instead of going through ClientUtils, so the two POST
            // variants may differ in the header chosen if that helper were changed.
            foreach (var contentType in localVarHttpContentTypes)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", contentType);

            foreach (var accept in localVarHttpHeaderAccepts)
                localVarRequestOptions.HeaderParameters.Add("Accept", accept);

            // Setting Data is what makes the request carry a body; nothing is added to the query
            // string for the POST.
            localVarRequestOptions.Data = body; // http body (model) parameter

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            ApiResponse<PagedResponseSubjectCourseExternalResponse> localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseSubjectCourseExternalResponse>("/SubjectCoursesExternal", localVarRequestOptions, this.Configuration);

            if (this.ExceptionFactory != null)
            {
                // Same check as the synchronous POST, run only after the awaited call has
                // completed.
                Exception exception = this.ExceptionFactory("SubjectCoursesExternalPost", localVarResponse);
                if (exception != null)
                {
                    throw exception;
                }
            }

            return localVarResponse;
        }

        /// <summary>
        /// A value may expand into several query entries under one or more keys; each one is
        /// appended rather than replacing an earlier entry with the same key.
        /// </summary>
        private static void AddQueryParameters(RequestOptions requestOptions, string name, object value)
        {
            // An empty prefix is passed, so the keys come out as the plain names given by the
            // callers, for example PageNumber or SchoolCode.
            foreach (var parameter in ClientUtils.ParameterToMultiMap("", name, value))
            {
                foreach (var parameterValue in parameter.Value)
                {
                    requestOptions.QueryParameters.Add(parameter.Key, parameterValue);
                }
            }
        }

    }
}
