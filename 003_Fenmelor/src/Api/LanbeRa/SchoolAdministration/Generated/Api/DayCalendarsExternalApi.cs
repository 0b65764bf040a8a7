using System;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class DayCalendarsExternalApi : IDayCalendarsExternalApi, IDayCalendarsExternalApiSync, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor, IDayCalendarsExternalApiAsync
    {
        /// <summary>
        /// Placeholder that returns null, meaning "never throw". Every constructor replaces it with
        /// Configuration.DefaultExceptionFactory, so it only matters if the field is read before
        /// any constructor assignment.
        /// </summary>
        private Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="DayCalendarsExternalApi"/> class
        /// using the given base path
        /// </summary>
        public DayCalendarsExternalApi(String basePath)
        {
            // The caller's base path is merged with GlobalConfiguration.Instance, so global
            // settings such as default headers and API keys also apply to this instance.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                new Client.Configuration { BasePath = basePath }
            );
            // The blocking and asynchronous paths get separate ApiClient instances built from the
            // same merged base path. Replacing Client later does not change AsynchronousClient,
            // and the reverse also holds.
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            // Installed last so that even the parameterless and null-base-path constructors end up
            // with a real exception factory.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DayCalendarsExternalApi"/> class
        /// </summary>
        public DayCalendarsExternalApi() : this((String)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DayCalendarsExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public DayCalendarsExternalApi(Client.Configuration configuration)
        {
            // A null configuration is rejected here. The basePath constructor, by contrast,
            // accepts a null basePath and passes it on to the merge.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Merged the same way as in the basePath constructor, so the global configuration
            // fills whatever the given configuration leaves out.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DayCalendarsExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public DayCalendarsExternalApi(Client.ISynchronousClient client, Client.IAsynchronousClient asyncClient, Client.IReadableConfiguration configuration)
        {
            // All three dependencies are required because every call dereferences the matching
            // client and the configuration without further checks.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Injected clients and configuration are used exactly as given. Unlike the other
            // constructors, nothing is merged with GlobalConfiguration.Instance, so global
            // defaults do not apply here.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API asynchronously.
        /// </summary>
        public Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads through the current Configuration property, so it reflects whichever
            // configuration was assigned most recently, not the one given at construction.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // Each API call reads this property. A factory combined with += therefore makes
                // every call throw InvalidOperationException instead of returning a response.
                // Assign a single delegate instead.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                // May return null if null was assigned. Every call checks for null and then skips
                // exception mapping entirely.
                return _exceptionFactory;
            }
            // No validation on set. A multicast delegate is only detected on the next read.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Get Day Calendars External
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"> (optional)</param>
        /// <returns>PagedResponseDayCalendarsExternalResponse</returns>
        public virtual PagedResponseDayCalendarsExternalResponse DayCalendarsExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Returns only the deserialized body. Status code and headers are discarded, so use
            // the WithHttpInfo variant when they matter.
            ApiResponse<PagedResponseDayCalendarsExternalResponse> localVarResponse = DayCalendarsExternalGetWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get Day Calendars External
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseDayCalendarsExternalResponse</returns>
        public virtual ApiResponse<PagedResponseDayCalendarsExternalResponse> DayCalendarsExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Empty on purpose, because GET sends no body. The content type chosen from an empty
            // list may be null, which the check before adding Content-Type handles.
            string[] _contentTypes = new string[] {
            };

            // to determine the Accept header
            string[] _accepts = new string[] {
                "application/json"
            };

            // Configured default headers are added before the per-call Content-Type, Accept and
            // Authorization headers, so they share one header collection with them.
            foreach (var _header in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // Content-Type is added only when one was selected, which keeps it off requests
            // without a body.
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            // Accept is sent only when a value was selected from the JSON list above.
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // query parameter
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
            {
                // ParameterToMultiMap can yield several values per key, so each value is added
                // separately under the same query name.
                foreach (var _value in _parameter.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _value);
                }
            }
            // The query names (PageNumber, PageSize, InlineCount, SchoolCode) are the exact
            // strings the service receives. Renaming them changes the wire request, not just the
            // C# API.
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
            {
                foreach (var _value in _parameter.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _value);
                }
            }
            // The boolean is sent as a query value like the integers. It is not omitted when
            // false.
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
            {
                foreach (var _value in _parameter.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _value);
                }
            }
            // schoolCode is documented as optional but is always passed to ParameterToMultiMap.
            // Whatever that method yields for a null or empty code decides whether the query
            // carries SchoolCode at all.
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
            {
                foreach (var _value in _parameter.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _value);
                }
            }

            // authentication (bearer) required
            // bearer authentication required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The header is sent only when the prefixed key is non-empty. With no key
                // configured, the request still goes out without Authorization rather than failing
                // locally. The key is looked up twice, once to test it and once to send it.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<PagedResponseDayCalendarsExternalResponse>("/DayCalendarsExternal", localVarRequestOptions, this.Configuration);

            // The response is handed to the factory before it is returned. When the factory is
            // null or returns null, even a non-success response reaches the caller unchanged.
            if (ExceptionFactory != null)
            {
                // The operation name lets the factory tell GET from POST. The asynchronous variant
                // passes the same name, so the factory cannot distinguish blocking from
                // asynchronous calls.
                Exception exception = ExceptionFactory("DayCalendarsExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            // Returned with status, headers and data intact, so callers that need more than Data
            // use this method.
            return localVarResponse;
        }

        /// <summary>
        /// Get Day Calendars External
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"> (optional)</param>
        /// <returns>Task of PagedResponseDayCalendarsExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseDayCalendarsExternalResponse> DayCalendarsExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Awaits the full response and keeps only Data, mirroring the blocking wrapper.
            ApiResponse<PagedResponseDayCalendarsExternalResponse> localVarResponse = await DayCalendarsExternalGetAsyncWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get Day Calendars External
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="inlineCount"></param>
        /// <param name="schoolCode"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseDayCalendarsExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<ApiResponse<PagedResponseDayCalendarsExternalResponse>> DayCalendarsExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Built exactly like the blocking GET request. Keep the two in step, because a change
            // made to only one makes blocking and asynchronous callers send different requests.
            global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
            };

            // to determine the Accept header
            string[] _accepts = new string[] {
                "application/json"
            };

            // Default headers come first here too, before the call-specific headers.
            foreach (var _header in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // query parameter
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
            {
                // Each value from the multimap becomes its own query entry under the same name.
                foreach (var _value in _parameter.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _value);
                }
            }
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
            {
                foreach (var _value in _parameter.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _value);
                }
            }
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
            {
                foreach (var _value in _parameter.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _value);
                }
            }
            // As in the blocking version, whether SchoolCode is sent for a null code depends on
            // ParameterToMultiMap.
            foreach (var _parameter in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
            {
                foreach (var _value in _parameter.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(_parameter.Key, _value);
                }
            }

            // authentication (bearer) required
            // bearer authentication required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The same rule as the blocking path applies: Authorization is sent only when the
                // configured key is non-empty.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseDayCalendarsExternalResponse>("/DayCalendarsExternal", localVarRequestOptions, this.Configuration);

            // Exception mapping runs only after the awaited request finishes. An exception thrown
            // by the client itself propagates without reaching the factory.
            if (ExceptionFactory != null)
            {
                // Uses the same operation name as the blocking GET.
                Exception exception = ExceptionFactory("DayCalendarsExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get Day Calendars External
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>PagedResponseDayCalendarsExternalResponse</returns>
        public virtual PagedResponseDayCalendarsExternalResponse DayCalendarsExternalPost(DayCalendarsExternalRequest body = null)
        {
            // body defaults to null and is passed through as is, so a POST can go out with no
            // request object.
            ApiResponse<PagedResponseDayCalendarsExternalResponse> localVarResponse = DayCalendarsExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get Day Calendars External
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of PagedResponseDayCalendarsExternalResponse</returns>
        public virtual ApiResponse<PagedResponseDayCalendarsExternalResponse> DayCalendarsExternalPostWithHttpInfo(DayCalendarsExternalRequest body = null)
        {
            // The POST reuses the path of the GET but carries its filters in the request body
            // instead of the query string.
            global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // JSON is declared as the content type even when body is null, so Content-Type is sent
            // regardless of whether a body exists.
            string[] _contentTypes = new string[] {
                "application/json"
            };

            // to determine the Accept header
            string[] _accepts = new string[] {
                "application/json"
            };

            // Default headers are added before Content-Type, Accept and Authorization, the same
            // order as in GET.
            foreach (var _header in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // With the JSON list above this is normally set, unlike the GET path, which has an
            // empty list.
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // set "requestBody" to body
            localVarRequestOptions.Data = body;


            // authentication (bearer) required
            // bearer authentication required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Bearer handling is identical to GET. A missing key means the POST is sent
                // unauthenticated rather than rejected here.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<PagedResponseDayCalendarsExternalResponse>("/DayCalendarsExternal", localVarRequestOptions, this.Configuration);

            // Non-success responses are surfaced only if the factory returns an exception for
            // them.
            if (ExceptionFactory != null)
            {
                // The name DayCalendarsExternalPost lets a shared factory treat POST failures
                // apart from GET failures.
                Exception exception = ExceptionFactory("DayCalendarsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get Day Calendars External
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of PagedResponseDayCalendarsExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseDayCalendarsExternalResponse> DayCalendarsExternalPostAsync(DayCalendarsExternalRequest body = null)
        {
            // Keeps only Data from the awaited response, matching the blocking POST wrapper.
            ApiResponse<PagedResponseDayCalendarsExternalResponse> localVarResponse = await DayCalendarsExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get Day Calendars External
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (PagedResponseDayCalendarsExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<ApiResponse<PagedResponseDayCalendarsExternalResponse>> DayCalendarsExternalPostAsyncWithHttpInfo(DayCalendarsExternalRequest body = null)
        {
            // Mirrors the blocking POST request construction. Changes must be applied to both so
            // the two paths keep sending the same request.
            global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
                "application/json"
            };

            // to determine the Accept header
            string[] _accepts = new string[] {
                "application/json"
            };

            foreach (var _header in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_header.Key, _header.Value);
            }

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // JSON Content-Type is added here as well, even for a null body.
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // set "requestBody" to body
            localVarRequestOptions.Data = body;


            // authentication (bearer) required
            // bearer authentication required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The same conditional Authorization header as on every other call.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseDayCalendarsExternalResponse>("/DayCalendarsExternal", localVarRequestOptions, this.Configuration);

            // Runs after the await. A factory that throws surfaces its exception through the
            // returned task.
            if (ExceptionFactory != null)
            {
                // The same operation name as the blocking POST, so the factory sees no difference
                // between the two.
                Exception exception = ExceptionFactory("DayCalendarsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
