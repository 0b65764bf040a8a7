/*
 * Wraps the remote DepartmentsExternal resource in typed calls: a GET that sends paging, school
 * and date-range filters as query parameters, and a POST that sends a request body, each offered
 * in blocking and awaitable form. Every pair works the same way: the plain method calls its
 * WithHttpInfo twin and returns only the deserialized Data, while the twin builds a fresh
 * RequestOptions from the shared Configuration, sends it through Client or AsynchronousClient, and
 * then passes the response to ExceptionFactory. Configuration, both clients and ExceptionFactory
 * are instance state set by the constructors and read on every call, so changing them affects all
 * later requests from this instance.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class DepartmentsExternalApi : IDepartmentsExternalApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DepartmentsExternalApi"/> class
        /// using the global configuration
        /// </summary>
        public DepartmentsExternalApi() : this((string)null)
        {
        }

        /// <summary>
        /// Backing field for ExceptionFactory; its initial lambda returns null for every response,
        /// so it would never raise an error, but every constructor replaces it with
        /// Configuration.DefaultExceptionFactory before any request can run.
        /// </summary>
        private Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="DepartmentsExternalApi"/> class
        /// using the global configuration
        /// </summary>
        /// <param name="basePath">The target service's base path in URL format.</param>
        public DepartmentsExternalApi(String basePath)
        {
        // The global instance comes first and the per-instance configuration carrying only
        // basePath comes second, so whatever MergeConfigurations gives precedence to, both sources
        // feed the single Configuration that all later requests read for headers, the API key and
        // the base path.
        this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
            new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration { BasePath = basePath }
        );
            // Two separate ApiClient objects are built from the same merged base path, one
            // assigned as the synchronous client and one as the asynchronous client, so replacing
            // one later through its property leaves the other untouched.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Installs the shared default factory; the sync and async request methods consult it
            // after every response, so whether a non-success response turns into an exception is
            // decided here unless the caller reassigns ExceptionFactory.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DepartmentsExternalApi"/> class
        /// </summary>
        /// <param name="configuration">An instance of Configuration.</param>
        public DepartmentsExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration configuration)
        {
            // A null configuration is rejected up front because the merge below and every request
            // method read from it.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Same merge as in the base-path constructor, except that the caller's whole
            // configuration, not just a base path, is layered over the global instance.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Sets the property rather than the field, which goes through the setter; the getter's
            // multicast check is only applied when the factory is read.
            ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DepartmentsExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public DepartmentsExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration configuration)
        {
            // All three dependencies are checked for null before any is stored, so a failed check
            // leaves no half-built instance, and request methods can dereference them without
            // further checks.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Unlike the other constructors, the caller's clients and configuration are used as
            // given, with no merge with GlobalConfiguration and no new ApiClient, so their base
            // paths need not agree.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            // Even with injected clients, error handling still starts from the shared default
            // factory.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Returns the configuration's base path; with injected clients this may differ from
            // the address those clients actually send to.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the asynchronous client.
        /// </summary>
        /// <value>An instance of the IAsynchronousClient.</value>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets or sets the synchronous client.
        /// </summary>
        /// <value>An instance of the ISynchronousClient.</value>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the IReadableConfiguration</value>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory ExceptionFactory
        {
            // The getter runs on every request after the response is received, so any failure here
            // surfaces only after the HTTP call has already been made.
            get
            {
                // A delegate combined with += has an invocation list longer than one, and invoking
                // it would return only the last handler's result, discarding exceptions produced
                // by earlier handlers; such a factory is rejected instead of being partly ignored.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    // For example, assigning DefaultExceptionFactory and then adding a second
                    // handler gives a list of length 2, so the next read throws here instead of
                    // calling either handler.
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                // A null factory is returned as is; the request methods test for null and then
                // skip error translation entirely, handing back the raw response.
                return _exceptionFactory;
            }
            // No validation on set, so a multicast delegate is accepted here and only rejected
            // when next read.
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="validFrom"> (optional)</param>
        /// <param name="validTo"> (optional)</param>
        /// <returns>PagedResponseDepartmentsExternalResponse</returns>
        public virtual PagedResponseDepartmentsExternalResponse DepartmentsExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode, NodaTime.LocalDate? validFrom = default(NodaTime.LocalDate?), NodaTime.LocalDate? validTo = default(NodaTime.LocalDate?))
        {
            // Any exception from the factory or the client propagates unchanged; only on success
            // is the ApiResponse wrapper discarded.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse> localVarResponse = DepartmentsExternalGetWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode, validFrom, validTo);
            // Data is whatever the client deserialized; when the factory returns no exception for
            // a response, this can be returned for a non-success status too.
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="validFrom"> (optional)</param>
        /// <param name="validTo"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseDepartmentsExternalResponse</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse< PagedResponseDepartmentsExternalResponse > DepartmentsExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode, NodaTime.LocalDate? validFrom = default(NodaTime.LocalDate?), NodaTime.LocalDate? validTo = default(NodaTime.LocalDate?))
        {
            // A new options object per call keeps headers and query values from leaking between
            // requests made through the same instance.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Default headers are added first, so a default header with a key that is later added
            // here, such as Accept or Authorization, meets a second Add with the same key; how
            // that collection handles duplicates decides the outcome.
            foreach (KeyValuePair<String, String> defaultHeader in this.Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            // The GET sends no body, so the list of content types is empty, and a Content-Type
            // header is added only if the helper still returns a value for it.
            String localVarRequestContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
                };
            // Only JSON is listed as acceptable, matching the JSON-deserialized response type.
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "ValidFrom", validFrom))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "ValidTo", validTo))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The key is looked up a second time here; the header is only sent when the first
                // lookup produced a non-empty string, so an unconfigured key means the request
                // goes out unauthenticated rather than failing locally.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request

            var localVarResponse = this.Client.Get< PagedResponseDepartmentsExternalResponse >("/DepartmentsExternal", localVarRequestOptions, this.Configuration);
            // Error translation happens after the call returns; the client itself is not relied on
            // to throw for error statuses.
            if (ExceptionFactory != null)
            {
                // The operation name passed to the factory is the shared GET name, so the sync and
                // async variants are indistinguishable to the factory.
                Exception exception = ExceptionFactory("DepartmentsExternalGet", localVarResponse);
                // A non-null result is thrown as is; a null result means the response is accepted
                // and returned to the caller.
                if (exception != null) throw exception;
            }

            // Returns the full response, so callers of the WithHttpInfo form can inspect the
            // status and headers that the plain form discards.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="validFrom"> (optional)</param>
        /// <param name="validTo"> (optional)</param>
        /// <returns>Task of PagedResponseDepartmentsExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseDepartmentsExternalResponse> DepartmentsExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode, NodaTime.LocalDate? validFrom = default(NodaTime.LocalDate?), NodaTime.LocalDate? validTo = default(NodaTime.LocalDate?))
        {
            // Awaits the async twin; exceptions from the factory surface when this task is
            // awaited.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse> localVarResponse = await DepartmentsExternalGetAsyncWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode, validFrom, validTo);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="validFrom"> (optional)</param>
        /// <param name="validTo"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseDepartmentsExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse>> DepartmentsExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode, NodaTime.LocalDate? validFrom = default(NodaTime.LocalDate?), NodaTime.LocalDate? validTo = default(NodaTime.LocalDate?))
        {
            // Mirrors the synchronous GET step for step, including parameter order and header
            // handling, so a change to one must be repeated in the other to keep them in step.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // As in the synchronous path, default headers go in before Accept and Authorization.
            foreach (KeyValuePair<String, String> defaultHeader in this.Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            // No body is sent, so the content-type list is empty here too.
            String localVarRequestContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
                };
            // JSON is again the only accepted response format.
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "ValidFrom", validFrom))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "ValidTo", validTo))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // query parameters
            foreach (KeyValuePair<String, IList<String>> keyValuePair in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
                foreach (String value in keyValuePair.Value)
                    localVarRequestOptions.QueryParameters.Add(keyValuePair.Key, value);
            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Same two-lookup Bearer handling as the synchronous GET.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.GetAsync< PagedResponseDepartmentsExternalResponse >("/DepartmentsExternal", localVarRequestOptions, this.Configuration);

            // ExceptionFactory is read after the await, so a factory swapped in while the request
            // was in flight is the one applied.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DepartmentsExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            // Completes the task with the full response wrapper.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>PagedResponseDepartmentsExternalResponse</returns>
        public virtual PagedResponseDepartmentsExternalResponse DepartmentsExternalPost(DepartmentsExternalRequest body = null)
        {
            // A null body is allowed by the default parameter and is passed through unchecked.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse> localVarResponse = DepartmentsExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseDepartmentsExternalResponse</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse< PagedResponseDepartmentsExternalResponse > DepartmentsExternalPostWithHttpInfo(DepartmentsExternalRequest body = null)
        {
            // Fresh options per POST, built in the same order as the GET: default headers, content
            // type, Accept, then authorization.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (KeyValuePair<String, String> defaultHeader in this.Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
                "application/json"
            };
            // Unlike the GET, JSON is listed as the request content type because this call carries
            // a body.
            String localVarRequestContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
                };
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The key is added only when non-empty, exactly as in the GET path.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // The body is attached after all headers; serializing it into JSON is left to the
            // client.
            localVarRequestOptions.Data = body;

            // make the HTTP request

            var localVarResponse = this.Client.Post< PagedResponseDepartmentsExternalResponse >("/DepartmentsExternal", localVarRequestOptions, this.Configuration);
            // The response is checked with the POST operation name, letting the factory tell the
            // two endpoints apart.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DepartmentsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            // Full wrapper returned so status and headers remain available.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of PagedResponseDepartmentsExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseDepartmentsExternalResponse> DepartmentsExternalPostAsync(DepartmentsExternalRequest body = null)
        {
            // Awaits the async POST twin and unwraps Data, with exceptions surfacing at the await.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse> localVarResponse = await DepartmentsExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseDepartmentsExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse>> DepartmentsExternalPostAsyncWithHttpInfo(DepartmentsExternalRequest body = null)
        {
            // Mirrors the synchronous POST; both must change together.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (KeyValuePair<String, String> defaultHeader in this.Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
                "application/json"
            };
            // JSON content type again, since the body is sent.
            String localVarRequestContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
                };
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // Body attachment matches the synchronous POST, including a null body.
            localVarRequestOptions.Data = body;

            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PostAsync< PagedResponseDepartmentsExternalResponse >("/DepartmentsExternal", localVarRequestOptions, this.Configuration);

            // As in the async GET, the factory is read only after the awaited call finishes.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DepartmentsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            // Completes the task with the full response wrapper.
            return localVarResponse;
        }

    }
}
