using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class BulkDepartmentsExternalApi : IBulkDepartmentsExternalApi, IBulkDepartmentsExternalApiSync, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor, IBulkDepartmentsExternalApiAsync
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BulkDepartmentsExternalApi"/> class
        /// using Configuration.Default
        /// </summary>
        public BulkDepartmentsExternalApi() : this((string) null)
        {
        }

        /// <summary>
        /// Starts as a factory that never produces an exception; every constructor shown then
        /// replaces it with Configuration.DefaultExceptionFactory, so this default only matters if
        /// a caller later sets the property back to it.
        /// </summary>
        private Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkDepartmentsExternalApi"/> class
        /// using API client's HttpClient, the base path and configuration.
        /// </summary>
        /// <param name="basePath">The base path</param>
        public BulkDepartmentsExternalApi(String basePath)
        {
            // GlobalConfiguration.Instance is merged first so its settings apply, with the
            // per-instance configuration holding only BasePath; a null basePath from the
            // parameterless constructor is passed straight into the merge.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration { BasePath = basePath }
            );
            // The synchronous and asynchronous clients are two separate ApiClient instances built
            // from the same merged BasePath, so replacing one property later does not change the
            // other.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkDepartmentsExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public BulkDepartmentsExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration configuration)
        {
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's configuration is merged over GlobalConfiguration.Instance rather than
            // used directly, so values it leaves unset are drawn from the global instance.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkDepartmentsExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public BulkDepartmentsExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration configuration)
        {
            // All three dependencies are checked before any is stored, so a failed call leaves no
            // partly built object.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Unlike the other constructors, this configuration is stored without merging with
            // GlobalConfiguration.Instance, so only the values it carries are used.
            this.Configuration = configuration;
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
            // Reads from the current Configuration, so it reflects a configuration assigned after
            // construction, not necessarily the path the clients were built with.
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
                // A multicast delegate would run every handler but return only the last handler's
                // exception, so an earlier non-null exception could be silently dropped; the
                // getter refuses that case on every read rather than at assignment.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Send policment 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request (optional)</param>
        /// <returns>List&lt;DepartmentsExternalResponse&gt;</returns>
        public virtual List<DepartmentsExternalResponse> BulkDepartmentsExternalPost(BulkDepartmentsExternalRequest body = null)
        {
            // Only Data is returned, so status code and headers are dropped; call
            // BulkDepartmentsExternalPostWithHttpInfo when those are needed.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<DepartmentsExternalResponse>> localVarResponse = BulkDepartmentsExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Send policment 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request (optional)</param>
        /// <returns>ApiResponse of List&lt;DepartmentsExternalResponse&gt;</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<DepartmentsExternalResponse>> BulkDepartmentsExternalPostWithHttpInfo(BulkDepartmentsExternalRequest body = null)
        {

            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Default headers are added first; since HeaderParameters.Add is also used below for
            // Content-Type, Accept and Authorization, a default header with one of those names
            // sits beside the value added later.
            foreach (var _defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_defaultHeader.Key, _defaultHeader.Value);
            }

            string[] _contentTypes = new string[] {
                "application/json"
            };
            string[] _accepts = new string[] {
                "application/json"
            };

            // Both lists hold only "application/json", so the selected Content-Type and Accept are
            // expected to be that value; the null checks leave the header out if selection yields
            // nothing.
            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // body is optional, so Data may be null and the request is then sent without a
            // department batch.
            localVarRequestOptions.Data = body;


            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<List<DepartmentsExternalResponse>>("/BulkDepartmentsExternal", localVarRequestOptions, this.Configuration);
            // The factory sees the raw response and decides whether it is an error; when it
            // returns null, or the property was set to null, the response is returned as-is and a
            // failed status reaches the caller without an exception.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("BulkDepartmentsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Send policment 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request (optional)</param>
        /// <returns>Task of List&lt;DepartmentsExternalResponse&gt;</returns>
        public virtual async System.Threading.Tasks.Task<List<DepartmentsExternalResponse>> BulkDepartmentsExternalPostAsync(BulkDepartmentsExternalRequest body = null)
        {
            // Returns only the deserialized list from the awaited response; status and headers are
            // available through BulkDepartmentsExternalPostAsyncWithHttpInfo.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<DepartmentsExternalResponse>> localVarResponse = await BulkDepartmentsExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Send policment 
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Request (optional)</param>
        /// <returns>Task of ApiResponse (List&lt;DepartmentsExternalResponse&gt;)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<DepartmentsExternalResponse>>> BulkDepartmentsExternalPostAsyncWithHttpInfo(BulkDepartmentsExternalRequest body = null)
        {

            // Request building matches the synchronous method step for step; a change to headers,
            // content type or authorisation has to be made in both.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            foreach (var _defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_defaultHeader.Key, _defaultHeader.Value);
            }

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

            localVarRequestOptions.Data = body;


            // authentication (ApiKeyHeader) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<List<DepartmentsExternalResponse>>("/BulkDepartmentsExternal", localVarRequestOptions, this.Configuration);
            // Same error rule as the synchronous path: a null factory or a null result means the
            // response is handed back unchanged.
            if (ExceptionFactory != null)
            {
                // The operation name passed to the factory is the synchronous one, so both paths
                // report errors under "BulkDepartmentsExternalPost".
                Exception exception = ExceptionFactory("BulkDepartmentsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
