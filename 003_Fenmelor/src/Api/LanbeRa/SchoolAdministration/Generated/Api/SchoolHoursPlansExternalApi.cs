/*
 * Calls a school administration HTTP API at the path /SchoolHoursPlansExternal. A GET sends paging
 * and school filters as query parameters, and a POST sends a request object as the body. Each
 * operation comes as a sync and an async pair, and the plain methods only unwrap Data from the
 * matching WithHttpInfo method, which does the real work. A WithHttpInfo method builds a fresh
 * RequestOptions from Configuration's default headers, content negotiation headers, parameters and
 * the Authorization key. It then hands the options to Client or AsynchronousClient and lets
 * ExceptionFactory turn the response into an exception.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// The class implements the combined, sync-only, async-only and accessor interfaces at once, so
    /// callers may hold it through any of them. Every request method is virtual, so a subclass can
    /// replace a single call.
    /// </summary>
    public class SchoolHoursPlansExternalApi : ISchoolHoursPlansExternalApi, ISchoolHoursPlansExternalApiSync, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor, ISchoolHoursPlansExternalApiAsync
    {
        /// <summary>
        /// Backing field for ExceptionFactory. Its initial lambda returns null for every response,
        /// which would throw nothing, but every constructor here replaces it with
        /// Configuration.DefaultExceptionFactory, so this value does not survive construction.
        /// </summary>
        private Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolHoursPlansExternalApi"/> class
        /// using Configuration.default
        /// </summary>
        public SchoolHoursPlansExternalApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolHoursPlansExternalApi"/> class
        /// using Configuration.default
        /// </summary>
        public SchoolHoursPlansExternalApi(String basePath)
        {
            // Global settings are merged with a configuration that carries only the given base
            // path. The parameterless constructor reaches here with a null basePath. Later calls
            // read headers, API keys and the base path from this merged result, not from
            // GlobalConfiguration directly.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration { BasePath = basePath }
            );
            // Two separate ApiClient instances are built from the merged base path: one serves the
            // synchronous methods and one the asynchronous ones. Both must be set before any call,
            // because the request methods use them without null checks.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Installing the shared default factory means each request method checks the response
            // for errors after the HTTP call.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolHoursPlansExternalApi"/> class
        /// </summary>
        public SchoolHoursPlansExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration configuration)
        {
            // Unlike the base path constructor, a null configuration is rejected here instead of
            // being merged.
            if (configuration == null)
                throw new ArgumentNullException("configuration");

            // The whole passed configuration is merged with the global one, not just a
            // configuration holding a base path.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            // As in the base path constructor, each direction gets its own ApiClient built from
            // the merged base path.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Set after the clients, like the other constructors, so the object is complete before
            // any request can run.
            ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolHoursPlansExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public SchoolHoursPlansExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration configuration)
        {
            // The caller supplies both clients here instead of ApiClient being built. All three
            // arguments are required because the request methods dereference Client,
            // AsynchronousClient and Configuration without checks.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // The configuration is stored as given, without merging it with GlobalConfiguration.
            // Only its own default headers, keys and base path apply to requests.
            this.Configuration = configuration;
            // Even with injected clients, the default factory is installed, so error handling
            // matches the other constructors.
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
            // Returns the base path held by Configuration. With the two merging constructors, this
            // is the same value both ApiClient instances were created with.
            return this.Configuration.BasePath;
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
                // A delegate with more than one target is refused because invoking a multicast
                // delegate returns only the last target's result. Each request method reads this
                // property after the HTTP call has been made, so a multicast value makes every
                // request fail at that point with InvalidOperationException.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // The setter accepts any value, including null or a multicast delegate. Null turns off
            // the error check in every request method, while a multicast delegate is only rejected
            // when the getter runs.
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="inlineCount">Whether to include the total count.</param>
        /// <param name="schoolCode">School code.</param>
        /// <returns>PagedResponseSchoolHoursPlanExternalResponse</returns>
        public virtual PagedResponseSchoolHoursPlanExternalResponse SchoolHoursPlansExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Thin wrapper: request building and error handling all happen in
            // SchoolHoursPlansExternalGetWithHttpInfo, and only Data is kept from the returned
            // ApiResponse.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model.PagedResponseSchoolHoursPlanExternalResponse> localVarResponse = SchoolHoursPlansExternalGetWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="inlineCount">Whether to include the total count.</param>
        /// <param name="schoolCode">School code.</param>
        /// <returns>ApiResponse of PagedResponseSchoolHoursPlanExternalResponse</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHoursPlanExternalResponse> SchoolHoursPlansExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // A new RequestOptions per call keeps headers and query values of one request out of
            // the next one.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Default headers are copied first, so one named Content-Type, Accept or Authorization
            // is already present when the same name is added below.
            foreach (var defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);
            }

            // The GET sends no body, so no content types are offered. If the selection yields
            // null, no Content-Type header is added.
            string[] _contentTypes = new string[] {
            };
            // JSON is the only response format asked for, matching the type requested from
            // Client.Get below.
            string[] _accepts = new string[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // ParameterToMultiMap expands each argument into keys with lists of values, and every
            // value is added under its key. An argument yielding several values therefore becomes
            // several query entries.
            foreach (var queryParam in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
            {
                foreach (var value in queryParam.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(queryParam.Key, value);
                }
            }
            // Page size goes through the same expansion as the page number; its range is not
            // checked here.
            foreach (var queryParam in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
            {
                foreach (var value in queryParam.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(queryParam.Key, value);
                }
            }
            // The bool is sent like the ints, and its text form comes from ParameterToMultiMap.
            foreach (var queryParam in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
            {
                foreach (var value in queryParam.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(queryParam.Key, value);
                }
            }
            // schoolCode is the only reference-typed argument and is passed on without a null
            // check.
            foreach (var queryParam in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
            {
                foreach (var value in queryParam.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(queryParam.Key, value);
                }
            }

            // authentication (bearer) required
            // bearer required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The key is looked up a second time here rather than reused from the check. When
                // it is null or empty, no Authorization header is set and the request is sent
                // without one.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<PagedResponseSchoolHoursPlanExternalResponse>("/SchoolHoursPlansExternal", localVarRequestOptions, this.Configuration);
            // The factory sees the response before the caller does. If the factory is null, the
            // check is skipped and error responses come back to the caller like successes.
            if (ExceptionFactory != null)
            {
                // The operation name lets the factory say which call failed; the POST methods pass
                // their own name.
                Exception exception = ExceptionFactory("SchoolHoursPlansExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            // Reached only when the factory produced no exception, so the caller gets the full
            // ApiResponse rather than just Data.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="inlineCount">Whether to include the total count.</param>
        /// <param name="schoolCode">School code.</param>
        /// <returns>Task of PagedResponseSchoolHoursPlanExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseSchoolHoursPlanExternalResponse> SchoolHoursPlansExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Awaits the async WithHttpInfo variant and keeps only Data; any exception from the
            // factory propagates through the await.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model.PagedResponseSchoolHoursPlanExternalResponse> localVarResponse = await SchoolHoursPlansExternalGetAsyncWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="inlineCount">Whether to include the total count.</param>
        /// <param name="schoolCode">School code.</param>
        /// <returns>Task of ApiResponse (PagedResponseSchoolHoursPlanExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHoursPlanExternalResponse>> SchoolHoursPlansExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Mirrors SchoolHoursPlansExternalGetWithHttpInfo step for step, but sends through
            // AsynchronousClient. A change to parameters or headers must be made in both methods.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Default headers come first here too, before content negotiation and authorization
            // headers.
            foreach (var defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);
            }

            // As in the synchronous GET, an empty content type list means no Content-Type header
            // is added when the selection yields null.
            string[] _contentTypes = new string[] {
            };
            string[] _accepts = new string[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // Query parameters are added in the same order and under the same names as in the
            // synchronous GET.
            foreach (var queryParam in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
            {
                foreach (var value in queryParam.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(queryParam.Key, value);
                }
            }
            foreach (var queryParam in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
            {
                foreach (var value in queryParam.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(queryParam.Key, value);
                }
            }
            foreach (var queryParam in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
            {
                foreach (var value in queryParam.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(queryParam.Key, value);
                }
            }
            // schoolCode is passed without a null check, as in the synchronous method.
            foreach (var queryParam in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
            {
                foreach (var value in queryParam.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(queryParam.Key, value);
                }
            }

            // authentication (bearer) required
            // bearer required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The Authorization header is only added when the configured key with its prefix
                // is non-empty.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseSchoolHoursPlanExternalResponse>("/SchoolHoursPlansExternal", localVarRequestOptions, this.Configuration);

            // The check runs after the awaited call completes, so an exception from the factory
            // surfaces as a faulted task for the caller.
            if (ExceptionFactory != null)
            {
                // Uses the same operation name as the synchronous GET, so the factory cannot tell
                // the two apart.
                Exception exception = ExceptionFactory("SchoolHoursPlansExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            // Returned only when no exception was produced.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>PagedResponseSchoolHoursPlanExternalResponse</returns>
        public virtual PagedResponseSchoolHoursPlanExternalResponse SchoolHoursPlansExternalPost(SchoolHoursPlansExternalRequest body = null)
        {
            // Wrapper for the POST: body defaults to null and is passed through unchanged, and
            // only Data is returned.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model.PagedResponseSchoolHoursPlanExternalResponse> localVarResponse = SchoolHoursPlansExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseSchoolHoursPlanExternalResponse</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHoursPlanExternalResponse> SchoolHoursPlansExternalPostWithHttpInfo(SchoolHoursPlansExternalRequest body = null)
        {
            // Built like the GET request but without query parameters; everything the POST sends
            // apart from headers travels in Data.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);
            }

            // Unlike the GET, JSON is offered as the request content type because this call
            // carries a body.
            string[] _contentTypes = new string[] {
                "application/json"
            };
            // The response is asked for as JSON, matching the type requested from Client.Post.
            string[] _accepts = new string[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The body object is attached as is. With the default null argument, Data stays null,
            // and how that is sent is left to the client.
            localVarRequestOptions.Data = body;

            // authentication (bearer) required
            // bearer required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // As in the GET, the header is added only when the key with its prefix is
                // non-empty.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<PagedResponseSchoolHoursPlanExternalResponse>("/SchoolHoursPlansExternal", localVarRequestOptions, this.Configuration);
            // A null factory skips error checking, so a failed POST would be returned like a
            // success.
            if (ExceptionFactory != null)
            {
                // The name differs from the GET's, which lets the factory report which operation
                // failed.
                Exception exception = ExceptionFactory("SchoolHoursPlansExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            // Returned only when the factory produced no exception.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of PagedResponseSchoolHoursPlanExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseSchoolHoursPlanExternalResponse> SchoolHoursPlansExternalPostAsync(SchoolHoursPlansExternalRequest body = null)
        {
            // Async wrapper: awaits the WithHttpInfo variant and keeps only Data, with body
            // defaulting to null as in the sync form.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model.PagedResponseSchoolHoursPlanExternalResponse> localVarResponse = await SchoolHoursPlansExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseSchoolHoursPlanExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHoursPlanExternalResponse>> SchoolHoursPlansExternalPostAsyncWithHttpInfo(SchoolHoursPlansExternalRequest body = null)
        {
            // Mirrors SchoolHoursPlansExternalPostWithHttpInfo but sends through
            // AsynchronousClient. Header, body and authorization handling must stay in step with
            // it.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);
            }

            // JSON is offered as the request content type, the same as in the synchronous POST.
            string[] _contentTypes = new string[] {
                "application/json"
            };
            string[] _accepts = new string[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The body is attached unchanged; a null body is not rejected here.
            localVarRequestOptions.Data = body;

            // authentication (bearer) required
            // bearer required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Added only when a non-empty key with its prefix is configured, the same rule as
                // in the other three request methods.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseSchoolHoursPlanExternalResponse>("/SchoolHoursPlansExternal", localVarRequestOptions, this.Configuration);

            // Runs after the awaited POST completes, so a thrown exception surfaces as a faulted
            // task.
            if (ExceptionFactory != null)
            {
                // Shares the operation name with the synchronous POST.
                Exception exception = ExceptionFactory("SchoolHoursPlansExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            // The full ApiResponse is returned only when the factory produced no exception.
            return localVarResponse;
        }

    }
}
