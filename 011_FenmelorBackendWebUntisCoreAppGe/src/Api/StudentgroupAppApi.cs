using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Api;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class StudentgroupAppApi : IStudentgroupAppApi, IStudentgroupAppApiSync, IApiAccessor, IStudentgroupAppApiAsync
    {
        /// <summary>
        /// No-op hook until a constructor installs the factory from the configuration.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="StudentgroupAppApi"/> class
        /// </summary>
        public StudentgroupAppApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StudentgroupAppApi"/> class
        /// </summary>
        /// <param name="basePath">The base path</param>
        public StudentgroupAppApi(String basePath)
        {
            // A null base path, which comes from the parameterless constructor, means the merged
            // result keeps the global base path.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Configuration { BasePath = basePath }
            );
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            // Read from Configuration after it is assigned. Moving this line above the merge would
            // read an unset property.
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StudentgroupAppApi"/> class
        /// </summary>
        public StudentgroupAppApi(Configuration configuration)
        {
            // Checked before merging, so a null configuration cannot silently fall back to the
            // global settings.
            if (configuration == null)
                throw new ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StudentgroupAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public StudentgroupAppApi(ISynchronousClient client, IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // Each dependency fails with its own parameter name. The checks run in declaration
            // order.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            // The injected configuration is used without merging, so the global settings do not
            // apply here.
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
                // Combined delegates are refused when the hook is read, not when it is set. The
                // error appears on the next API call.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;StudentgroupDto&gt;</returns>
        public List<StudentgroupDto> GetStudentGroups(LocalDate endDate, LocalDate startDate)
        {
            // The parameter order is end date first, then start date. Callers passing arguments by
            // position must follow this order.
            ApiResponse<List<StudentgroupDto>> localVarResponse = GetStudentGroupsWithHttpInfo(endDate, startDate);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;StudentgroupDto&gt;</returns>
        public ApiResponse< List<StudentgroupDto> > GetStudentGroupsWithHttpInfo(LocalDate endDate, LocalDate startDate)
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

            // Each date becomes its own query parameter. No check is made that startDate is on or
            // before endDate; the range is passed as given.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "endDate", endDate));
            // Added after endDate, but the query parameter names, not their order, tell the two
            // values apart.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "startDate", startDate));


            // make the HTTP request
            var localVarResponse = this.Client.Get<List<StudentgroupDto>>("/api/rest/app/v1/studentgroups", localVarRequestOptions, this.Configuration);
            // Any exception the hook returns is thrown here. Otherwise the raw response goes back,
            // even one with an error status.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetStudentGroups", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;StudentgroupDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<StudentgroupDto>> GetStudentGroupsAsync(LocalDate endDate, LocalDate startDate, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // The cancellation token is passed through to the HTTP call. ConfigureAwait(false)
            // stops the continuation from capturing the caller's context.
            ApiResponse<List<StudentgroupDto>> localVarResponse = await GetStudentGroupsWithHttpInfoAsync(endDate, startDate, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;StudentgroupDto&gt;)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<StudentgroupDto>>> GetStudentGroupsWithHttpInfoAsync(LocalDate endDate, LocalDate startDate, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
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

            // Same query parameters as the blocking form, so both forms send identical requests
            // for the same date range.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "endDate", endDate));
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "startDate", startDate));


            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<List<StudentgroupDto>>("/api/rest/app/v1/studentgroups", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The hook is checked only after the request finishes, so it never sees a cancelled
            // request.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetStudentGroups", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

    }
}
