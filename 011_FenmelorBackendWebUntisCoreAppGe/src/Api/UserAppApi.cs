using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Api Users
    /// </summary>
    public class UserAppApi : IUserAppApi, IUserAppApiSync, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor, IUserAppApiAsync
    {
        /// <summary>
        /// The field starts as a factory that returns null for every response, which would raise
        /// nothing. Each constructor replaces it with Configuration.DefaultExceptionFactory, so
        /// this starting value only matters if the constructors change.
        /// </summary>
        private Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        public UserAppApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        public UserAppApi(String basePath)
        {
            // The global configuration is merged with a configuration that carries only the given
            // base path. Passing null, as the parameterless constructor does, leaves the base path
            // to the merge.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.WebUntisCore.App.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration { BasePath = basePath }
            );
            // The blocking and asynchronous clients are built as two separate ApiClient instances,
            // both from the merged base path rather than the raw argument, so both point at the
            // same server.
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Without this assignment, responses would pass through the field's starting factory,
            // which returns null, and no error would ever be raised.
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAppApi"/> class
        /// </summary>
        public UserAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration configuration)
        {
            // The check runs before the merge, so a null configuration fails here with the
            // parameter name instead of inside MergeConfigurations.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Values in the caller's configuration are merged over GlobalConfiguration.Instance.
            // The clients below are then built from the merged base path.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.WebUntisCore.App.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public UserAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ISynchronousClient client, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration configuration)
        {
            // All three arguments must be non-null. They are checked before any assignment, so a
            // failed call leaves no half-built object behind.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The given clients and configuration are stored as they are, with no merge with the
            // global configuration. Their base paths are not compared, so the two clients may
            // point at different servers.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // This reads the configuration, not the clients. After the Client or
            // AsynchronousClient property is replaced, requests may go to a base path other than
            // the one returned here.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // Reading the property throws when the stored delegate has more than one target.
                // Every request method reads ExceptionFactory after its call returns, so a
                // combined delegate set here surfaces as InvalidOperationException on the next
                // request, after the response has already been received.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // The setter stores any value without checking, including null or a multicast
            // delegate. A null factory turns off all error raising in the request methods, and a
            // multicast one is only rejected later, when the getter is read.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Gets or sets an instance of the IAsynchronousClient
        /// </summary>
        /// <value>An instance of the IAsynchronousClient</value>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets or sets an instance of the ISynchronousClient
        /// </summary>
        /// <value>An instance of the ISynchronousClient</value>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ISynchronousClient Client { get; set; }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>UserListDto</returns>
        public UserListDto GetAllUsersForUserRole(UserDtoUserRoleEnum? userRole = null)
        {
            // Only the body is returned. Status code and headers are dropped, so callers that need
            // them should use the WithHttpInfo form.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> localVarResponse = GetAllUsersForUserRoleWithHttpInfo(userRole);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of UserListDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> GetAllUsersForUserRoleWithHttpInfo(UserDtoUserRoleEnum? userRole = null)
        {
            // A new RequestOptions is built for every call, so headers and parameters never carry
            // over from one request to the next.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            // The content-type list is empty because these GET requests send no body. The header
            // is added only if SelectHeaderContentType returns something other than null.
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            // The Accept header asks for JSON in UTF-8. This matches what the client deserializes
            // into UserListDto.
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // When userRole is null, no user_role parameter is sent at all. It is left out rather
            // than sent empty.
            if (userRole != null)
            {
                // The empty collection format means the value is sent as a single user_role query
                // parameter.
                localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "user_role", userRole));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<UserListDto>("/api/rest/app/v1/users", localVarRequestOptions, this.Configuration);

            // The factory is called with the operation name and the response. A non-null result is
            // thrown; a null result passes the response back unchanged. Reading ExceptionFactory
            // here can itself throw if a multicast delegate was set.
            if (ExceptionFactory != null)
            {
                Exception __exception303bcc9e = ExceptionFactory("GetAllUsersForUserRole", localVarResponse);
                if (__exception303bcc9e != null) throw __exception303bcc9e;
            }

            // The response is returned even when the factory lets it through. This includes
            // non-success statuses that the factory chose not to raise.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of UserListDto</returns>
        public async System.Threading.Tasks.Task<UserListDto> GetAllUsersForUserRoleAsync(UserDtoUserRoleEnum? userRole = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) keeps the rest of the method off the caller's synchronization
            // context. This helps avoid deadlocks when a caller blocks on the task.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> localVarResponse = await GetAllUsersForUserRoleWithHttpInfoAsync(userRole, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (UserListDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto>> GetAllUsersForUserRoleWithHttpInfoAsync(UserDtoUserRoleEnum? userRole = null, CancellationToken cancellationToken = default(CancellationToken))
        {

            // This mirrors the blocking form step by step. The only difference is that it sends
            // through AsynchronousClient with a cancellation token.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // As in the blocking form, a null role sends no user_role parameter.
            if (userRole != null)
            {
                localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "user_role", userRole));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<UserListDto>("/api/rest/app/v1/users", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // Errors are raised under the same operation name as the blocking form, so a factory
            // sees one name for both forms.
            if (ExceptionFactory != null)
            {
                Exception __exception303bcc9e = ExceptionFactory("GetAllUsersForUserRole", localVarResponse);
                if (__exception303bcc9e != null) throw __exception303bcc9e;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons">Optional parameter to filter lesson to only lessons take place on the specified day (optional)</param>
        /// <returns>UserListDto</returns>
        public UserListDto GetStudentsForLesson(long id, bool? includeOnlyLessons = null)
        {
            // Only the body is returned. Status code and headers are dropped.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> localVarResponse = GetStudentsForLessonWithHttpInfo(id, includeOnlyLessons);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons">Optional parameter to filter lesson to only lessons take place on the specified day (optional)</param>
        /// <returns>ApiResponse of UserListDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> GetStudentsForLessonWithHttpInfo(long id, bool? includeOnlyLessons = null)
        {
            // Each call builds its own request options. The id goes into the path and the optional
            // filter goes into the query.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // A long id cannot be null, so this path parameter is always filled in. Zero and
            // negative ids are passed on unchecked.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter
            // When includeOnlyLessons is null, the parameter is left out rather than sent as
            // false.
            if (includeOnlyLessons != null)
            {
                localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "includeOnlyLessons", includeOnlyLessons));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<UserListDto>("/api/rest/app/v1/students-for-lesson/{id}", localVarRequestOptions, this.Configuration);

            // A non-null exception from the factory is thrown. A null result returns the response
            // as it is.
            if (ExceptionFactory != null)
            {
                Exception __exception393fab60 = ExceptionFactory("GetStudentsForLesson", localVarResponse);
                if (__exception393fab60 != null) throw __exception393fab60;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons">Optional parameter to filter lesson to only lessons take place on the specified day (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of UserListDto</returns>
        public async System.Threading.Tasks.Task<UserListDto> GetStudentsForLessonAsync(long id, bool? includeOnlyLessons = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> localVarResponse = await GetStudentsForLessonWithHttpInfoAsync(id, includeOnlyLessons, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons">Optional parameter to filter lesson to only lessons take place on the specified day (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (UserListDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto>> GetStudentsForLessonWithHttpInfoAsync(long id, bool? includeOnlyLessons = null, CancellationToken cancellationToken = default(CancellationToken))
        {

            // This mirrors the blocking form, but the request is sent through AsynchronousClient
            // with the cancellation token.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // The id is always set in the path. No range check is made.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter
            // A null filter means no includeOnlyLessons parameter is sent.
            if (includeOnlyLessons != null)
            {
                localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "includeOnlyLessons", includeOnlyLessons));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<UserListDto>("/api/rest/app/v1/students-for-lesson/{id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The same operation name is used as in the blocking form.
            if (ExceptionFactory != null)
            {
                Exception __exception393fab60 = ExceptionFactory("GetStudentsForLesson", localVarResponse);
                if (__exception393fab60 != null) throw __exception393fab60;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;UserDto&gt;</returns>
        public List<UserDto> GetTeacherUsers(List<long> teacherIds)
        {
            // Only the list body is returned. Status code and headers are dropped.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<UserDto>> localVarResponse = GetTeacherUsersWithHttpInfo(teacherIds);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;UserDto&gt;</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<UserDto>> GetTeacherUsersWithHttpInfo(List<long> teacherIds)
        {
            // verify the required parameter 'teacherIds' is set
            if (teacherIds == null)
                throw new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException(400, "Missing required parameter 'teacherIds' when calling UserAppApi->GetTeacherUsers");

            // The request options are built only after teacherIds has passed the null check. A
            // null list throws ApiException with code 400 before any request is made.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // The multi format repeats the teacherIds key once for each element, for example
            // teacherIds=3&teacherIds=8 for the list [3, 8]. An empty list passes the null check,
            // and the list is passed on without removing duplicates.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("multi", "teacherIds", teacherIds));

            // make the HTTP request
            var localVarResponse = this.Client.Get<List<UserDto>>("/api/rest/app/v1/teacher-users", localVarRequestOptions, this.Configuration);

            // A non-null exception from the factory is thrown. Otherwise the response is returned
            // as it is.
            if (ExceptionFactory != null)
            {
                Exception __exception9b249cc1 = ExceptionFactory("GetTeacherUsers", localVarResponse);
                if (__exception9b249cc1 != null) throw __exception9b249cc1;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;UserDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<UserDto>> GetTeacherUsersAsync(List<long> teacherIds, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) keeps the continuation off the caller's context.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<UserDto>> localVarResponse = await GetTeacherUsersWithHttpInfoAsync(teacherIds, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;UserDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<UserDto>>> GetTeacherUsersWithHttpInfoAsync(List<long> teacherIds, CancellationToken cancellationToken = default(CancellationToken))
        {
            // verify the required parameter 'teacherIds' is set
            if (teacherIds == null)
                throw new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException(400, "Missing required parameter 'teacherIds' when calling UserAppApi->GetTeacherUsers");

            // As in the blocking form, a null list has already been rejected with
            // ApiException(400) before this point.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // The ids are repeated under the same key, one parameter per element.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("multi", "teacherIds", teacherIds));

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<List<UserDto>>("/api/rest/app/v1/teacher-users", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The same operation name is used as in the blocking form.
            if (ExceptionFactory != null)
            {
                Exception __exception9b249cc1 = ExceptionFactory("GetTeacherUsers", localVarResponse);
                if (__exception9b249cc1 != null) throw __exception9b249cc1;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons">Optional parameter to filter lesson to only lessons take place on the specified day (optional)</param>
        /// <returns>UserListDto</returns>
        public UserListDto GetTeachersForLesson(long id, bool? includeOnlyLessons = null)
        {
            // Only the body is returned. Status code and headers are dropped.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> localVarResponse = GetTeachersForLessonWithHttpInfo(id, includeOnlyLessons);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons">Optional parameter to filter lesson to only lessons take place on the specified day (optional)</param>
        /// <returns>ApiResponse of UserListDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> GetTeachersForLessonWithHttpInfo(long id, bool? includeOnlyLessons = null)
        {
            // These options are built the same way as for students-for-lesson; only the path
            // differs.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // The long id is always put into the path, without a range check.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter
            // A null filter is left out of the query.
            if (includeOnlyLessons != null)
            {
                localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "includeOnlyLessons", includeOnlyLessons));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<UserListDto>("/api/rest/app/v1/teachers-for-lesson/{id}", localVarRequestOptions, this.Configuration);

            // A non-null exception from the factory is thrown.
            if (ExceptionFactory != null)
            {
                Exception __exception91314b46 = ExceptionFactory("GetTeachersForLesson", localVarResponse);
                if (__exception91314b46 != null) throw __exception91314b46;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons">Optional parameter to filter lesson to only lessons take place on the specified day (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of UserListDto</returns>
        public async System.Threading.Tasks.Task<UserListDto> GetTeachersForLessonAsync(long id, bool? includeOnlyLessons = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> localVarResponse = await GetTeachersForLessonWithHttpInfoAsync(id, includeOnlyLessons, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons">Optional parameter to filter lesson to only lessons take place on the specified day (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (UserListDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto>> GetTeachersForLessonWithHttpInfoAsync(long id, bool? includeOnlyLessons = null, CancellationToken cancellationToken = default(CancellationToken))
        {

            // This mirrors the blocking form through AsynchronousClient.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // The id is always set in the path.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter
            // A null filter is not sent.
            if (includeOnlyLessons != null)
            {
                localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "includeOnlyLessons", includeOnlyLessons));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<UserListDto>("/api/rest/app/v1/teachers-for-lesson/{id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The same operation name is used as in the blocking form.
            if (ExceptionFactory != null)
            {
                Exception __exception91314b46 = ExceptionFactory("GetTeachersForLesson", localVarResponse);
                if (__exception91314b46 != null) throw __exception91314b46;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>UserDto</returns>
        public UserDto GetUserByUserId(long userId)
        {
            // Only the body is returned.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto> localVarResponse = GetUserByUserIdWithHttpInfo(userId);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of UserDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto> GetUserByUserIdWithHttpInfo(long userId)
        {
            // There are no optional parameters here. The request carries only the userId path
            // value.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // A long cannot be null, so no required-parameter check is needed before it is put
            // into the path.
            localVarRequestOptions.PathParameters.Add("userId", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(userId)); // path parameter

            // make the HTTP request
            var localVarResponse = this.Client.Get<UserDto>("/api/rest/app/v1/users/byId/{userId}", localVarRequestOptions, this.Configuration);

            // A non-null exception from the factory is thrown.
            if (ExceptionFactory != null)
            {
                Exception __exceptionef26183e = ExceptionFactory("GetUserByUserId", localVarResponse);
                if (__exceptionef26183e != null) throw __exceptionef26183e;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of UserDto</returns>
        public async System.Threading.Tasks.Task<UserDto> GetUserByUserIdAsync(long userId, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto> localVarResponse = await GetUserByUserIdWithHttpInfoAsync(userId, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (UserDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto>> GetUserByUserIdWithHttpInfoAsync(long userId, CancellationToken cancellationToken = default(CancellationToken))
        {

            // This mirrors the blocking form through AsynchronousClient.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // The userId is always set in the path.
            localVarRequestOptions.PathParameters.Add("userId", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(userId)); // path parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<UserDto>("/api/rest/app/v1/users/byId/{userId}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The same operation name is used as in the blocking form.
            if (ExceptionFactory != null)
            {
                Exception __exceptionef26183e = ExceptionFactory("GetUserByUserId", localVarResponse);
                if (__exceptionef26183e != null) throw __exceptionef26183e;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>UserDto</returns>
        public UserDto GetUserByUuid(string uuid, UserDtoUserRoleEnum? userRole = null)
        {
            // Only the body is returned.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto> localVarResponse = GetUserByUuidWithHttpInfo(uuid, userRole);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of UserDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto> GetUserByUuidWithHttpInfo(string uuid, UserDtoUserRoleEnum? userRole = null)
        {
            // verify the required parameter 'uuid' is set
            if (uuid == null)
                throw new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException(400, "Missing required parameter 'uuid' when calling UserAppApi->GetUserByUuid");

            // A null uuid has already been rejected with ApiException(400). An empty string passes
            // that check and is placed into the path.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // The uuid is converted with ParameterToString and placed into the users/{uuid} path.
            localVarRequestOptions.PathParameters.Add("uuid", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(uuid)); // path parameter
            // When userRole is null, the user_role parameter is left out.
            if (userRole != null)
            {
                localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "user_role", userRole));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<UserDto>("/api/rest/app/v1/users/{uuid}", localVarRequestOptions, this.Configuration);

            // A non-null exception from the factory is thrown.
            if (ExceptionFactory != null)
            {
                Exception __exceptionbd1b6d7b = ExceptionFactory("GetUserByUuid", localVarResponse);
                if (__exceptionbd1b6d7b != null) throw __exceptionbd1b6d7b;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of UserDto</returns>
        public async System.Threading.Tasks.Task<UserDto> GetUserByUuidAsync(string uuid, UserDtoUserRoleEnum? userRole = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto> localVarResponse = await GetUserByUuidWithHttpInfoAsync(uuid, userRole, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (UserDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto>> GetUserByUuidWithHttpInfoAsync(string uuid, UserDtoUserRoleEnum? userRole = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // verify the required parameter 'uuid' is set
            if (uuid == null)
                throw new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException(400, "Missing required parameter 'uuid' when calling UserAppApi->GetUserByUuid");

            // As in the blocking form, a null uuid is rejected before any request is built.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
            };
            String localVarRequestOptionsContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestOptionsContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestOptionsContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarRequestOptionsAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestOptionsAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestOptionsAccept);

            // The uuid is placed into the path the same way as in the blocking form.
            localVarRequestOptions.PathParameters.Add("uuid", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(uuid)); // path parameter
            // A null role is not sent.
            if (userRole != null)
            {
                localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "user_role", userRole));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<UserDto>("/api/rest/app/v1/users/{uuid}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The same operation name is used as in the blocking form.
            if (ExceptionFactory != null)
            {
                Exception __exceptionbd1b6d7b = ExceptionFactory("GetUserByUuid", localVarResponse);
                if (__exceptionbd1b6d7b != null) throw __exceptionbd1b6d7b;
            }

            return localVarResponse;
        }

    }
}
