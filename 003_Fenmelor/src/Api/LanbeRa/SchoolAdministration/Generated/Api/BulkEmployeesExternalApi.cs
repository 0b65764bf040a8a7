using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class BulkEmployeesExternalApi : IBulkEmployeesExternalApi, IBulkEmployeesExternalApiSync, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor, IBulkEmployeesExternalApiAsync
    {
        /// <summary>
        /// Starts as a factory that always returns null, so no response is treated as an error
        /// until a constructor assigns the default factory.
        /// </summary>
        private Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkEmployeesExternalApi"/> class
        /// using Configuration object
        /// </summary>
        public BulkEmployeesExternalApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkEmployeesExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath">The base path</param>
        public BulkEmployeesExternalApi(String basePath)
        {
            // Global settings are merged with a configuration carrying only the base path, so a
            // null base path here defers to whatever the global instance supplies.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration { BasePath = basePath }
            );
            // The sync and async clients are separate instances built from the same merged base
            // path; replacing one through its property leaves the other unchanged.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Every constructor assigns the default factory, so failed responses raise exceptions
            // unless a caller later clears or replaces ExceptionFactory.
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkEmployeesExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public BulkEmployeesExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration configuration)
        {
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's configuration is merged over the global instance rather than used as
            // is, so settings it leaves unset still come from the global configuration.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkEmployeesExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public BulkEmployeesExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration configuration)
        {
            // This overload performs no merge with the global configuration; the given
            // configuration and clients are used exactly as passed, so all required settings must
            // already be on them.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets an instance of an <see cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient"/> for asynchronous HTTP requests.
        /// </summary>
        /// <value>An instance of an <see cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient"/></value>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets the synchronous client used for synchronous HTTP requests.
        /// </summary>
        /// <value>An instance of an <see cref="ISynchronousClient"/></value>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the Configuration.
        /// </summary>
        /// <value>An instance of the Configuration.</value>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // Only a single-target delegate is accepted, because invoking a multicast delegate
                // returns just the last target's result and earlier exceptions would be dropped
                // silently.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Posts a collection of external employee requests to /BulkEmployeesExternal.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Collection of external employee request objects. (optional)</param>
        /// <returns>List&lt;EmployeeExternalResponse&gt;</returns>
        public virtual List<EmployeeExternalResponse> BulkEmployeesExternalPost(BulkEmployeesExternalRequest body = default)
        {
            // Returns only the deserialized body; status code and headers are available through
            // the WithHttpInfo variant.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<EmployeeExternalResponse>> localVarResponse = BulkEmployeesExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Posts a collection of external employee requests to /BulkEmployeesExternal.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Collection of external employee request objects. (optional)</param>
        /// <returns>ApiResponse of List&lt;EmployeeExternalResponse&gt;</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<EmployeeExternalResponse>> BulkEmployeesExternalPostWithHttpInfo(BulkEmployeesExternalRequest body = default)
        {
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Default headers are added first, so a default header named Content-Type, Accept or
            // Authorization would be added a second time by the later steps.
            foreach (var headerParamsItem in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(headerParamsItem.Key, headerParamsItem.Value);
            }

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            // A null result means no content type could be chosen, and the header is then left off
            // instead of being sent empty.
            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // A null body is passed on unchanged, since the parameter is optional.
            localVarRequestOptions.Data = body;

            // authentication required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The header is added only when the prefixed key is non-empty; with no key
                // configured the request goes out without Authorization.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<List<EmployeeExternalResponse>>("/BulkEmployeesExternal", localVarRequestOptions, this.Configuration);

            // The error check runs only after the request has completed, so transport failures
            // surface from the client call, while error status codes are converted here.
            if (ExceptionFactory != null)
            {
                // The operation name is passed so the factory can name the failing call in the
                // exception it builds; a null result means the response is accepted.
                Exception exception = ExceptionFactory("BulkEmployeesExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            // The full response is returned, so callers can inspect status and headers even when
            // the body is empty.
            return localVarResponse;
        }

        /// <summary>
        /// Posts a collection of external employee requests to /BulkEmployeesExternal.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Collection of external employee request objects. (optional)</param>
        /// <returns>Task of List&lt;EmployeeExternalResponse&gt;</returns>
        public virtual async System.Threading.Tasks.Task<List<EmployeeExternalResponse>> BulkEmployeesExternalPostAsync(BulkEmployeesExternalRequest body = default)
        {
            // Awaits the WithHttpInfo variant and unwraps Data, mirroring the blocking method.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<EmployeeExternalResponse>> localVarResponse = await BulkEmployeesExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Posts a collection of external employee requests to /BulkEmployeesExternal.
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Collection of external employee request objects. (optional)</param>
        /// <returns>Task of ApiResponse (List&lt;EmployeeExternalResponse&gt;)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<EmployeeExternalResponse>>> BulkEmployeesExternalPostAsyncWithHttpInfo(BulkEmployeesExternalRequest body = default)
        {
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            // Header assembly repeats the blocking path step for step; changes to one path need to
            // be made in the other as well.
            foreach (var headerParamsItem in Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(headerParamsItem.Key, headerParamsItem.Value);
            }

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            localVarRequestOptions.Data = body;

            // authentication required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<List<EmployeeExternalResponse>>("/BulkEmployeesExternal", localVarRequestOptions, this.Configuration);

            // The ExceptionFactory getter runs twice here and can throw InvalidOperationException
            // if a multicast delegate was assigned.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("BulkEmployeesExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
