using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the lesson endpoints
    /// </summary>
    public class LessonAppApi : ILessonAppApi
    {
        /// <summary>
        /// Placeholder that returns no exception; every constructor overwrites it with the default
        /// factory.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="LessonAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        public LessonAppApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LessonAppApi"/> class
        /// using the given base path
        /// </summary>
        public LessonAppApi(string basePath)
        {
            // Null base path means the merged result keeps the global configuration's base path.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration { BasePath = basePath }
            );
            // The two clients are independent instances; swapping one through its property leaves
            // the other unchanged.
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LessonAppApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public LessonAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration configuration)
        {
            // Checked before merging so a missing configuration fails immediately with the
            // parameter name.
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LessonAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public LessonAppApi(ISynchronousClient client, IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // Each dependency is stored as given without merging global settings, so all three are
            // required.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API asynchronously.
        /// </summary>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reports the configuration's base path, which can differ from the one a replaced
            // client actually uses.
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
                // Only a single-target delegate is allowed, because a multicast one would return
                // just the last handler's exception.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Null disables error mapping, so callers get raw responses for failed status codes
            // too.
            set { _exceptionFactory = value; }
        }


        /// <summary>
        /// Gets all lessons
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons"> (optional)</param>
        /// <returns>List&lt;LessonDto&gt;</returns>
        public List<LessonDto> GetAllLessons(bool? includeOnlyLessons = default)
        {
            // Data may be null rather than an empty list when the response is not mapped to an
            // exception.
            ApiResponse<List<LessonDto>> localVarResponse = GetAllLessonsWithHttpInfo(includeOnlyLessons);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Gets all lessons
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons"> (optional)</param>
        /// <returns>ApiResponse of List&lt;LessonDto&gt;</returns>
        public ApiResponse<List<LessonDto>> GetAllLessonsWithHttpInfo(bool? includeOnlyLessons = default)
        {
            var localVarRequestOptions = new RequestOptions();

            string[] localVarHttpContentTypes = new string[] {
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                "application/json; charset=utf-8"
            };

            // No body is sent, so the content type list is empty; the header is added only if the
            // helper returns a value.
            string localVarHttpContentType = ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Null omits the query parameter entirely, leaving the server's default; true and
            // false are both sent explicitly.
            if (includeOnlyLessons != null)
            {
                // An empty collection format yields the single pair includeOnlyLessons=true or
                // includeOnlyLessons=false.
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "includeOnlyLessons", includeOnlyLessons));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<List<LessonDto>>("/api/rest/app/v1/eap/lessons", localVarRequestOptions, this.Configuration);
            // Errors are only raised if the factory returns an exception; a null factory returns
            // the response unchanged.
            if (ExceptionFactory != null)
            {
                // The operation name is passed so one factory can be shared across endpoints and
                // tell them apart.
                Exception exception = ExceptionFactory("GetAllLessons", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Gets all lessons
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;LessonDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<LessonDto>> GetAllLessonsAsync(bool? includeOnlyLessons = default, CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) avoids resuming on the caller's context, so blocking on the
            // task does not deadlock.
            ApiResponse<List<LessonDto>> localVarResponse = await GetAllLessonsWithHttpInfoAsync(includeOnlyLessons, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Gets all lessons
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;LessonDto&gt;)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<LessonDto>>> GetAllLessonsWithHttpInfoAsync(bool? includeOnlyLessons = default, CancellationToken cancellationToken = default)
        {
            var localVarRequestOptions = new RequestOptions();

            string[] localVarHttpContentTypes = new string[] {
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                "application/json; charset=utf-8"
            };

            string localVarHttpContentType = ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Same rule as the blocking call: null omits the filter, any value is sent.
            if (includeOnlyLessons != null)
            {
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "includeOnlyLessons", includeOnlyLessons));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<List<LessonDto>>("/api/rest/app/v1/eap/lessons", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetAllLessons", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Gets a lesson by its id
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="lessonId"></param>
        /// <param name="includeOnlyLessons"> (optional)</param>
        /// <returns>LessonDto</returns>
        public LessonDto GetLessonById(long lessonId, bool? includeOnlyLessons = default)
        {
            ApiResponse<LessonDto> localVarResponse = GetLessonByIdWithHttpInfo(lessonId, includeOnlyLessons);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Gets a lesson by its id
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="lessonId"></param>
        /// <param name="includeOnlyLessons"> (optional)</param>
        /// <returns>ApiResponse of LessonDto</returns>
        public ApiResponse<LessonDto> GetLessonByIdWithHttpInfo(long lessonId, bool? includeOnlyLessons = default)
        {
            var localVarRequestOptions = new RequestOptions();

            string[] localVarHttpContentTypes = new string[] {
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                "application/json; charset=utf-8"
            };

            string localVarHttpContentType = ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The id is written into the {lessonId} placeholder of the path, for example 42 gives
            // /api/rest/app/v1/eap/lessons/42; it is a long, so no null check is needed.
            localVarRequestOptions.PathParameters.Add("lessonId", ClientUtils.ParameterToString(lessonId));
            if (includeOnlyLessons != null)
            {
                // Optional filter; null leaves it out of the query string.
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "includeOnlyLessons", includeOnlyLessons));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Get<LessonDto>("/api/rest/app/v1/eap/lessons/{lessonId}", localVarRequestOptions, this.Configuration);
            // An unknown id does not throw here by itself; it throws only if the factory maps the
            // response to an exception.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetLessonById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Gets a lesson by its id
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="lessonId"></param>
        /// <param name="includeOnlyLessons"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of LessonDto</returns>
        public async System.Threading.Tasks.Task<LessonDto> GetLessonByIdAsync(long lessonId, bool? includeOnlyLessons = default, CancellationToken cancellationToken = default)
        {
            ApiResponse<LessonDto> localVarResponse = await GetLessonByIdWithHttpInfoAsync(lessonId, includeOnlyLessons, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Gets a lesson by its id
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="lessonId"></param>
        /// <param name="includeOnlyLessons"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (LessonDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<LessonDto>> GetLessonByIdWithHttpInfoAsync(long lessonId, bool? includeOnlyLessons = default, CancellationToken cancellationToken = default)
        {
            var localVarRequestOptions = new RequestOptions();

            string[] localVarHttpContentTypes = new string[] {
            };

            // to determine the Accept header
            String[] _accepts = new String[] {
                "application/json; charset=utf-8"
            };

            string localVarHttpContentType = ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Path value filled into the route template before the request is sent, as in the
            // blocking variant.
            localVarRequestOptions.PathParameters.Add("lessonId", ClientUtils.ParameterToString(lessonId));
            if (includeOnlyLessons != null)
            {
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "includeOnlyLessons", includeOnlyLessons));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<LessonDto>("/api/rest/app/v1/eap/lessons/{lessonId}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Same error mapping and operation name as the blocking variant, so both behave the
            // same on failure.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetLessonById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
