using System;
using System.Collections.Generic;
using System.Net.Mime;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class SubstitutionDataAppApi : ISubstitutionDataAppApi, ISubstitutionDataAppApiSync, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor, ISubstitutionDataAppApiAsync
    {
        /// <summary>
        /// The field starts as a factory that always returns null, so no response would be turned
        /// into an exception; every constructor replaces it with
        /// Configuration.DefaultExceptionFactory.
        /// </summary>
        private Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="SubstitutionDataAppApi"/> class
        /// using Configuration object
        /// </summary>
        /// <remarks>
        /// Base path of HTTP request.
        /// </remarks>
        /// <returns></returns>
        public SubstitutionDataAppApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubstitutionDataAppApi"/> class
        /// using Configuration object
        /// </summary>
        /// <remarks>
        /// Base path of HTTP request.
        /// </remarks>
        /// <param name="basePath">Base path of the target server.</param>
        /// <returns></returns>
        public SubstitutionDataAppApi(String basePath)
        {
            // A null basePath, as passed by the parameterless constructor, leaves the base path to
            // GlobalConfiguration.Instance after the merge.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.WebUntisCore.App.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration {BasePath = basePath}
            );
            // Both clients are built from the merged base path, not from the basePath argument, so
            // a null argument still yields a usable address when the global configuration has one.
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubstitutionDataAppApi"/> class
        /// </summary>
        /// <returns></returns>
        public SubstitutionDataAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration configuration)
        {
            // The check runs before the merge, so a null configuration fails here rather than
            // inside MergeConfigurations.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The merge gives the passed configuration priority over the global one, while values
            // it leaves unset fall back to GlobalConfiguration.Instance.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.WebUntisCore.App.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            // The sync and async clients are separate instances; replacing one through its
            // property does not affect the other.
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubstitutionDataAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public SubstitutionDataAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ISynchronousClient client, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration configuration)
        {
            // All three dependencies are checked before any is stored, so a partially built
            // instance is never observed.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Unlike the other constructors, this configuration is used as given and is not merged
            // with GlobalConfiguration.Instance.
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
            // This reads from Configuration, so after the client-injecting constructor it reflects
            // the given configuration even if the injected clients target another address.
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
                // The getter rejects a multicast delegate because only one exception can be thrown
                // per response; combining factories with += makes every later call fail here
                // rather than silently using the last handler's result.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Get teacher substituion data Gets the substitutions (aka daily news) for teachers for the given date.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="date">The substitution date</param>
        /// <returns>List&lt;TeacherSubstitutionDataDto&gt;</returns>
        public List<TeacherSubstitutionDataDto> GetTeacherSubstitutionData(LocalDate date)
        {
            // Data is returned without checking the status code; if the exception factory lets a
            // failed response through, this may be null or incomplete.
            ApiResponse<List<TeacherSubstitutionDataDto>> localVarResponse = GetTeacherSubstitutionDataWithHttpInfo(date);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get teacher substituion data Gets the substitutions (aka daily news) for teachers for the given date.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="date">The substitution date</param>
        /// <returns>ApiResponse of List&lt;TeacherSubstitutionDataDto&gt;</returns>
        public ApiResponse<List<TeacherSubstitutionDataDto>> GetTeacherSubstitutionDataWithHttpInfo(LocalDate date)
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            String[] _contentTypes = new String[] {
                };
            // The content type list is empty because a GET carries no body; the header is only
            // added when the selector returns a value.
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            // The Accept header is only added when SelectHeaderAccept returns a non-null value.
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The date is sent as the single query parameter "date"; its text form depends on how
            // ClientUtils formats a NodaTime LocalDate.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "date", date));

            // make the HTTP request
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherSubstitutionDataDto>> localVarResponse = this.Client.Get<List<TeacherSubstitutionDataDto>>("/api/rest/app/v1/teacher-substitution-data", localVarRequestOptions, this.Configuration);
            // A null ExceptionFactory skips all error mapping, and the raw response, including a
            // failed one, is returned to the caller unchanged.
            if (ExceptionFactory != null)
            {
                // The name passed here is the operation name, not the method name, so a custom
                // factory can tell this call apart from others sharing the same delegate.
                Exception exception = ExceptionFactory("GetTeacherSubstitutionData", localVarResponse);
                // Any exception the factory returns is thrown instead of returning the response; a
                // null result means the response is accepted as it is.
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get teacher substituion data Gets the substitutions (aka daily news) for teachers for the given date.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="date">The substitution date</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;TeacherSubstitutionDataDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<TeacherSubstitutionDataDto>> GetTeacherSubstitutionDataAsync(LocalDate date, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context, which
            // keeps callers that block on this task from deadlocking.
            ApiResponse<List<TeacherSubstitutionDataDto>> localVarResponse = await GetTeacherSubstitutionDataWithHttpInfoAsync(date, cancellationToken).ConfigureAwait(false);
            // As in the synchronous wrapper, only Data is returned and the status is not inspected
            // here.
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get teacher substituion data Gets the substitutions (aka daily news) for teachers for the given date.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="date">The substitution date</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;TeacherSubstitutionDataDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherSubstitutionDataDto>>> GetTeacherSubstitutionDataWithHttpInfoAsync(LocalDate date, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                };
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Built the same way as the synchronous request so that both paths hit the same
            // endpoint with identical headers and query.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "date", date));

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<List<TeacherSubstitutionDataDto>>("/api/rest/app/v1/teacher-substitution-data", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The factory is read through the property, so a multicast delegate throws
            // InvalidOperationException here after the request has already completed.
            if (ExceptionFactory != null)
            {
                // Same rule as the synchronous path: a non-null exception from the factory
                // replaces the response, null lets it through.
                Exception exception = ExceptionFactory("GetTeacherSubstitutionData", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
