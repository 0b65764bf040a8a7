using System;
using System.Linq;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class EmployeesExternalApi : IEmployeesExternalApi
    {
        /// <summary>
        /// Starts as a factory that never produces an exception, so a call made before any
        /// constructor assignment returns the response as is. Every constructor replaces it with
        /// the configuration's default factory.
        /// </summary>
        private Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeesExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <returns></returns>
        public EmployeesExternalApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeesExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath"></param>
        public EmployeesExternalApi(String basePath)
        {
            // Merging layers this instance's settings over the process-wide global configuration,
            // so a null base path here keeps whatever base path the global instance already holds.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Configuration { BasePath = basePath }
            );
            // The synchronous and asynchronous calls each get their own client built from the same
            // merged base path. Changing Configuration afterwards does not rebuild either client.
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeesExternalApi"/> class
        /// using a Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration.</param>
        /// <returns></returns>
        public EmployeesExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration configuration)
        {
            // Checked before merging so a missing configuration fails here with the parameter
            // name, not later inside the merge.
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeesExternalApi"/> class
        /// using a Configuration object
        /// </summary>
        /// <param name="client">An instance of ISynchronousClient.</param>
        /// <param name="asyncClient">An instance of IAsynchronousClient.</param>
        /// <param name="configuration">A <see cref="IReadableConfiguration" /> instance.</param>
        /// <returns></returns>
		public EmployeesExternalApi(ISynchronousClient client,IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // All three dependencies are required: every request path dereferences the client, the
            // async client and the configuration without further null checks.
            if(client == null) throw new ArgumentNullException("client");
            if(asyncClient == null) throw new ArgumentNullException("asyncClient");
            if(configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Unlike the other constructors, this one stores the configuration as given, without
            // merging it over the global instance, so global defaults do not apply.
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads the current Configuration, which may differ from the base path the clients
            // were built with if Configuration was replaced after construction.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public IReadableConfiguration Configuration {get; set;}

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // The getter throws rather than returning a multicast delegate, because invoking
                // one would keep only the last target's exception and silently drop the rest. A
                // single-target delegate or null passes through unchanged.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Gets the sync client
        /// </summary>
        /// <value>An instance of the ISynchronousClient</value>
        public ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the async client
        /// </summary>
        /// <value>An instance of the IAsynchronousClient</value>
        public IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets Current paginated response for employees. Supports filter, pagination and order on all fields. OData version 3 supported.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="employmentStartDateTo"></param>
        /// <param name="pageNumber">Page index (starting from 0)</param>
        /// <param name="pageSize">Number of items per page (more than the maximum allowed value 1000 is interpreted as 1000)</param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="employmentStartDateFrom"> (optional)</param>
        /// <param name="areaOfResponsibilityId"> (optional)</param>
        /// <returns>PagedResponseEmployeeExternalResponse</returns>
        public virtual PagedResponseEmployeeExternalResponse EmployeesExternalGet(LocalDate employmentStartDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, LocalDate? employmentStartDateFrom = null, Guid? areaOfResponsibilityId = null)
        {
            // Discards status code and headers and returns only the deserialized body; use the
            // WithHttpInfo form when those are needed.
            ApiResponse<PagedResponseEmployeeExternalResponse> localVarResponse = EmployeesExternalGetWithHttpInfo(employmentStartDateTo, pageNumber, pageSize, inlineCount, schoolCode, employmentStartDateFrom, areaOfResponsibilityId);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Gets Current paginated response for employees. Supports filter, pagination and order on all fields. OData version 3 supported.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="employmentStartDateTo"></param>
        /// <param name="pageNumber">Page index (starting from 0)</param>
        /// <param name="pageSize">Number of items per page (more than the maximum allowed value 1000 is interpreted as 1000)</param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="employmentStartDateFrom"> (optional)</param>
        /// <param name="areaOfResponsibilityId"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseEmployeeExternalResponse</returns>
        public virtual ApiResponse< PagedResponseEmployeeExternalResponse > EmployeesExternalGetWithHttpInfo(LocalDate employmentStartDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, LocalDate? employmentStartDateFrom = null, Guid? areaOfResponsibilityId = null)
        {
            var localVarRequestOptions = new RequestOptions();

            String[] _contentTypes = new String[] {
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
            };

            // Default headers go in first. Content-Type, Accept and Authorization are added
            // afterwards to the same collection, so a default header with one of those names sits
            // alongside the per-call value rather than being replaced by it.
            foreach (var keyValuePair in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(keyValuePair.Key, keyValuePair.Value);
            }

            // to determine the Content-Type header
            String localVarHttpContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            // The GET form declares no content types, so Content-Type is added only if the
            // selector returns a value for an empty list.
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "EmploymentStartDateFrom", employmentStartDateFrom))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "EmploymentStartDateTo", employmentStartDateTo))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "AreaOfResponsibilityId", areaOfResponsibilityId))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // authentication required
            var localVarAccessToken = this.Configuration.GetApiKeyWithPrefix("Authorization");
            if (!String.IsNullOrEmpty(localVarAccessToken))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<PagedResponseEmployeeExternalResponse>("/EmployeesExternal", localVarRequestOptions, this.Configuration);
            // The response is checked only after the call returns, so a failed status reaches the
            // caller as the factory's exception. If ExceptionFactory is set to null, error
            // responses are returned like successful ones.
            if (ExceptionFactory != null)
            {
                // The operation name passed here lets one factory label which endpoint failed; the
                // GET variants, blocking and async, share the same name.
                Exception exception = ExceptionFactory("EmployeesExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Gets Current paginated response for employees. Supports filter, pagination and order on all fields. OData version 3 supported.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="employmentStartDateTo"></param>
        /// <param name="pageNumber">Page index (starting from 0)</param>
        /// <param name="pageSize">Number of items per page (more than the maximum allowed value 1000 is interpreted as 1000)</param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="employmentStartDateFrom"> (optional)</param>
        /// <param name="areaOfResponsibilityId"> (optional)</param>
        /// <returns>Task of PagedResponseEmployeeExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseEmployeeExternalResponse> EmployeesExternalGetAsync(LocalDate employmentStartDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, LocalDate? employmentStartDateFrom = null, Guid? areaOfResponsibilityId = null)
        {
            // Awaits the full response and unwraps only Data, matching the blocking form.
            ApiResponse<PagedResponseEmployeeExternalResponse> localVarResponse = await EmployeesExternalGetAsyncWithHttpInfo(employmentStartDateTo, pageNumber, pageSize, inlineCount, schoolCode, employmentStartDateFrom, areaOfResponsibilityId);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Gets Current paginated response for employees. Supports filter, pagination and order on all fields. OData version 3 supported.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="employmentStartDateTo"></param>
        /// <param name="pageNumber">Page index (starting from 0)</param>
        /// <param name="pageSize">Number of items per page (more than the maximum allowed value 1000 is interpreted as 1000)</param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"></param>
        /// <param name="employmentStartDateFrom"> (optional)</param>
        /// <param name="areaOfResponsibilityId"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseEmployeeExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<ApiResponse<PagedResponseEmployeeExternalResponse>> EmployeesExternalGetAsyncWithHttpInfo(LocalDate employmentStartDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, LocalDate? employmentStartDateFrom = null, Guid? areaOfResponsibilityId = null)
        {
            var localVarRequestOptions = new RequestOptions();

            String[] _contentTypes = new String[] {
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
            };

            // Same order as the blocking GET: default headers first, then content negotiation,
            // query parameters and authorization.
            foreach (var keyValuePair in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(keyValuePair.Key, keyValuePair.Value);
            }

            // to determine the Content-Type header
            String localVarHttpContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "EmploymentStartDateFrom", employmentStartDateFrom))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "EmploymentStartDateTo", employmentStartDateTo))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "AreaOfResponsibilityId", areaOfResponsibilityId))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // query parameter
            foreach (var kvp in ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
            {
                foreach (var value in kvp.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(kvp.Key, value);
                }
            }
            // authentication required
            var localVarAccessToken = this.Configuration.GetApiKeyWithPrefix("Authorization");
            // As in the blocking form, an empty or missing key means the request carries no
            // Authorization header.
            if (!String.IsNullOrEmpty(localVarAccessToken))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseEmployeeExternalResponse>("/EmployeesExternal", localVarRequestOptions, this.Configuration);
            // Checked after the await, so the factory's exception surfaces when the returned task
            // is awaited.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("EmployeesExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Post an ExternalEmployee_Employee query with OData version 4
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">ODataQuery instance (optional)</param>
        /// <returns>PagedResponseEmployeeExternalResponse</returns>
        public virtual PagedResponseEmployeeExternalResponse EmployeesExternalPost(EmployeesExternalRequest body = null)
        {
            // A null body is allowed by the signature; what is then sent as the request body
            // depends on how the client serializes null Data.
            ApiResponse<PagedResponseEmployeeExternalResponse> localVarResponse = EmployeesExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Post an ExternalEmployee_Employee query with OData version 4
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">ODataQuery instance (optional)</param>
        /// <returns>ApiResponse of PagedResponseEmployeeExternalResponse</returns>
        public virtual ApiResponse< PagedResponseEmployeeExternalResponse > EmployeesExternalPostWithHttpInfo(EmployeesExternalRequest body = null)
        {
            var localVarRequestOptions = new RequestOptions();

            // Unlike the GET forms, the POST forms declare a JSON content type because they carry
            // a body.
            String[] _contentTypes = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
            };

            // Default headers come first here too, so a default Content-Type or Accept would sit
            // alongside the JSON values added below.
            foreach (var keyValuePair in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(keyValuePair.Key, keyValuePair.Value);
            }

            // to determine the Content-Type header
            String localVarHttpContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // body parameter
            localVarRequestOptions.Data = body;

            // authentication required
            var localVarAccessToken = this.Configuration.GetApiKeyWithPrefix("Authorization");
            // The key is read once for the check and again for the header value; both reads go
            // through the same configuration.
            if (!String.IsNullOrEmpty(localVarAccessToken))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<PagedResponseEmployeeExternalResponse>("/EmployeesExternal", localVarRequestOptions, this.Configuration);
            // Error handling mirrors the GET form but reports the operation as
            // EmployeesExternalPost.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("EmployeesExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Post an ExternalEmployee_Employee query with OData version 4
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">ODataQuery instance (optional)</param>
        /// <returns>Task of PagedResponseEmployeeExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseEmployeeExternalResponse> EmployeesExternalPostAsync(EmployeesExternalRequest body = null)
        {
            // Returns only the deserialized body of the posted query.
            ApiResponse<PagedResponseEmployeeExternalResponse> localVarResponse = await EmployeesExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Post an ExternalEmployee_Employee query with OData version 4
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">ODataQuery instance (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseEmployeeExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<ApiResponse<PagedResponseEmployeeExternalResponse>> EmployeesExternalPostAsyncWithHttpInfo(EmployeesExternalRequest body = null)
        {
            var localVarRequestOptions = new RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
            };

            // Header order matches the blocking POST so both forms build identical requests.
            foreach (var keyValuePair in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(keyValuePair.Key, keyValuePair.Value);
            }

            // to determine the Content-Type header
            String localVarHttpContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // body parameter
            localVarRequestOptions.Data = body;

            // authentication required
            var localVarAccessToken = this.Configuration.GetApiKeyWithPrefix("Authorization");
            // Authorization is added only for a non-empty configured key, as in every other call
            // of this class.
            if (!String.IsNullOrEmpty(localVarAccessToken))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseEmployeeExternalResponse>("/EmployeesExternal", localVarRequestOptions, this.Configuration);
            // The factory sees the completed async response; any exception it returns is thrown
            // from the awaiting task.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("EmployeesExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
