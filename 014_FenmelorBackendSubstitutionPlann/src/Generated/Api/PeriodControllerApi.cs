using System;
using System.Net.Mime;
using System.Threading.Tasks;
using System.Threading;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Api;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;


namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// Each endpoint comes in four forms: a plain call, a WithHttpInfo call that returns the full
    /// ApiResponse, and async versions of both. The plain forms only unwrap Data, so status
    /// checking and exception raising happen only in the WithHttpInfo forms. Keep these paired if
    /// you change one of them.
    /// </summary>
    public class PeriodControllerApi : IPeriodControllerApi, IPeriodControllerApiSync, IApiAccessor, IPeriodControllerApiAsync
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodControllerApi"/> class
        /// using Configuration.default and ApiClient
        /// </summary>
        public PeriodControllerApi() : this((string) null)
        {
        }

        /// <summary>
        /// This placeholder returns null for every response, so it never raises anything. All
        /// constructors shown replace it with Configuration.DefaultExceptionFactory, so this value
        /// only matters if that assignment is removed.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodControllerApi"/> class
        /// using Configuration.default and ApiClient
        /// </summary>
        public PeriodControllerApi(String basePath)
        {
            // The global instance is passed first and a configuration holding only basePath
            // second. A null basePath from the parameterless constructor is passed through as it
            // is, so the base path that ends up in use depends on how MergeConfigurations handles
            // the two inputs.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Client.Configuration { BasePath = basePath }
            );
            // The sync and async clients are separate instances built from the same merged
            // BasePath. Replacing one later through its property does not change the other.
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            // This assignment replaces the null-returning field initializer. Without it, no failed
            // response would raise an exception.
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodControllerApi"/> class
        /// </summary>
        public PeriodControllerApi(Client.Configuration configuration)
        {
            // The check runs before merging, so a null argument is reported as the caller's error
            // rather than as a failure inside MergeConfigurations.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The same merge order is used as in the basePath constructor: global values first,
            // the caller's configuration second.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            // This is the same factory as in the other constructors. Leaving it out would make
            // failed responses pass through silently.
            ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodControllerApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public PeriodControllerApi(Client.ISynchronousClient client, Client.IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // All three dependencies are required here. Unlike the other constructors, this one
            // uses the given configuration directly and does not merge it with
            // GlobalConfiguration.Instance.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's client instances are used as they are, so any handlers or base address
            // they carry apply to every call made through this API object.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // This configuration is used unmerged. Settings present only in
            // GlobalConfiguration.Instance do not apply through this constructor.
            this.Configuration = configuration;
            // The exception factory is set here even though the clients are injected, so failed
            // responses still raise exceptions unless the property is changed later.
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API asynchronously.
        /// </summary>
        public Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // This reads the current Configuration, so it reflects any later assignment to the
            // Configuration property, not only the value set in the constructor.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // The invocation list is checked on every read of this property, and each call
                // site reads it twice: once for the null test and once to invoke it. A multicast
                // delegate assigned here therefore makes every API method throw
                // InvalidOperationException after its HTTP request has already been sent and
                // answered.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    // Only one factory is allowed, because chaining them would keep just the last
                    // delegate's return value and silently drop the others' exceptions.
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Setting null is allowed and turns off all response checking. Every call site tests
            // for null and then returns the response as it is, whatever its status.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Count period changes 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="onlyPublishable"> (optional)</param>
        /// <returns>long</returns>
        public long CountPeriodChanges(bool? onlyPublishable = default(bool?))
        {
            // Only Data is returned, so the status code and headers are lost. Use
            // CountPeriodChangesWithHttpInfo when they are needed.
            ApiResponse<long> localVarResponse = CountPeriodChangesWithHttpInfo(onlyPublishable);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Count period changes 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="onlyPublishable"> (optional)</param>
        /// <returns>ApiResponse of long</returns>
        public ApiResponse< long > CountPeriodChangesWithHttpInfo(bool? onlyPublishable = default(bool?))
        {

            // A fresh options object is built on every call, so headers and parameters never carry
            // over between requests.
            var localVarRequestOptions = new RequestOptions();

            // No request body is sent, so no content types are listed. The Content-Type header is
            // added only if SelectHeaderContentType returns a non-null value for the empty list.
            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "application/json"
            };
            // The Accept header is added only when a value is selected. For this endpoint the only
            // candidate is application/json.
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // When onlyPublishable is null the parameter is left out of the query entirely, rather
            // than being sent as false.
            if (onlyPublishable != null)
            {
                // The empty collection format passed as the first argument means a single plain
                // value is sent under the name onlyPublishable.
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "onlyPublishable", onlyPublishable));
            }


            // make the HTTP request

            var localVarResponse = this.Client.Get<long>("/api/v2/periods/changes/count", localVarRequestOptions, this.Configuration);
            // The factory sees the raw response before anything is returned. If it returns null,
            // the response is handed back even if its status shows a failure.
            if (ExceptionFactory != null)
            {
                // The operation name passed here is what the factory can put in its exception, so
                // it should stay equal to the public method name.
                Exception _exception = ExceptionFactory("CountPeriodChanges", localVarResponse);
                if (_exception != null) throw _exception;
            }

            // The long in Data is only as valid as the deserialization of the response body. If
            // the factory lets a failed response through, Data may hold the default value 0.
            return localVarResponse;
        }

        /// <summary>
        /// Count period changes 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="onlyPublishable"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of long</returns>
        public async System.Threading.Tasks.Task<long> CountPeriodChangesAsync(bool? onlyPublishable = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, so callers that block on this task do not deadlock on a UI or request
            // context.
            ApiResponse<long> localVarResponse = await CountPeriodChangesWithHttpInfoAsync(onlyPublishable, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Count period changes 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="onlyPublishable"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (long)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<long>> CountPeriodChangesWithHttpInfoAsync(bool? onlyPublishable = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the async twin of CountPeriodChangesWithHttpInfo. Its header and query setup
            // must stay identical so that both forms send the same request.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "application/json"
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // As in the sync form, a null onlyPublishable is left out of the query instead of
            // being sent.
            if (onlyPublishable != null)
            {
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "onlyPublishable", onlyPublishable));
            }


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.GetAsync<long>("/api/v2/periods/changes/count", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The response is checked the same way as in the sync form, using the same operation
            // name.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("CountPeriodChanges", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Delete global period change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        public void DeleteGlobalPeriodChange(long periodId)
        {
            // The ApiResponse is discarded. Failures surface only as exceptions from the exception
            // factory.
            DeleteGlobalPeriodChangeWithHttpInfo(periodId);
        }

        /// <summary>
        /// Delete global period change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteGlobalPeriodChangeWithHttpInfo(long periodId)
        {

            // DELETE sends no body and expects none, so both the content-type list and the accept
            // list below are empty.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            // With an empty accept list, an Accept header is added only if SelectHeaderAccept
            // returns a non-null value for it.
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The key must match the {periodId} placeholder in the path template below. The id is
            // sent as text with no range check, so zero or negative ids reach the server
            // unchanged.
            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter


            // make the HTTP request

            var localVarResponse = this.Client.Delete<Object>("/api/v2/periods/{periodId}/changes", localVarRequestOptions, this.Configuration);
            // The response is typed as Object because the endpoint returns no content. Only the
            // exception factory decides whether the call counts as failed.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("DeleteGlobalPeriodChange", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Delete global period change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteGlobalPeriodChangeAsync(long periodId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is awaited only to propagate exceptions. The response itself is dropped.
            await DeleteGlobalPeriodChangeWithHttpInfoAsync(periodId, cancellationToken).ConfigureAwait(false);

        }

        /// <summary>
        /// Delete global period change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteGlobalPeriodChangeWithHttpInfoAsync(long periodId, CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the async twin of DeleteGlobalPeriodChangeWithHttpInfo and keeps the same
            // empty content-type and accept lists.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // This is the same path substitution as in the sync form. The key must match the
            // {periodId} placeholder.
            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.DeleteAsync<Object>("/api/v2/periods/{periodId}/changes", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The response is checked the same way as in the sync form, under the name
            // DeleteGlobalPeriodChange.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("DeleteGlobalPeriodChange", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get period groups for a date range 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>PeriodGroupCollectionDto</returns>
        public PeriodGroupCollectionDto GetPeriodGroups(LocalDate startDate, LocalDate endDate, PeriodGroupByEnum groupBy)
        {
            // Only Data is returned. It may be null if the body is empty and the factory did not
            // raise an exception.
            ApiResponse<PeriodGroupCollectionDto> localVarResponse = GetPeriodGroupsWithHttpInfo(startDate, endDate, groupBy);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get period groups for a date range 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of PeriodGroupCollectionDto</returns>
        public ApiResponse< PeriodGroupCollectionDto > GetPeriodGroupsWithHttpInfo(LocalDate startDate, LocalDate endDate, PeriodGroupByEnum groupBy)
        {

            // This is a GET without a body, so no content types are listed.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "application/json"
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Unlike GetTeacherOwnAbsences, all three query values here are non-nullable and are
            // always sent. No check is made that startDate is on or before endDate, so that
            // relation is left to the server.
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "startDate", startDate));
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "endDate", endDate));
            // groupBy is a PeriodGroupByEnum value. The text it becomes in the query depends on
            // how ClientUtils.ParameterToMultiMap renders enums.
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "groupBy", groupBy));


            // make the HTTP request

            var localVarResponse = this.Client.Get<PeriodGroupCollectionDto>("/api/v2/view/period-groups", localVarRequestOptions, this.Configuration);
            // The factory receives the name GetPeriodGroups, which matches the public method name.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetPeriodGroups", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get period groups for a date range 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of PeriodGroupCollectionDto</returns>
        public async System.Threading.Tasks.Task<PeriodGroupCollectionDto> GetPeriodGroupsAsync(LocalDate startDate, LocalDate endDate, PeriodGroupByEnum groupBy, CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) avoids resuming on the caller's context. Only Data is
            // returned.
            ApiResponse<PeriodGroupCollectionDto> localVarResponse = await GetPeriodGroupsWithHttpInfoAsync(startDate, endDate, groupBy, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get period groups for a date range 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (PeriodGroupCollectionDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PeriodGroupCollectionDto>> GetPeriodGroupsWithHttpInfoAsync(LocalDate startDate, LocalDate endDate, PeriodGroupByEnum groupBy, CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the async twin of GetPeriodGroupsWithHttpInfo. The query setup must stay the
            // same.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "application/json"
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // As in the sync form, all three parameters are sent on every call.
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "startDate", startDate));
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "endDate", endDate));
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "groupBy", groupBy));


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.GetAsync<PeriodGroupCollectionDto>("/api/v2/view/period-groups", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The response is checked the same way as in the sync form, under the name
            // GetPeriodGroups.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetPeriodGroups", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get own absences of a teacher 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDate"> (optional)</param>
        /// <param name="endDate"> (optional)</param>
        /// <param name="groupBy"> (optional)</param>
        /// <returns>PeriodGroupCollectionDto</returns>
        public PeriodGroupCollectionDto GetTeacherOwnAbsences(LocalDate? startDate = default(LocalDate?), LocalDate? endDate = default(LocalDate?), PeriodGroupByEnum? groupBy = default(PeriodGroupByEnum?))
        {
            // All three arguments are optional. Passing none sends a request with no query string
            // parameters.
            ApiResponse<PeriodGroupCollectionDto> localVarResponse = GetTeacherOwnAbsencesWithHttpInfo(startDate, endDate, groupBy);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get own absences of a teacher 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDate"> (optional)</param>
        /// <param name="endDate"> (optional)</param>
        /// <param name="groupBy"> (optional)</param>
        /// <returns>ApiResponse of PeriodGroupCollectionDto</returns>
        public ApiResponse< PeriodGroupCollectionDto > GetTeacherOwnAbsencesWithHttpInfo(LocalDate? startDate = default(LocalDate?), LocalDate? endDate = default(LocalDate?), PeriodGroupByEnum? groupBy = default(PeriodGroupByEnum?))
        {

            // This is a GET without a body, so no content types are listed.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "application/json"
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Each filter is added only when it has a value, so an absent date is never sent as a
            // default or empty string. Which range applies then is up to the server.
            if (startDate != null)
            {
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "startDate", startDate));
            }
            if (endDate != null)
            {
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "endDate", endDate));
            }
            // A null groupBy leaves out the parameter rather than sending a default enum member.
            if (groupBy != null)
            {
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "groupBy", groupBy));
            }


            // make the HTTP request

            var localVarResponse = this.Client.Get<PeriodGroupCollectionDto>("/api/v2/view/teacher-absences", localVarRequestOptions, this.Configuration);
            // This endpoint returns the same PeriodGroupCollectionDto type as GetPeriodGroups but
            // uses a different path.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetTeacherOwnAbsences", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get own absences of a teacher 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDate"> (optional)</param>
        /// <param name="endDate"> (optional)</param>
        /// <param name="groupBy"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of PeriodGroupCollectionDto</returns>
        public async System.Threading.Tasks.Task<PeriodGroupCollectionDto> GetTeacherOwnAbsencesAsync(LocalDate? startDate = default(LocalDate?), LocalDate? endDate = default(LocalDate?), PeriodGroupByEnum? groupBy = default(PeriodGroupByEnum?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) avoids resuming on the caller's context. Only Data is
            // returned.
            ApiResponse<PeriodGroupCollectionDto> localVarResponse = await GetTeacherOwnAbsencesWithHttpInfoAsync(startDate, endDate, groupBy, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get own absences of a teacher 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDate"> (optional)</param>
        /// <param name="endDate"> (optional)</param>
        /// <param name="groupBy"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (PeriodGroupCollectionDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PeriodGroupCollectionDto>> GetTeacherOwnAbsencesWithHttpInfoAsync(LocalDate? startDate = default(LocalDate?), LocalDate? endDate = default(LocalDate?), PeriodGroupByEnum? groupBy = default(PeriodGroupByEnum?), CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the async twin of GetTeacherOwnAbsencesWithHttpInfo. Its null handling for
            // each filter must stay the same.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "application/json"
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // As in the sync form, null filters are left out of the query.
            if (startDate != null)
            {
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "startDate", startDate));
            }
            if (endDate != null)
            {
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "endDate", endDate));
            }
            if (groupBy != null)
            {
                localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "groupBy", groupBy));
            }


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.GetAsync<PeriodGroupCollectionDto>("/api/v2/view/teacher-absences", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The response is checked the same way as in the sync form, under the name
            // GetTeacherOwnAbsences.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetTeacherOwnAbsences", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Publish all changes of a period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        public void PublishAllChangesOfPeriod(long periodId)
        {
            // The ApiResponse is discarded, so success is known only from the absence of an
            // exception.
            PublishAllChangesOfPeriodWithHttpInfo(periodId);
        }

        /// <summary>
        /// Publish all changes of a period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> PublishAllChangesOfPeriodWithHttpInfo(long periodId)
        {

            // This POST carries no body. Both header lists are empty.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The key must match the {periodId} placeholder. No body is set, so the POST is sent
            // without a payload.
            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter


            // make the HTTP request

            var localVarResponse = this.Client.Post<Object>("/api/v2/periods/{periodId}/changes/publish", localVarRequestOptions, this.Configuration);
            // The response is typed as Object because nothing is read back. The factory alone
            // decides on failure.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("PublishAllChangesOfPeriod", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Publish all changes of a period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task PublishAllChangesOfPeriodAsync(long periodId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is awaited only so that exceptions propagate.
            await PublishAllChangesOfPeriodWithHttpInfoAsync(periodId, cancellationToken).ConfigureAwait(false);

        }

        /// <summary>
        /// Publish all changes of a period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> PublishAllChangesOfPeriodWithHttpInfoAsync(long periodId, CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the async twin of PublishAllChangesOfPeriodWithHttpInfo, with the same empty
            // header lists and no body.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // This is the same path substitution as in the sync form.
            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PostAsync<Object>("/api/v2/periods/{periodId}/changes/publish", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The response is checked the same way as in the sync form, under the name
            // PublishAllChangesOfPeriod.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("PublishAllChangesOfPeriod", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get publishable period changes 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>PublishablePeriodChangesDto</returns>
        public PublishablePeriodChangesDto PublishablePeriodChanges()
        {
            // Only Data is returned. It is null if the body could not be read into a
            // PublishablePeriodChangesDto and the factory did not raise an exception.
            ApiResponse<PublishablePeriodChangesDto> localVarResponse = PublishablePeriodChangesWithHttpInfo();
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get publishable period changes 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of PublishablePeriodChangesDto</returns>
        public ApiResponse< PublishablePeriodChangesDto > PublishablePeriodChangesWithHttpInfo()
        {

            // This GET takes no parameters, so only the Accept header is set.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "application/json"
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);


            // make the HTTP request

            var localVarResponse = this.Client.Get<PublishablePeriodChangesDto>("/api/v2/periods/changes/publishable", localVarRequestOptions, this.Configuration);
            // The response is checked under the name PublishablePeriodChanges.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("PublishablePeriodChanges", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get publishable period changes 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of PublishablePeriodChangesDto</returns>
        public async System.Threading.Tasks.Task<PublishablePeriodChangesDto> PublishablePeriodChangesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) avoids resuming on the caller's context.
            ApiResponse<PublishablePeriodChangesDto> localVarResponse = await PublishablePeriodChangesWithHttpInfoAsync(cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get publishable period changes 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (PublishablePeriodChangesDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PublishablePeriodChangesDto>> PublishablePeriodChangesWithHttpInfoAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the async twin of PublishablePeriodChangesWithHttpInfo.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "application/json"
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.GetAsync<PublishablePeriodChangesDto>("/api/v2/periods/changes/publishable", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The response is checked the same way as in the sync form.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("PublishablePeriodChanges", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// save global period change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createGlobalPeriodChangeDto"> (optional)</param>
        public void SaveGlobalPeriodChange(long periodId, CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = default(CreateGlobalPeriodChangeDto))
        {
            // The body argument is optional. A null DTO is passed through as it is and is not
            // rejected on the client side.
            SaveGlobalPeriodChangeWithHttpInfo(periodId, createGlobalPeriodChangeDto);
        }

        /// <summary>
        /// save global period change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createGlobalPeriodChangeDto"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> SaveGlobalPeriodChangeWithHttpInfo(long periodId, CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = default(CreateGlobalPeriodChangeDto))
        {

            // This PUT sends a JSON body, so application/json is the only content-type candidate.
            // The accept list is empty because nothing is read back.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
                    "application/json"
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The key must match the {periodId} placeholder in the PUT path.
            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter
            // The DTO is handed over as Data without validation or copying, so changes made to it
            // before the request is sent would be included.
            localVarRequestOptions.Data = createGlobalPeriodChangeDto;


            // make the HTTP request

            var localVarResponse = this.Client.Put<Object>("/api/v2/periods/{periodId}/changes", localVarRequestOptions, this.Configuration);
            // The response is checked under the name SaveGlobalPeriodChange.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("SaveGlobalPeriodChange", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// save global period change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createGlobalPeriodChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task SaveGlobalPeriodChangeAsync(long periodId, CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = default(CreateGlobalPeriodChangeDto), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is awaited only to propagate exceptions.
            await SaveGlobalPeriodChangeWithHttpInfoAsync(periodId, createGlobalPeriodChangeDto, cancellationToken).ConfigureAwait(false);

        }

        /// <summary>
        /// save global period change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createGlobalPeriodChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> SaveGlobalPeriodChangeWithHttpInfoAsync(long periodId, CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = default(CreateGlobalPeriodChangeDto), CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the async twin of SaveGlobalPeriodChangeWithHttpInfo, with the same JSON
            // content type and the same empty accept list.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
                    "application/json"
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter
            // As in the sync form, a null DTO is set as Data without any check.
            localVarRequestOptions.Data = createGlobalPeriodChangeDto;


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PutAsync<Object>("/api/v2/periods/{periodId}/changes", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The response is checked the same way as in the sync form.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("SaveGlobalPeriodChange", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// save room change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createRoomChangeDto"> (optional)</param>
        public void SaveRoomChange(long periodId, CreateRoomChangeDto createRoomChangeDto = default(CreateRoomChangeDto))
        {
            // The body is optional and is passed on unchecked. Room changes use their own path
            // under /changes/rooms.
            SaveRoomChangeWithHttpInfo(periodId, createRoomChangeDto);
        }

        /// <summary>
        /// save room change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createRoomChangeDto"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> SaveRoomChangeWithHttpInfo(long periodId, CreateRoomChangeDto createRoomChangeDto = default(CreateRoomChangeDto))
        {

            // This sends a JSON body, and nothing is read back from the response.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
                    "application/json"
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The key must match the {periodId} placeholder.
            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter
            // The DTO is set as Data as it is. Null is allowed.
            localVarRequestOptions.Data = createRoomChangeDto;


            // make the HTTP request

            var localVarResponse = this.Client.Put<Object>("/api/v2/periods/{periodId}/changes/rooms", localVarRequestOptions, this.Configuration);
            // The response is checked under the name SaveRoomChange.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("SaveRoomChange", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// save room change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createRoomChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task SaveRoomChangeAsync(long periodId, CreateRoomChangeDto createRoomChangeDto = default(CreateRoomChangeDto), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is awaited only to propagate exceptions.
            await SaveRoomChangeWithHttpInfoAsync(periodId, createRoomChangeDto, cancellationToken).ConfigureAwait(false);

        }

        /// <summary>
        /// save room change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createRoomChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> SaveRoomChangeWithHttpInfoAsync(long periodId, CreateRoomChangeDto createRoomChangeDto = default(CreateRoomChangeDto), CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the async twin of SaveRoomChangeWithHttpInfo, with identical headers and
            // body handling.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
                    "application/json"
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter
            // As in the sync form, the DTO is set as Data without any check.
            localVarRequestOptions.Data = createRoomChangeDto;


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PutAsync<Object>("/api/v2/periods/{periodId}/changes/rooms", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The response is checked the same way as in the sync form.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("SaveRoomChange", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// save teacher change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createTeacherChangeDto"> (optional)</param>
        public void SaveTeacherChange(long periodId, CreateTeacherChangeDto createTeacherChangeDto = default(CreateTeacherChangeDto))
        {
            // The body is optional and is passed on unchecked. Teacher changes use their own path
            // under /changes/teachers.
            SaveTeacherChangeWithHttpInfo(periodId, createTeacherChangeDto);
        }

        /// <summary>
        /// save teacher change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createTeacherChangeDto"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> SaveTeacherChangeWithHttpInfo(long periodId, CreateTeacherChangeDto createTeacherChangeDto = default(CreateTeacherChangeDto))
        {

            // This sends a JSON body, and nothing is read back from the response.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
                    "application/json"
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The key must match the {periodId} placeholder.
            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter
            // The DTO is set as Data as it is. Null is allowed.
            localVarRequestOptions.Data = createTeacherChangeDto;


            // make the HTTP request

            var localVarResponse = this.Client.Put<Object>("/api/v2/periods/{periodId}/changes/teachers", localVarRequestOptions, this.Configuration);
            // The response is checked under the name SaveTeacherChange.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("SaveTeacherChange", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// save teacher change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createTeacherChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task SaveTeacherChangeAsync(long periodId, CreateTeacherChangeDto createTeacherChangeDto = default(CreateTeacherChangeDto), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is awaited only to propagate exceptions.
            await SaveTeacherChangeWithHttpInfoAsync(periodId, createTeacherChangeDto, cancellationToken).ConfigureAwait(false);

        }

        /// <summary>
        /// save teacher change 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createTeacherChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> SaveTeacherChangeWithHttpInfoAsync(long periodId, CreateTeacherChangeDto createTeacherChangeDto = default(CreateTeacherChangeDto), CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the async twin of SaveTeacherChangeWithHttpInfo, with identical headers and
            // body handling.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
                    "application/json"
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter
            // As in the sync form, the DTO is set as Data without any check.
            localVarRequestOptions.Data = createTeacherChangeDto;


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PutAsync<Object>("/api/v2/periods/{periodId}/changes/teachers", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The response is checked the same way as in the sync form.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("SaveTeacherChange", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Unpublish all changes of a period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        public void UnpublishAllChangesOfPeriod(long periodId)
        {
            // This mirrors PublishAllChangesOfPeriod, using the unpublish path. The response is
            // discarded.
            UnpublishAllChangesOfPeriodWithHttpInfo(periodId);
        }

        /// <summary>
        /// Unpublish all changes of a period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> UnpublishAllChangesOfPeriodWithHttpInfo(long periodId)
        {

            // This POST carries no body. Both header lists are empty.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The key must match the {periodId} placeholder. No body is set.
            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter


            // make the HTTP request

            var localVarResponse = this.Client.Post<Object>("/api/v2/periods/{periodId}/changes/unpublish", localVarRequestOptions, this.Configuration);
            // The response is checked under the name UnpublishAllChangesOfPeriod.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("UnpublishAllChangesOfPeriod", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Unpublish all changes of a period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UnpublishAllChangesOfPeriodAsync(long periodId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is awaited only to propagate exceptions.
            await UnpublishAllChangesOfPeriodWithHttpInfoAsync(periodId, cancellationToken).ConfigureAwait(false);

        }

        /// <summary>
        /// Unpublish all changes of a period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UnpublishAllChangesOfPeriodWithHttpInfoAsync(long periodId, CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the async twin of UnpublishAllChangesOfPeriodWithHttpInfo.
            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
            };
            var localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // This is the same path substitution as in the sync form.
            localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId)); // path parameter


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PostAsync<Object>("/api/v2/periods/{periodId}/changes/unpublish", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The response is checked the same way as in the sync form.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("UnpublishAllChangesOfPeriod", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

    }
}
