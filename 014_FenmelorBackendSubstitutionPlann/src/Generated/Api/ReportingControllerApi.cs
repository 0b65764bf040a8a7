using System;
using System.Collections.Generic;
using System.Net.Mime;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ReportingControllerApi : IReportingControllerApi
    {
        /// <summary>
        /// Starts as a handler that never produces an exception. Every constructor replaces it with
        /// the default factory, so this value only matters if a constructor stops doing that.
        /// </summary>
        private Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingControllerApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <returns></returns>
        public ReportingControllerApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingControllerApi"/> class
        /// </summary>
        /// <returns></returns>
        public ReportingControllerApi(String basePath)
        {
            // Settings from this constructor are merged with GlobalConfiguration.Instance, so the
            // result depends on the global state at construction time. Later changes to the global
            // instance do not reach this object.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.SubstitutionPlanning.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration {BasePath = basePath}
            );
            // The sync and async paths get separate ApiClient instances built from the same base
            // path. Replacing one of them through its property does not affect the other.
            this.Client =
                new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient =
                new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            // This factory decides which responses become exceptions. Without it, failed calls
            // would come back as ordinary responses.
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingControllerApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public ReportingControllerApi(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration configuration)
        {
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's configuration is merged with the global one rather than used as given,
            // so this.Configuration is a different object from the argument.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.SubstitutionPlanning.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client =
                new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient =
                new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingControllerApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public ReportingControllerApi(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ISynchronousClient client,
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IReadableConfiguration configuration)
        {
            // All three dependencies are required because every request reads Client or
            // AsynchronousClient together with Configuration. A null would otherwise surface as a
            // NullReferenceException on the first call rather than here.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Unlike the other constructors, this one uses the configuration exactly as passed,
            // without merging it with GlobalConfiguration.Instance.
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API asynchronously.
        /// </summary>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // This reads the configuration, not the clients. After Configuration or a client is
            // swapped, the value can differ from the address the clients actually call.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // The getter throws when more than one handler is attached, because invoking a
                // multicast delegate returns only the last handler's result and would silently
                // drop exceptions created by the others. Every call reads this property at least
                // once, so a combined delegate makes every request fail with
                // InvalidOperationException after the HTTP call has already gone out.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }

                return _exceptionFactory;
            }
            // The setter does no check, so a multicast delegate is accepted here and only fails
            // later, when the getter is read during a call. Setting null is allowed and turns off
            // the error check after each request.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Returns a Counter details for given Teacher teacher id plus extra properties for given range type (week, month, year, totalYear).
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="teacherId">Teacher Id for which to fetch the counter.</param>
        /// <param name="rangeType">Range value. Can be &#39;week&#39;, &#39;month&#39; or &#39;year&#39;. For week it fetches the last week counter (optional)</param>
        /// <param name="rangeNumber">Range number is used to get a specific week, month, or a year, where week goes from 1 to 52, month goes from 1 to 12 and year contains total year of the node (optional)</param>
        /// <param name="startDate">timeframe limit - can be opened (optional)</param>
        /// <param name="endDate">timeframe limit - can be opened (optional)</param>
        /// <returns>SubstitutionCounterDetailsDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto GetCounterDetailsForTeacher(long teacherId,
            string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?))
        {
            // Only the body is returned; the status code and headers are discarded. Use the
            // WithHttpInfo form when those are needed.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto> localVarResponse =
                GetCounterDetailsForTeacherWithHttpInfo(teacherId, rangeType, rangeNumber, startDate, endDate);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns a Counter details for given Teacher teacher id plus extra properties for given range type (week, month, year, totalYear).
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="teacherId">Teacher Id for which to fetch the counter.</param>
        /// <param name="rangeType">Range value. Can be &#39;week&#39;, &#39;month&#39; or &#39;year&#39;. For week it fetches the last week counter (optional)</param>
        /// <param name="rangeNumber">Range number is used to get a specific week, month, or a year, where week goes from 1 to 52, month goes from 1 to 12 and year contains total year of the node (optional)</param>
        /// <param name="startDate">timeframe limit - can be opened (optional)</param>
        /// <param name="endDate">timeframe limit - can be opened (optional)</param>
        /// <returns>ApiResponse of SubstitutionCounterDetailsDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto> GetCounterDetailsForTeacherWithHttpInfo(long teacherId,
            string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?))
        {
            // A new options object is built for each call, so headers and parameters never carry
            // over between requests.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // An empty list means this GET sends no body. A Content-Type header is added only if
            // the selector returns a value for it.
            String[] _contentTypes = new String[] {};
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // teacherId is a long and always present, so the path segment is always filled. The
            // client fills {teacherId} in the route from this entry.
            localVarRequestOptions.PathParameters.Add("teacherId", Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToString(teacherId)); // path parameter
            // Each optional filter is sent only when it is non-null, which leaves it to the server
            // default. An empty string is not null and is still sent as rangeType.
            if (rangeType != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "rangeType", rangeType)); // query parameter
            if (rangeNumber != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "rangeNumber", rangeNumber)); // query parameter
            // startDate and endDate are NodaTime LocalDateTime values with no offset or zone. How
            // they are written into the query string depends on
            // ParameterToString/ParameterToMultiMap, and leaving either one out gives an
            // open-ended timeframe.
            if (startDate != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "startDate", startDate)); // query parameter
            if (endDate != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "endDate", endDate)); // query parameter

            // make the HTTP request
            var localVarResponse = this.Client.Get<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto>("/api/v2/reports/counter/teacher/{teacherId}", localVarRequestOptions, this.Configuration);

            // When ExceptionFactory is null, no response is turned into an exception, and an error
            // response is returned to the caller as if it were an ordinary result. The sync and
            // async forms use the same operation name, so a custom factory cannot tell them apart.
            if (ExceptionFactory != null)
            {
                // The factory decides from the response whether this call failed. A null result
                // means success, and the response is returned unchanged.
                Exception exception = ExceptionFactory("GetCounterDetailsForTeacher", localVarResponse);
                if (exception != null) throw exception;
            }

            // The full response is returned, including status and headers, once the exception
            // factory has passed it.
            return localVarResponse;
        }

        /// <summary>
        /// Returns a Counter details for given Teacher teacher id plus extra properties for given range type (week, month, year, totalYear).
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="teacherId">Teacher Id for which to fetch the counter.</param>
        /// <param name="rangeType">Range value. Can be &#39;week&#39;, &#39;month&#39; or &#39;year&#39;. For week it fetches the last week counter (optional)</param>
        /// <param name="rangeNumber">Range number is used to get a specific week, month, or a year, where week goes from 1 to 52, month goes from 1 to 12 and year contains total year of the node (optional)</param>
        /// <param name="startDate">timeframe limit - can be opened (optional)</param>
        /// <param name="endDate">timeframe limit - can be opened (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of SubstitutionCounterDetailsDto</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto> GetCounterDetailsForTeacherAsync(long teacherId,
            string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) keeps the continuation from resuming on a captured
            // synchronization context. That avoids deadlocks when a caller blocks on this task.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto> localVarResponse =
                await GetCounterDetailsForTeacherWithHttpInfoAsync(teacherId, rangeType, rangeNumber, startDate, endDate, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns a Counter details for given Teacher teacher id plus extra properties for given range type (week, month, year, totalYear).
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="teacherId">Teacher Id for which to fetch the counter.</param>
        /// <param name="rangeType">Range value. Can be &#39;week&#39;, &#39;month&#39; or &#39;year&#39;. For week it fetches the last week counter (optional)</param>
        /// <param name="rangeNumber">Range number is used to get a specific week, month, or a year, where week goes from 1 to 52, month goes from 1 to 12 and year contains total year of the node (optional)</param>
        /// <param name="startDate">timeframe limit - can be opened (optional)</param>
        /// <param name="endDate">timeframe limit - can be opened (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (SubstitutionCounterDetailsDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto>> GetCounterDetailsForTeacherWithHttpInfoAsync(long teacherId,
            string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // This mirrors the sync form step for step but uses AsynchronousClient. Any change to
            // parameters or headers has to be made in both.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {};
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            localVarRequestOptions.PathParameters.Add("teacherId", Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToString(teacherId)); // path parameter
            if (rangeType != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "rangeType", rangeType)); // query parameter
            if (rangeNumber != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "rangeNumber", rangeNumber)); // query parameter
            if (startDate != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "startDate", startDate)); // query parameter
            if (endDate != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "endDate", endDate)); // query parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto>("/api/v2/reports/counter/teacher/{teacherId}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                // The operation name is the same as in the sync form, so a custom factory sees
                // identical names for both paths.
                Exception exception = ExceptionFactory("GetCounterDetailsForTeacher", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Returns a Counter overview for all teachers plus extra properties for given range type (week, month, year, totalYear)
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="rangeType">Range value. Can be &#39;week&#39;, &#39;month&#39; or &#39;year&#39;. For week it fetches the last week counter (optional)</param>
        /// <param name="rangeNumber">Range number is used to get a specific week, month, or a year, where week goes from 1 to 52, month goes from 1 to 12 and year contains total year of the node (optional)</param>
        /// <param name="startDate">timeframe limit - can be opened (optional)</param>
        /// <param name="endDate">timeframe limit - can be opened (optional)</param>
        /// <returns>SubstitutionCounterOverviewDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto GetCounterOverview(string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?))
        {
            // This is the all-teachers form of the counter call. It takes the same filters without
            // a teacher id, and missing filters are left out of the query in the same way.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto> localVarResponse = GetCounterOverviewWithHttpInfo(rangeType, rangeNumber, startDate, endDate);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns a Counter overview for all teachers plus extra properties for given range type (week, month, year, totalYear)
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="rangeType">Range value. Can be &#39;week&#39;, &#39;month&#39; or &#39;year&#39;. For week it fetches the last week counter (optional)</param>
        /// <param name="rangeNumber">Range number is used to get a specific week, month, or a year, where week goes from 1 to 52, month goes from 1 to 12 and year contains total year of the node (optional)</param>
        /// <param name="startDate">timeframe limit - can be opened (optional)</param>
        /// <param name="endDate">timeframe limit - can be opened (optional)</param>
        /// <returns>ApiResponse of SubstitutionCounterOverviewDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto> GetCounterOverviewWithHttpInfo(string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?))
        {
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {};
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // Null filters are omitted rather than sent empty, so the server's own defaults apply
            // to any that are left out.
            if (rangeType != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "rangeType", rangeType)); // query parameter
            if (rangeNumber != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "rangeNumber", rangeNumber)); // query parameter
            if (startDate != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "startDate", startDate)); // query parameter
            if (endDate != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "endDate", endDate)); // query parameter

            // make the HTTP request
            var localVarResponse = this.Client.Get<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto>("/api/v2/reports/counter/teachers", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCounterOverview", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Returns a Counter overview for all teachers plus extra properties for given range type (week, month, year, totalYear)
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="rangeType">Range value. Can be &#39;week&#39;, &#39;month&#39; or &#39;year&#39;. For week it fetches the last week counter (optional)</param>
        /// <param name="rangeNumber">Range number is used to get a specific week, month, or a year, where week goes from 1 to 52, month goes from 1 to 12 and year contains total year of the node (optional)</param>
        /// <param name="startDate">timeframe limit - can be opened (optional)</param>
        /// <param name="endDate">timeframe limit - can be opened (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of SubstitutionCounterOverviewDto</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto> GetCounterOverviewAsync(string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto> localVarResponse = await GetCounterOverviewWithHttpInfoAsync(rangeType, rangeNumber, startDate, endDate, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Returns a Counter overview for all teachers plus extra properties for given range type (week, month, year, totalYear)
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="rangeType">Range value. Can be &#39;week&#39;, &#39;month&#39; or &#39;year&#39;. For week it fetches the last week counter (optional)</param>
        /// <param name="rangeNumber">Range number is used to get a specific week, month, or a year, where week goes from 1 to 52, month goes from 1 to 12 and year contains total year of the node (optional)</param>
        /// <param name="startDate">timeframe limit - can be opened (optional)</param>
        /// <param name="endDate">timeframe limit - can be opened (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (SubstitutionCounterOverviewDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto>> GetCounterOverviewWithHttpInfoAsync(string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // This is the async twin of GetCounterOverviewWithHttpInfo and has to be kept in step
            // with it.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {};
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            if (rangeType != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "rangeType", rangeType)); // query parameter
            if (rangeNumber != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "rangeNumber", rangeNumber)); // query parameter
            if (startDate != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "startDate", startDate)); // query parameter
            if (endDate != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "endDate", endDate)); // query parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto>("/api/v2/reports/counter/teachers", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCounterOverview", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Returns available counter ranges.
        ///  - years is list of Year. Year contains List of available weeks and months. - yearSelected is selected year. - weeekSelected is selected week - monthSelected is selected month. 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <returns>ReportingDataRangesDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto GetCounterRanges()
        {
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto> localVarResponse = GetCounterRangesWithHttpInfo();
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns available counter ranges.
        ///  - years is list of Year. Year contains List of available weeks and months. - yearSelected is selected year. - weeekSelected is selected week - monthSelected is selected month. 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <returns>ApiResponse of ReportingDataRangesDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto> GetCounterRangesWithHttpInfo()
        {
            // This endpoint takes no parameters; only the Accept header is set.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {};
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // make the HTTP request
            var localVarResponse = this.Client.Get<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto>("/api/v2/reports/counter/ranges", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCounterRanges", localVarResponse);
                if (exception != null) throw exception;
            }

            // The caller receives whatever ranges the server reports. This client does not check
            // them against the week and month limits given in the parameter docs.
            return localVarResponse;
        }

        /// <summary>
        /// Returns available counter ranges.
        ///  - years is list of Year. Year contains List of available weeks and months. - yearSelected is selected year. - weeekSelected is selected week - monthSelected is selected month. 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ReportingDataRangesDto</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto> GetCounterRangesAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto> localVarResponse = await GetCounterRangesWithHttpInfoAsync(cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Returns available counter ranges.
        ///  - years is list of Year. Year contains List of available weeks and months. - yearSelected is selected year. - weeekSelected is selected week - monthSelected is selected month. 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (ReportingDataRangesDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto>> GetCounterRangesWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {};
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto>("/api/v2/reports/counter/ranges", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCounterRanges", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Returns Counter settings. Optional argument / parameter - for now, not used.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <returns>CounterSettingsDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto GetCounterSettings()
        {
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto> localVarResponse = GetCounterSettingsWithHttpInfo();
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns Counter settings. Optional argument / parameter - for now, not used.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <returns>ApiResponse of CounterSettingsDto</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto> GetCounterSettingsWithHttpInfo()
        {
            // This settings read takes no parameters, despite the summary's mention of an optional
            // argument.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {};
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // make the HTTP request
            var localVarResponse = this.Client.Get<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto>("/api/v2/reports/counter/settings", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCounterSettings", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Returns Counter settings. Optional argument / parameter - for now, not used.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of CounterSettingsDto</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto> GetCounterSettingsAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto> localVarResponse = await GetCounterSettingsWithHttpInfoAsync(cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Returns Counter settings. Optional argument / parameter - for now, not used.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (CounterSettingsDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto>> GetCounterSettingsWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {};
            String[] _accepts = new String[] {
                "application/json"
            };

            var localVarContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto>("/api/v2/reports/counter/settings", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCounterSettings", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Updates Counter settings for given properties.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="counterSettingsPatchDto"> (optional)</param>
        /// <returns></returns>
        public void UpdateCounterSettings(CounterSettingsPatchDto counterSettingsPatchDto = default(CounterSettingsPatchDto))
        {
            // The ApiResponse is discarded, so a caller learns about failure only through an
            // exception from ExceptionFactory. With a null factory, a failed update goes
            // unnoticed.
            UpdateCounterSettingsWithHttpInfo(counterSettingsPatchDto);
        }

        /// <summary>
        /// Updates Counter settings for given properties.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="counterSettingsPatchDto"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object> UpdateCounterSettingsWithHttpInfo(CounterSettingsPatchDto counterSettingsPatchDto = default(CounterSettingsPatchDto))
        {
            // This is the only write call in the class. It is a PATCH with a JSON body, and no
            // Accept type is requested because no response body is read.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            // An empty list means no Accept header is chosen from here. The response is typed as
            // Object and not used.
            String[] _accepts = new String[] {};

            var localVarContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The body may be null, because the parameter is optional. In that case the request is
            // sent with whatever body the client produces for null data.
            localVarRequestOptions.Data = counterSettingsPatchDto;

            // make the HTTP request
            var localVarResponse = this.Client.Patch<Object>("/api/v2/reports/counter/settings", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpdateCounterSettings", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Updates Counter settings for given properties.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="counterSettingsPatchDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UpdateCounterSettingsAsync(CounterSettingsPatchDto counterSettingsPatchDto = default(CounterSettingsPatchDto), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // As in the sync form, success is shown only by the absence of an exception.
            await UpdateCounterSettingsWithHttpInfoAsync(counterSettingsPatchDto, cancellationToken).ConfigureAwait(false);

        }

        /// <summary>
        /// Updates Counter settings for given properties.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to
        /// make API call</exception>
        /// <param name="counterSettingsPatchDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object>> UpdateCounterSettingsWithHttpInfoAsync(CounterSettingsPatchDto counterSettingsPatchDto = default(CounterSettingsPatchDto), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // This is the async twin of UpdateCounterSettingsWithHttpInfo and has to be kept in
            // step with it.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {};

            var localVarContentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The same DTO object is handed to the client as the body, so changing it before the
            // task completes may change what is sent.
            localVarRequestOptions.Data = counterSettingsPatchDto;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PatchAsync<Object>("/api/v2/reports/counter/settings", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpdateCounterSettings", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
