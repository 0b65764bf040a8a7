/*
 * Wraps two GET endpoints, the room proposal view and the teacher proposal view, each queried by a
 * period id plus a room or teacher id. Each endpoint has four entry points: synchronous and
 * asynchronous, each in a data-only form that delegates to a WithHttpInfo form. The WithHttpInfo
 * form builds fresh RequestOptions (Accept header and two query parameters), sends through Client
 * or AsynchronousClient, then hands the response to ExceptionFactory, which may turn it into a
 * thrown exception. Configuration, the two clients and the exception factory are per-instance
 * state that every call reads, so they must be set before any request is made.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ProposalControllerApi : IProposalControllerApi, IProposalControllerApiSync, Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IApiAccessor, IProposalControllerApiAsync
    {
        /// <summary>
        /// Starts as a factory that returns null for every response, so no call would throw; every
        /// constructor replaces it with the default factory. Setting the property to null later
        /// disables the post-response check entirely.
        /// </summary>
        private Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProposalControllerApi"/> class
        /// using Configuration.Default
        /// </summary>
        public ProposalControllerApi() : this((string)null) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProposalControllerApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <param name="basePath">The base path</param>
        public ProposalControllerApi(String basePath)
        {
            // Combines the global settings with a configuration whose only set value is BasePath.
            // How the two are combined, including when basePath is null from the parameterless
            // constructor, is decided inside MergeConfigurations.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.SubstitutionPlanning.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration { BasePath = basePath }
            );
            // Both clients are built from the merged BasePath, so Configuration must be assigned
            // first. Two separate ApiClient instances are created, one for the synchronous methods
            // and one for the asynchronous ones.
            this.Client = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProposalControllerApi"/> class
        /// </summary>
        public ProposalControllerApi(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration configuration)
        {
            // Rejects null before merging, so the failure names the argument instead of surfacing
            // later inside the merge.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Same merge as the base-path constructor, but every value the caller set on the
            // configuration takes part, not only BasePath.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.SubstitutionPlanning.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProposalControllerApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">An instance of ApiClient (optional)</param>
        /// <param name="asyncClient">An instance of ApiClient (optional)</param>
        /// <param name="configuration">A Configuration object (optional)</param>
        public ProposalControllerApi(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ISynchronousClient client,Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IReadableConfiguration configuration)
        {
            // All three dependencies are required and checked before any assignment, so a
            // half-initialised instance is never produced.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Injected clients are used as given. Unlike the other constructors, the configuration
            // is not merged with GlobalConfiguration.Instance here.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets or sets the client for asynchronous API calls.
        /// </summary>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets or sets the client for synchronous API calls.
        /// </summary>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads from Configuration, not from the clients. After the injecting constructor, the
            // clients may have been built with a different base path than the one reported here.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IReadableConfiguration Configuration {get; set;}

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ExceptionFactory ExceptionFactory
        {
            // Every API method reads this getter after its request, so a bad value makes the calls
            // fail rather than the assignment.
            get
            {
                // A multicast delegate invocation yields only the last target's return value, so
                // combined factories could silently lose an exception. The getter refuses them
                // with InvalidOperationException.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Accepts any value, including null and combined delegates; validation happens only
            // when the property is read.
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>RoomProposalViewDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto GetRoomProposalViewData(long periodId, long roomId)
        {
            // Delegates to the WithHttpInfo variant and keeps only the deserialized body, dropping
            // status code and headers. Any exception from the factory propagates unchanged.
            ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto> localVarResponse = GetRoomProposalViewDataWithHttpInfo(periodId, roomId);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of RoomProposalViewDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto> GetRoomProposalViewDataWithHttpInfo(long periodId, long roomId)
        {
            // A new RequestOptions per call keeps headers and query parameters from one request
            // out of the next.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            // The content-type list is empty because this GET sends no body. The header is added
            // only when SelectHeaderContentType returns a non-null value.
            string localVarRequestOptions_Content_Type = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptions_Content_Type != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptions_Content_Type);

            // to determine the Accept header
            string[] _accepts = new string[] {
                "application/json"
            };
            
            // With a single acceptable type, the Accept header, when added, is chosen from just
            // "application/json".
            string localVarRequestOptions_Accept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptions_Accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptions_Accept);
                


      
            
            // Query parameters are added with an empty collection format, periodId first and
            // roomId second. For example, periodId 7 and roomId 12 add entries keyed periodId and
            // roomId holding 7 and 12.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "periodId", periodId));
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "roomId", roomId));

            // make the HTTP request
            var localVarResponse = this.Client.Get<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto>("/api/v2/view/room-proposal-view", localVarRequestOptions, this.Configuration);

            // The factory sees the response whatever its status and decides whether it counts as a
            // failure. The operation name lets the created exception say which call failed.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetRoomProposalViewData", localVarResponse);
                // A null result means the response is accepted and returned with its Data as
                // deserialized by the client.
                if (exception != null) throw exception;
            }

            // Callers of this variant get status code and headers along with Data.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of RoomProposalViewDto</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto> GetRoomProposalViewDataAsync(long periodId, long roomId, CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context, so a caller blocking on this task does not deadlock on that context.
            ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto> localVarResponse = await GetRoomProposalViewDataWithHttpInfoAsync(periodId, roomId, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RoomProposalViewDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto>> GetRoomProposalViewDataWithHttpInfoAsync(long periodId, long roomId, CancellationToken cancellationToken = default)
        {
            // Builds the same request as the synchronous variant, but it is sent through
            // AsynchronousClient and honours the cancellation token.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestOptions_Content_Type = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptions_Content_Type != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptions_Content_Type);

            // to determine the Accept header
            string[] _accepts = new string[] {
                "application/json"
            };
            
            // Accept negotiation matches the synchronous path, so both variants request JSON in
            // the same way.
            string localVarRequestOptions_Accept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptions_Accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptions_Accept);
                


      
            
            // Same parameter order and empty collection format as the synchronous path, so both
            // variants produce matching queries for equal arguments.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "periodId", periodId));
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "roomId", roomId));

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto>("/api/v2/view/room-proposal-view", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The async path passes the same operation name as the sync path, without an Async
            // suffix, so a factory cannot tell the two apart by name.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetRoomProposalViewData", localVarResponse);
                if (exception != null) throw exception;
            }

            // The awaited result carries status, headers and Data, as in the synchronous variant.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>TeacherProposalViewDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto GetTeacherProposalViewData(long periodId, long teacherId)
        {
            // Same delegation as the room variant: only Data is returned, and exceptions from the
            // HTTP-info call propagate as-is.
            ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto> localVarResponse = GetTeacherProposalViewDataWithHttpInfo(periodId, teacherId);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of TeacherProposalViewDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto> GetTeacherProposalViewDataWithHttpInfo(long periodId, long teacherId)
        {
            // Fresh options per call. The request differs from the room variant only in the path
            // and in teacherId replacing roomId.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            // No body is sent, so no content types are listed and the header is added only if a
            // non-null value is selected.
            string localVarRequestOptions_Content_Type = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptions_Content_Type != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptions_Content_Type);

            // to determine the Accept header
            string[] _accepts = new string[] {
                "application/json"
            };
            
            // The Accept header is derived from the single "application/json" entry, as in the
            // room endpoint.
            string localVarRequestOptions_Accept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptions_Accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptions_Accept);
                


      
            
            // For example, periodId 3 and teacherId 41 add entries keyed periodId and teacherId
            // holding 3 and 41, in that order.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "periodId", periodId));
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "teacherId", teacherId));

            // make the HTTP request
            var localVarResponse = this.Client.Get<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto>("/api/v2/view/teacher-proposal-view", localVarRequestOptions, this.Configuration);

            // The post-response check runs under the name "GetTeacherProposalViewData", letting a
            // custom factory tell failures of this endpoint from the room endpoint.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherProposalViewData", localVarResponse);
                // Any non-null exception from the factory is thrown as-is, so its type and message
                // are whatever the factory built.
                if (exception != null) throw exception;
            }

            // The full response wrapper is returned only when the factory produced no exception.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of TeacherProposalViewDto</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto> GetTeacherProposalViewDataAsync(long periodId, long teacherId, CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) keeps the continuation off the caller's context. Only Data
            // from the awaited response is returned.
            ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto> localVarResponse = await GetTeacherProposalViewDataWithHttpInfoAsync(periodId, teacherId, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (TeacherProposalViewDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto>> GetTeacherProposalViewDataWithHttpInfoAsync(long periodId, long teacherId, CancellationToken cancellationToken = default)
        {
            // Mirrors the synchronous teacher request; the token is forwarded to
            // AsynchronousClient so cancellation aborts the HTTP call.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestOptions_Content_Type = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptions_Content_Type != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptions_Content_Type);

            // to determine the Accept header
            string[] _accepts = new string[] {
                "application/json"
            };
            
            // Same Accept selection as the other three request builders, so all four ask for JSON.
            string localVarRequestOptions_Accept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptions_Accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptions_Accept);
                


      
            
            // periodId is added before teacherId, matching the synchronous teacher path.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "periodId", periodId));
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "teacherId", teacherId));

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto>("/api/v2/view/teacher-proposal-view", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The same operation name as the synchronous teacher call is used, so one factory rule
            // covers both variants.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherProposalViewData", localVarResponse);
                if (exception != null) throw exception;
            }

            // The awaited wrapper is returned with status, headers and Data when the factory
            // raised nothing.
            return localVarResponse;
        }
    }
}
