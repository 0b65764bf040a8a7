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
    public class SubjectAppApi : ISubjectAppApi, ISubjectAppApiSync, IApiAccessor, ISubjectAppApiAsync
    {
        /// <summary>
        /// Returns null for every response, so failed calls do not throw until a constructor
        /// installs the configured factory.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="SubjectAppApi"/> class
        /// </summary>
        public SubjectAppApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubjectAppApi"/> class
        /// </summary>
        /// <param name="basePath">The base path</param>
        public SubjectAppApi(String basePath)
        {
            // Merged with the global instance so unset settings fall back to it. For example, new
            // SubjectAppApi() gets the global base path.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Configuration { BasePath = basePath }
            );
            // Two client instances built from the same base path. Later replacing one does not
            // update the other.
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            // Must follow the Configuration assignment, because the default factory is read from
            // it.
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubjectAppApi"/> class
        /// </summary>
        public SubjectAppApi(Configuration configuration)
        {
            // Throws on null rather than merging an empty configuration over the global one.
            if (configuration == null)
                throw new ArgumentNullException("configuration");

            // The supplied object is merged, not stored. Changing it after construction does not
            // affect this instance.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubjectAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public SubjectAppApi(ISynchronousClient client, IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // All checks run before any assignment, so a failure leaves no partly set fields.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            // The injected configuration supplies the error hook, so tests can control failure
            // reporting.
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
            // Comes from the configuration. Clients set separately may still target a different
            // path.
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
                // With a multicast delegate, only the last factory's result would be used. Reading
                // such a hook throws instead.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // A null value turns off hook checks in every call.
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>SubjectDto</returns>
        public SubjectDto GetSubjectById(long id)
        {
            // Data is read only after the hook has let the response through.
            ApiResponse<SubjectDto> localVarResponse = GetSubjectByIdWithHttpInfo(id);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of SubjectDto</returns>
        public ApiResponse< SubjectDto > GetSubjectByIdWithHttpInfo(long id)
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

			// An empty content-type list, since this GET sends no body.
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

            // The id is formatted into the {id} path segment. For example, id 7 gives
            // /api/rest/app/v1/subjects/7.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter


            // make the HTTP request
            var localVarResponse = this.Client.Get<SubjectDto>("/api/rest/app/v1/subjects/{id}", localVarRequestOptions, this.Configuration);
            // The hook decides whether this response is a failure. A null result returns the
            // response as it is.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetSubjectById", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of SubjectDto</returns>
        public async System.Threading.Tasks.Task<SubjectDto> GetSubjectByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) avoids deadlocks for callers that block on the returned task.
            ApiResponse<SubjectDto> localVarResponse = await GetSubjectByIdWithHttpInfoAsync(id, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (SubjectDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<SubjectDto>> GetSubjectByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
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
            var localVarResponse = await this.AsynchronousClient.GetAsync<SubjectDto>("/api/rest/app/v1/subjects/{id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // Same operation name as the blocking form, so one hook covers both.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetSubjectById", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;SubjectDto&gt;</returns>
        public List<SubjectDto> GetSubjects()
        {
            // Returns the deserialised list. An empty list or null is passed on unchanged.
            ApiResponse<List<SubjectDto>> localVarResponse = GetSubjectsWithHttpInfo();
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;SubjectDto&gt;</returns>
        public ApiResponse< List<SubjectDto> > GetSubjectsWithHttpInfo()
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
            var localVarResponse = this.Client.Get<List<SubjectDto>>("/api/rest/app/v1/subjects", localVarRequestOptions, this.Configuration);
            // No status check happens in this method. Failure handling depends entirely on the
            // hook.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetSubjects", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;SubjectDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<SubjectDto>> GetSubjectsAsync(System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            ApiResponse<List<SubjectDto>> localVarResponse = await GetSubjectsWithHttpInfoAsync(cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;SubjectDto&gt;)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<SubjectDto>>> GetSubjectsWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(CancellationToken))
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
            var localVarResponse = await this.AsynchronousClient.GetAsync<List<SubjectDto>>("/api/rest/app/v1/subjects", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The hook is evaluated after the await, using its value at that moment.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetSubjects", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

    }
}
