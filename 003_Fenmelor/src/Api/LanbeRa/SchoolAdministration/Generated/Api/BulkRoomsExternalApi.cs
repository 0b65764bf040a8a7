using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class BulkRoomsExternalApi : IBulkRoomsExternalApi, IBulkRoomsExternalApiSync, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor, IBulkRoomsExternalApiAsync
    {
        /// <summary>
        /// Starts as a factory that returns null for every response, so no exception is raised
        /// until a constructor replaces it with Configuration.DefaultExceptionFactory.
        /// </summary>
        private Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;


        /// <summary>
        /// Initializes a new instance of the <see cref="BulkRoomsExternalApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <returns></returns>
        public BulkRoomsExternalApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkRoomsExternalApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <param name="basePath">The base path</param>
        /// <returns></returns>
        public BulkRoomsExternalApi(String basePath)
        {
            // A null basePath still yields a configuration, because the global instance is merged
            // under it and supplies the values it leaves unset.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration { BasePath = basePath }
            );
            // The synchronous and asynchronous clients are built from the merged BasePath, not the
            // raw argument, so a global base path applies when none is passed.
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkRoomsExternalApi"/> class
        /// </summary>
        /// <returns></returns>
        public BulkRoomsExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException("configuration");

            // The caller's configuration is layered over GlobalConfiguration.Instance, so settings
            // it leaves unset fall back to the global values.
            this.Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkRoomsExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public BulkRoomsExternalApi(Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IReadableConfiguration configuration)
        {
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The given clients and configuration are used as they are, with no merge with
            // GlobalConfiguration, so the caller must supply a complete configuration.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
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
            // This reads from Configuration, not from the clients, so the value can differ from
            // the clients' address after Configuration is replaced.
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
                // A multicast delegate would run every handler and keep only the last handler's
                // result, so more than one handler is rejected when the property is read, not when
                // it is set.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Creates rooms
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>List&lt;RoomExternalResponse&gt;</returns>
        public virtual List<RoomExternalResponse> BulkRoomsExternalPost(BulkRoomsExternalRequest body = null)
        {
            // Only the deserialized body is returned. Use BulkRoomsExternalPostWithHttpInfo when
            // the status code or headers are needed.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<RoomExternalResponse>> localVarResponse = BulkRoomsExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Creates rooms
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of List&lt;RoomExternalResponse&gt;</returns>
        public virtual Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse< List<RoomExternalResponse> > BulkRoomsExternalPostWithHttpInfo(BulkRoomsExternalRequest body = null)
        {
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
                "application/json"
            };

            // to determine the Accept header
            string[] _accepts = new string[] {
                "application/json"
            };

            // Default headers are added before Content-Type, Accept and Authorization. A default
            // header with one of those names meets the later Add for the same name, and how that
            // Add handles a repeat name determines the result.
            foreach( var header in Configuration.DefaultHeaders ){
                localVarRequestOptions.HeaderParameters.Add(header.Key, header.Value);
            }


            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);


            // A null body is passed on unchanged; the method does not require a request, because
            // the parameter is optional and defaults to null.
            localVarRequestOptions.Data = body;

                // authentication (api_key) required
                if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
                {
                    // The key with its configured prefix is read a second time here rather than
                    // reusing the value from the check. When no key is set, the request goes out
                    // with no Authorization header and is not rejected here.
                    localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
                }


            // make the HTTP request
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<RoomExternalResponse>> localVarResponse = this.Client.Post<List<RoomExternalResponse>>("/BulkRoomsExternal", localVarRequestOptions, this.Configuration);

            // A null factory turns off error mapping: the response, including a failed status,
            // goes back to the caller and nothing is thrown.
            if (ExceptionFactory != null)
            {
                // The operation name is passed to the factory so that the exception can name the
                // call that failed.
                Exception exception = ExceptionFactory("BulkRoomsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Creates rooms
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of List&lt;RoomExternalResponse&gt;</returns>
        public virtual async System.Threading.Tasks.Task<List<RoomExternalResponse>> BulkRoomsExternalPostAsync(BulkRoomsExternalRequest body = null)
        {
            // This unwraps Data just like the synchronous overload, and any exception from the
            // factory surfaces through the awaited task.
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<RoomExternalResponse>> localVarResponse = await BulkRoomsExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Creates rooms
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (List&lt;RoomExternalResponse&gt;)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<RoomExternalResponse>>> BulkRoomsExternalPostAsyncWithHttpInfo(BulkRoomsExternalRequest body = null)
        {
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
                "application/json"
            };

            // to determine the Accept header
            string[] _accepts = new string[] {
                "application/json"
            };

            // This builds the same headers in the same order as the synchronous method, so a
            // change to one method should be made to the other as well.
            foreach( var header in Configuration.DefaultHeaders ){
                localVarRequestOptions.HeaderParameters.Add(header.Key, header.Value);
            }


            var localVarContentType = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);


            localVarRequestOptions.Data = body;

                // authentication (api_key) required
                if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
                {
                    // As on the synchronous path, the Authorization header is sent only when the
                    // prefixed key is not null or empty.
                    localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
                }


            // make the HTTP request
            Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<RoomExternalResponse>> localVarResponse = await this.AsynchronousClient.PostAsync<List<RoomExternalResponse>>("/BulkRoomsExternal", localVarRequestOptions, this.Configuration);

            // This does the same error mapping as the synchronous path and passes the same
            // operation name, so both paths raise the same exception for the same response.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("BulkRoomsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
