using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Api;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class RoomAppApi : IRoomAppApi, IRoomAppApiSync, IApiAccessor, IRoomAppApiAsync
    {
        /// <summary>
        /// Starts as a hook that returns null for every response, so no call throws until a
        /// constructor assigns the configured factory.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="RoomAppApi"/> class
        /// </summary>
        public RoomAppApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoomAppApi"/> class
        /// </summary>
        /// <param name="basePath">The base path</param>
        public RoomAppApi(String basePath)
        {
            // The global configuration is merged with one holding only this base path. With the
            // parameterless constructor the base path passed in is null.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Configuration { BasePath = basePath }
            );
            // The synchronous and asynchronous clients are separate instances built from the same
            // merged base path. Replacing one later does not change the other.
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            // Assigned after Configuration is set, because the factory is read from that
            // configuration object.
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoomAppApi"/> class
        /// </summary>
        public RoomAppApi(Configuration configuration)
        {
            // A null configuration is rejected here, before the merge with the global
            // configuration.
            if (configuration == null)
                throw new ArgumentNullException("configuration");

            // Entries in the supplied configuration are merged over the global instance. The
            // caller's object is not stored itself.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoomAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public RoomAppApi(ISynchronousClient client, IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // All three dependencies are checked before any is assigned, so a failed constructor
            // leaves no partly injected instance.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // No merge with the global configuration happens here. The supplied clients and
            // configuration are used exactly as given.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            // Taken from the injected configuration, so a caller can supply its own error hook
            // through that object.
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API asynchronously.
        /// </summary>
        public IAsynchronousClient AsynchronousClient { get; set; }
        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public ISynchronousClient Client { get; set; }
        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads the stored configuration, not the clients. After Client or AsynchronousClient
            // is replaced, this may differ from where requests go.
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
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A delegate combined with += would run several factories, and only the last one's
                // exception would be returned. Reading such a hook fails instead.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Setting null is allowed, and it turns off hook-based error reporting in every call.
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>RoomDto</returns>
        public RoomDto GetRoomById(long id)
        {
            // Any exception the hook builds is thrown inside this call, so Data is read only from
            // a response that the hook accepted.
            ApiResponse<RoomDto> localVarResponse = GetRoomByIdWithHttpInfo(id);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of RoomDto</returns>
        public ApiResponse< RoomDto > GetRoomByIdWithHttpInfo(long id)
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

			// The array is empty because this GET sends no body. A Content-Type header is added
			// only if the selection returns a value for it.
			String[] _contentTypes = new String[] {
			};
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);

			if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
				"application/json; charset=utf-8"
			};
            var localVarOperationHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);

            if (localVarOperationHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarOperationHttpContentType);

            // The long id is turned into text and put into the {id} segment of the path. For
            // example, id 42 gives /api/rest/app/v1/rooms/42.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter


            // make the HTTP request
            var localVarResponse = this.Client.Get<RoomDto>("/api/rest/app/v1/rooms/{id}", localVarRequestOptions, this.Configuration);
            // The hook runs on every response, successful or not. A null result means the response
            // is handed back to the caller.
            if (ExceptionFactory != null)
            {
                // The operation name lets a single shared hook tell which call failed.
                Exception _exception = ExceptionFactory("GetRoomById", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of RoomDto</returns>
        public async System.Threading.Tasks.Task<RoomDto> GetRoomByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) stops the continuation from returning to a captured context.
            // Without it, a caller blocking on this task from a UI or ASP.NET context could
            // deadlock.
            ApiResponse<RoomDto> localVarResponse = await GetRoomByIdWithHttpInfoAsync(id, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RoomDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<RoomDto>> GetRoomByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

			String[] _contentTypes = new String[] {
			};
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);

			if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
				"application/json; charset=utf-8"
			};
            var localVarOperationHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);

            if (localVarOperationHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarOperationHttpContentType);

            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter


            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<RoomDto>("/api/rest/app/v1/rooms/{id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // This check runs after the await, so a cancelled request throws from the client
            // before the hook ever sees a response.
            if (ExceptionFactory != null)
            {
                // The sync and async forms report the same operation name, so a hook cannot tell
                // them apart.
                Exception _exception = ExceptionFactory("GetRoomById", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;RoomDto&gt;</returns>
        public List<RoomDto> GetRooms()
        {
            // Returns whatever list the response holds. Whether it is empty or null depends on the
            // client's deserialisation.
            ApiResponse<List<RoomDto>> localVarResponse = GetRoomsWithHttpInfo();
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;RoomDto&gt;</returns>
        public ApiResponse< List<RoomDto> > GetRoomsWithHttpInfo()
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

			String[] _contentTypes = new String[] {
			};
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);

			if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
				"application/json; charset=utf-8"
			};
            var localVarOperationHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);

            if (localVarOperationHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarOperationHttpContentType);

            // make the HTTP request
            var localVarResponse = this.Client.Get<List<RoomDto>>("/api/rest/app/v1/rooms", localVarRequestOptions, this.Configuration);
            // Same hook rule as the single-room call: the hook decides what counts as a failure.
            // The status code is not checked in this method.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetRooms", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;RoomDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<RoomDto>> GetRoomsAsync(System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            ApiResponse<List<RoomDto>> localVarResponse = await GetRoomsWithHttpInfoAsync(cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;RoomDto&gt;)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<RoomDto>>> GetRoomsWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

			String[] _contentTypes = new String[] {
			};
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);

			if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
				"application/json; charset=utf-8"
			};
            var localVarOperationHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);

            if (localVarOperationHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarOperationHttpContentType);

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<List<RoomDto>>("/api/rest/app/v1/rooms", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The hook is read again at this point, so a hook replaced while the request was
            // running still applies.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetRooms", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

    }
}
