/*
 * Wraps the /SchoolHourEntriesExternal HTTP endpoint in typed methods: a paged GET that sends page
 * number, page size, an inline-count flag and a school code as query parameters, and a POST that
 * sends an optional request body. Each operation has four methods: a synchronous and an
 * asynchronous one that build the request, plus a thin wrapper over each that returns only Data.
 * Requests are assembled in a fixed order: configured default headers, then Content-Type and
 * Accept, then query parameters or body, then an Authorization header when a key is configured.
 * Synchronous methods send through Client and asynchronous ones through AsynchronousClient, both
 * reading the shared Configuration. Each response is then passed to ExceptionFactory, and any
 * non-null exception it returns is thrown instead of the response.
 */
using System;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;
using System.Threading.Tasks;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Holds the state every operation shares: the two transports, the configuration that supplies
    /// base path, default headers and API key, and the exception factory. All four have public
    /// setters, so replacing one after construction affects every later call on this instance.
    /// </summary>
    public class SchoolHourEntriesExternalApi : ISchoolHourEntriesExternalApi, ISchoolHourEntriesExternalApiSync, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor, ISchoolHourEntriesExternalApiAsync
    {
        /// <summary>
        /// Chains to the base-path constructor with a null base path, so the resulting settings
        /// come from merging GlobalConfiguration.Instance with a Configuration whose BasePath is
        /// null.
        /// </summary>
        public SchoolHourEntriesExternalApi() : this((string)null)
        {
        }

        public SchoolHourEntriesExternalApi(string basePath)
        {
            // The merged result, not a Configuration built only from basePath, becomes
            // Configuration and supplies the base path handed to both clients below.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration { BasePath = basePath }
            );
            // Two separate ApiClient instances are created, one for the synchronous path and one
            // for the asynchronous path, both built from the merged base path.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Replaces the field's initial factory, so responses are checked by
            // DefaultExceptionFactory unless a caller assigns another one.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        public SchoolHourEntriesExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration configuration)
        {
            // A null configuration is rejected before it can reach the merge.
            if (configuration == null) throw new System.ArgumentNullException("configuration");

            // The argument is merged with GlobalConfiguration.Instance rather than used directly,
            // unlike the constructor that also takes clients.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Uses the supplied transports and configuration exactly as given: nothing is merged with
        /// GlobalConfiguration.Instance and no client is created here. All three arguments must be
        /// non-null.
        /// </summary>
        public SchoolHourEntriesExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration configuration)
        {
            if (client == null) throw new System.ArgumentNullException("client");
            if (asyncClient == null) throw new System.ArgumentNullException("asyncClient");
            if (configuration == null) throw new System.ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Read only by the Async methods; the synchronous methods never use it.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Read only by the synchronous methods; the Async methods never use it.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Reflects whatever Configuration currently holds, including a configuration assigned
        /// after construction.
        /// </summary>
        public String GetBasePath()
        {
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Read again each time a request is built, for default headers and the Authorization key,
        /// and also passed to the client with every request, so changes take effect on the next
        /// call.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration Configuration { get; set; }

        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // Rejects a combined delegate, such as one built with +=, because invoking it
                // would return only the last handler's result. Request methods read this getter
                // only after the HTTP call has finished, so a multicast factory shows up as
                // InvalidOperationException once a response already exists.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // The setter accepts null; the request methods then skip the check and return each
            // response unexamined.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Returns null for every response, so nothing would be thrown, but each constructor
        /// overwrites it with DefaultExceptionFactory.
        /// </summary>
        private Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Get a list of SchoolHourEntries for the given school code.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>PagedResponseSchoolHourEntryExternalResponse</returns>
        public virtual PagedResponseSchoolHourEntryExternalResponse SchoolHourEntriesExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Delegates to the WithHttpInfo form and keeps only Data, so callers of this method
            // learn of a failed call only through an exception from ExceptionFactory.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse> localVarResponse = SchoolHourEntriesExternalGetWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get a list of SchoolHourEntries for the given school code.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of PagedResponseSchoolHourEntryExternalResponse</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse> SchoolHourEntriesExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Fresh options are created per call, so headers and parameters from one request never
            // carry over to the next on a shared instance.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Configured default headers are added first, before Content-Type, Accept and
            // Authorization.
            foreach (var headerParam in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(headerParam.Key, headerParam.Value);
            }

            // A GET carries no body, so no content type is offered; the null check below adds no
            // Content-Type header when nothing is selected.
            string[] _contentTypes = new string[] {
            };

            // JSON is the only response type offered, matching the typed result the client is
            // asked to produce.
            string[] _accepts = new string[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // Each argument goes through ParameterToMultiMap with the literal name given here, and
            // every value in every returned pair is added as its own query entry, so one key can
            // appear several times. For example, pageNumber 2, pageSize 50, inlineCount true and a
            // school code produce entries for PageNumber, PageSize, InlineCount and SchoolCode,
            // added in that order.
            foreach (var kvp in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
            {
                foreach(var value in kvp.Value)
                {
                   localVarRequestOptions.QueryParameters.Add(kvp.Key, value);					
                }
            }

            // No range check happens here; zero or negative page sizes are passed to
            // ParameterToMultiMap like any other value.
            foreach (var kvp in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
            {
                foreach(var value in kvp.Value)
                {
                   localVarRequestOptions.QueryParameters.Add(kvp.Key, value);					
                }
            }

            // inlineCount is passed on every call, true or false, because a bool argument cannot
            // be left out.
            foreach (var kvp in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
            {
                foreach(var value in kvp.Value)
                {
                   localVarRequestOptions.QueryParameters.Add(kvp.Key, value);					
                }
            }

            // schoolCode is the only reference-typed query argument, and this method passes it on
            // without any null check of its own.
            foreach (var kvp in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
            {
                foreach(var value in kvp.Value)
                {
                   localVarRequestOptions.QueryParameters.Add(kvp.Key, value);					
                }
            }

            // GetApiKeyWithPrefix is called twice. The header is added only when the first result
            // is non-empty, so with no key configured the request goes out without Authorization
            // rather than with a blank value.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // Sent through the synchronous Client, with Configuration passed alongside the
            // assembled options.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse> localVarResponse = this.Client.Get<PagedResponseSchoolHourEntryExternalResponse>("/SchoolHourEntriesExternal", localVarRequestOptions, this.Configuration);
            // Reading ExceptionFactory here can throw for a multicast delegate; a null factory
            // skips the check entirely.
            if (ExceptionFactory != null)
            {
                // The operation name tells the factory which call produced the response; the async
                // GET passes the same name, so a factory cannot tell the two paths apart by name.
                Exception exception = ExceptionFactory("SchoolHourEntriesExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            // The whole ApiResponse is returned, not only Data.
            return localVarResponse;
        }

        /// <summary>
        /// Get a list of SchoolHourEntries for the given school code.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of PagedResponseSchoolHourEntryExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseSchoolHourEntryExternalResponse> SchoolHourEntriesExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Awaits the async WithHttpInfo form and unwraps Data, mirroring the synchronous
            // wrapper.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse> localVarResponse = await SchoolHourEntriesExternalGetAsyncWithHttpInfo(pageNumber, pageSize, inlineCount, schoolCode);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get a list of SchoolHourEntries for the given school code.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (PagedResponseSchoolHourEntryExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse>> SchoolHourEntriesExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode)
        {
            // Builds the same request as the synchronous GET, step for step; a change to headers
            // or parameters must be made in both methods to keep the two paths equivalent.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Default headers come first, as in the synchronous form.
            foreach (var headerParam in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(headerParam.Key, headerParam.Value);
            }

            // No content type is offered because the GET has no body.
            string[] _contentTypes = new string[] {
            };

            string[] _accepts = new string[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // Adds the same four query parameters in the same order as the synchronous form.
            foreach (var kvp in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber))
            {
                foreach(var value in kvp.Value)
                {
                   localVarRequestOptions.QueryParameters.Add(kvp.Key, value);					
                }
            }

            foreach (var kvp in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "PageSize", pageSize))
            {
                foreach(var value in kvp.Value)
                {
                   localVarRequestOptions.QueryParameters.Add(kvp.Key, value);					
                }
            }

            foreach (var kvp in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount))
            {
                foreach(var value in kvp.Value)
                {
                   localVarRequestOptions.QueryParameters.Add(kvp.Key, value);					
                }
            }

            foreach (var kvp in Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode))
            {
                foreach(var value in kvp.Value)
                {
                   localVarRequestOptions.QueryParameters.Add(kvp.Key, value);					
                }
            }

            // Adds the same optional Authorization header as the synchronous path, added only when
            // the key is non-empty.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseSchoolHourEntryExternalResponse>("/SchoolHourEntriesExternal", localVarRequestOptions, this.Configuration);
            // Checked only after the await completes, so a multicast factory fails here after the
            // request has already been sent.
            if (ExceptionFactory != null)
            {
                // Uses the same operation name as the synchronous GET.
                Exception exception = ExceptionFactory("SchoolHourEntriesExternalGet", localVarResponse);
                if (exception != null) throw exception;
            }

            // The whole ApiResponse is returned, not only Data.
            return localVarResponse;
        }

        /// <summary>
        /// Post SchoolHourEntry objects.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>PagedResponseSchoolHourEntryExternalResponse</returns>
        public virtual PagedResponseSchoolHourEntryExternalResponse SchoolHourEntriesExternalPost(SchoolHourEntriesExternalRequest body = null)
        {
            // The body may be omitted; it is then forwarded to the WithHttpInfo form as null.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse> localVarResponse = SchoolHourEntriesExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Post SchoolHourEntry objects.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of PagedResponseSchoolHourEntryExternalResponse</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse> SchoolHourEntriesExternalPostWithHttpInfo(SchoolHourEntriesExternalRequest body = null)
        {
            // Fresh options are created per call, as in the GET methods.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var headerParam in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(headerParam.Key, headerParam.Value);
            }

            // Unlike the GET, a JSON content type is offered because this operation can carry a
            // body.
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

            // The body is attached as given with no null check, so a call without a body still
            // sends the POST.
            localVarRequestOptions.Data = body;

            // Adds the same optional Authorization header as the GET methods.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // Posts to the same path the GET uses; only the verb, the absence of query parameters
            // and the body differ.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse> localVarResponse = this.Client.Post<PagedResponseSchoolHourEntryExternalResponse>("/SchoolHourEntriesExternal", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                // Passes the Post operation name, so a factory can handle write responses
                // differently from reads.
                Exception exception = ExceptionFactory("SchoolHourEntriesExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            // Returns the whole ApiResponse; the plain wrapper above keeps only Data.
            return localVarResponse;
        }

        /// <summary>
        /// Post SchoolHourEntry objects.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of PagedResponseSchoolHourEntryExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseSchoolHourEntryExternalResponse> SchoolHourEntriesExternalPostAsync(SchoolHourEntriesExternalRequest body = null)
        {
            // Awaits the async WithHttpInfo form and unwraps Data, mirroring the synchronous POST
            // wrapper.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse> localVarResponse = await SchoolHourEntriesExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Post SchoolHourEntry objects.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseSchoolHourEntryExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse>> SchoolHourEntriesExternalPostAsyncWithHttpInfo(SchoolHourEntriesExternalRequest body = null)
        {
            // Builds the same request as the synchronous POST, step for step; keep the two methods
            // in step when editing either one.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var headerParam in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(headerParam.Key, headerParam.Value);
            }

            // JSON is offered as the request content type, as in the synchronous POST.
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

            // A null body is attached unchanged, exactly as on the synchronous path.
            localVarRequestOptions.Data = body;

            // Adds the same optional Authorization header, added only when the key is non-empty.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseSchoolHourEntryExternalResponse>("/SchoolHourEntriesExternal", localVarRequestOptions, this.Configuration);
            // Checked only after the await completes, with the same multicast and null rules as
            // every other operation.
            if (ExceptionFactory != null)
            {
                // Uses the same operation name as the synchronous POST.
                Exception exception = ExceptionFactory("SchoolHourEntriesExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            // Returns the whole ApiResponse, including Data, to the awaiting caller.
            return localVarResponse;
        }

    }
}
