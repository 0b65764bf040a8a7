using System;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class SpInstallControllerApi : ISpInstallControllerApi, ISpInstallControllerApiSync, IApiAccessor, ISpInstallControllerApiAsync
    {
        /// <summary>
        /// The default factory returns null for every call, so an instance whose factory is never
        /// replaced raises nothing from the response check. Each constructor replaces it with the
        /// configured default anyway.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="SpInstallControllerApi"/> class
        /// using the base path of the global configuration.
        /// </summary>
        public SpInstallControllerApi() : this((string) null)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpInstallControllerApi"/> class
        /// using basePath for base path.
        /// </summary>
        /// <param name="basePath">Base path of the web service</param>
        public SpInstallControllerApi(String basePath)
        {
            // The global configuration is merged with a configuration that carries only the base
            // path. A null basePath, as passed by the parameterless constructor, leaves the base
            // path to whatever the merge keeps from the global instance.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Client.Configuration { BasePath = basePath }
            );
            // Separate client objects serve blocking and asynchronous calls. Both are built from
            // the merged base path, so they point at the same server unless one is later replaced
            // through its property.
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpInstallControllerApi"/> class
        /// </summary>
        public SpInstallControllerApi(Client.Configuration configuration)
        {
            // A null configuration is rejected here, before the merge, so it never reaches the
            // global merge.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Settings in the given configuration are merged over the global instance. The stored
            // configuration is therefore the merged result, not the object passed in.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            // Both clients take only the base path from the merged configuration. Other settings
            // reach each request through the configuration argument on every call.
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpInstallControllerApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">An instance of ApiClient</param>
        /// <param name="asyncClient">An instance of the asynchronous ApiClient</param>
        /// <param name="configuration">An instance of Configuration</param>
        public SpInstallControllerApi(Client.ISynchronousClient client,Client.IAsynchronousClient asyncClient, Client.IReadableConfiguration configuration)
        {
            // All three dependencies are required because every call uses one client and the
            // configuration. A null here would otherwise surface only later, as a failure inside a
            // request.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The injected objects are stored as given, with no merge against the global
            // configuration. This lets callers substitute their own clients, for example in tests.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets or sets the client for asynchronous calls.
        /// </summary>
        public Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets or sets the client for synchronous calls.
        /// </summary>
        public Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // This reads the current Configuration property, so it reflects any configuration
            // assigned after construction.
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
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A multicast delegate would run every handler but return only the last result,
                // which could hide an exception. The getter refuses such a delegate instead of
                // choosing one.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// resets a school domain data and everything except master data, data of other persona and other
        /// school!
        /// WARNING: This action cannot be undone!
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="schoolName"></param>
        /// <param name="withReplay">if the replay substitution plan and replay data should also be deleted (default to false)</param>
        /// <returns>Object</returns>
        [Obsolete]
        public Object Reset (string schoolName, bool? withReplay = null)
        {
             // Only the response body is returned. Status and headers are dropped, so callers that
             // need them should use ResetWithHttpInfo.
             ApiResponse<Object> localVarResponse = ResetWithHttpInfo(schoolName, withReplay);
             return localVarResponse.Data;
        }

        /// <summary>
        /// resets a school domain data and everything except master data, data of other persona and other
        /// school!
        /// WARNING: This action cannot be undone!
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="schoolName"></param>
        /// <param name="withReplay">if the replay substitution plan and replay data should also be deleted (default to false)</param>
        /// <returns>ApiResponse of Object</returns>
        [Obsolete]
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse< Object > ResetWithHttpInfo (string schoolName, bool? withReplay = null)
        {
            // verify the required parameter 'schoolName' is set
            if (schoolName == null)
                throw new ApiException(400, "Missing required parameter 'schoolName' when calling SpInstallControllerApi->Reset");

            // A fresh options object per call keeps headers and parameters from leaking between
            // requests on a shared client.
            var localVarRequestOptions = new Client.RequestOptions();

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                    "application/json"
                };

            // The content-type list is empty because this GET sends no body. The helper may then
            // return null, in which case no Content-Type header is added.
            String localVarHttpContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String localVarHttpHeaderAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The school name fills the {schoolName} placeholder in the path. A null name was
            // already rejected above with a 400-coded ApiException, before any request is made.
            localVarRequestOptions.PathParameters.Add("schoolName", Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToString(schoolName)); // path parameter
            // The query parameter is sent only when withReplay has a value. Leaving it null omits
            // it entirely, so the server default applies, which the summary gives as false.
            if (withReplay != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "withReplay", withReplay)); // query parameter

            // make the HTTP request
            Client.ApiResponse<Object> localVarResponse = this.Client.Get<Object>("/super/installation/{schoolName}/reset", localVarRequestOptions, this.Configuration);

            // The response is passed to the factory, which decides whether it counts as a failure.
            // A null result means the response is returned as is.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("Reset", localVarResponse);
                if (exception != null) throw exception;
            }
            return localVarResponse;
        }

        /// <summary>
        /// resets a school domain data and everything except master data, data of other persona and other
        /// school!
        /// WARNING: This action cannot be undone!
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="schoolName"></param>
        /// <param name="withReplay">if the replay substitution plan and replay data should also be deleted (default to false)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of Object</returns>
        [Obsolete]
        public async System.Threading.Tasks.Task<Object> ResetAsync (string schoolName, bool? withReplay = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
             // ConfigureAwait(false) resumes without the caller's synchronization context, which
             // avoids deadlocks when a caller blocks on this task.
             ApiResponse<Object> localVarResponse = await ResetWithHttpInfoAsync(schoolName, withReplay, cancellationToken).ConfigureAwait(false);
             return localVarResponse.Data;

        }

        /// <summary>
        /// resets a school domain data and everything except master data, data of other persona and other
        /// school!
        /// WARNING: This action cannot be undone!
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="schoolName"></param>
        /// <param name="withReplay">if the replay substitution plan and replay data should also be deleted (default to false)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (Object)</returns>
        [Obsolete]
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object>> ResetWithHttpInfoAsync (string schoolName, bool? withReplay = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // verify the required parameter 'schoolName' is set
            if (schoolName == null)
                throw new ApiException(400, "Missing required parameter 'schoolName' when calling SpInstallControllerApi->Reset");

            // The asynchronous form builds the same request as ResetWithHttpInfo. Any change to
            // headers or parameters must be made in both.
            var localVarRequestOptions = new Client.RequestOptions();

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                    "application/json"
                };

            String localVarHttpContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String localVarHttpHeaderAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("schoolName", Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToString(schoolName)); // path parameter
            // Null withReplay leaves the query string out, as in the blocking form.
            if (withReplay != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "withReplay", withReplay)); // query parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<Object>("/super/installation/{schoolName}/reset", localVarRequestOptions,
                this.Configuration, cancellationToken).ConfigureAwait(false);

            // The operation name "Reset" is passed to the factory so its exception messages can
            // identify which call failed.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("Reset", localVarResponse);
                if (exception != null) throw exception;
            }
            return localVarResponse;
        }

    }
}
