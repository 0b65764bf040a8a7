using System;
using System.Collections.Generic;
using RestSharp;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <inheritdoc cref="IConflictControllerApi" />
    public class ConflictControllerApi : IConflictControllerApi, IConflictControllerApiSync, Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IApiAccessor, IConflictControllerApiAsync
    {
        /// <summary>
        /// The field starts as a delegate that always returns null, so until a constructor assigns
        /// the default factory no response is ever turned into an exception. Every constructor
        /// replaces it, which means this initial value is only seen if a constructor is bypassed.
        /// </summary>
        private Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictControllerApi"/> class
        /// using Configuration.Default.BasePath for the API endpoint.
        /// </summary>
        public ConflictControllerApi(): this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictControllerApi"/> class.
        /// </summary>
        public ConflictControllerApi(string basePath)
        {
            // A null basePath is passed into the merge together with the global instance. The base
            // path that results is taken from MergeConfigurations, whose precedence rules are not
            // part of this class.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.SubstitutionPlanning.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration { BasePath = basePath }
            );
            // The synchronous and asynchronous clients are two separate ApiClient objects, both
            // built from the merged base path. If Configuration.BasePath is changed after
            // construction, neither client is rebuilt.
            this.Client = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictControllerApi"/> class
        /// using a Configuration object.
        /// </summary>
        /// <param name="configuration">The configuration object.</param>
        public ConflictControllerApi(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration configuration)
        {
            // The argument is rejected before merging, so a caller cannot fall back to the global
            // settings by passing null here. Calling the parameterless constructor is the way to
            // do that.
            if (configuration == null) throw new System.ArgumentNullException("configuration");

            // The caller's configuration is merged with GlobalConfiguration.Instance rather than
            // used directly, so the object held in Configuration afterwards is the merge result.
            // Changes made later to the argument object do not show up in this instance.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.SubstitutionPlanning.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictControllerApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public ConflictControllerApi(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ISynchronousClient client, Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IReadableConfiguration configuration)
        {
            // All three dependencies are required. Unlike the other constructors, this one stores
            // the configuration as given and does not merge it with the global instance.
            if (client == null) throw new System.ArgumentNullException("client");
            if (asyncClient == null) throw new System.ArgumentNullException("asyncClient");
            if (configuration == null) throw new System.ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // The stored configuration is an IReadableConfiguration, and it is passed unchanged on
            // every request. Global settings therefore apply only if the caller has already merged
            // them in.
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
            // A multicast delegate would invoke several factories and return only the result of
            // the last one. For that reason the getter throws instead, and every API call reads
            // this property, so each one fails until a single delegate is assigned.
            get
            {
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Null is accepted. Each call checks for null before invoking the factory, so setting
            // null turns off error translation and returns failed responses as ordinary results.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Find next day of every changes for each period between the two dates
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;DayStateDto&gt;</returns>
        public List<DayStateDto> FindDayPickerDays(string dateFrom, string dateTo)
        {
            // Only Data is returned, so the status code and headers are discarded. Use the
            // WithHttpInfo variant when those are needed.
            return FindDayPickerDaysWithHttpInfo(dateFrom, dateTo).Data;
        }

        /// <summary>
        /// Find next day of every changes for each period between the two dates
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;DayStateDto&gt;</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse< List<DayStateDto> > FindDayPickerDaysWithHttpInfo(string dateFrom, string dateTo)
        {
            // verify the required parameter 'dateFrom' is set
            if (dateFrom == null)
                throw new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException(400, "Missing required parameter 'dateFrom' when calling ConflictControllerApi->FindDayPickerDays");
            // verify the required parameter 'dateTo' is set
            if (dateTo == null)
                throw new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException(400, "Missing required parameter 'dateTo' when calling ConflictControllerApi->FindDayPickerDays");

            // The null checks above throw ApiException with status 400 before any request is
            // built. That means a missing date never reaches the server and surfaces as a 400
            // produced by the client itself.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions requestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            // No content type is offered because a GET sends no body. The header is added only
            // when the selector returns something for the empty list.
            string _contentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                requestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
            };
            var _accept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (_accept != null)
                requestOptions.HeaderParameters.Add("Accept", _accept);

            // query parameter
            if (dateFrom != null) requestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_from", dateFrom));
            // Both dates go out as raw strings under the snake_case names date_from and date_to.
            // No format is checked here, so the server alone decides whether a value is a valid
            // date.
            if (dateTo != null) requestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_to", dateTo));

            // make the HTTP request
            var response = this.Client.Get<List<DayStateDto>>("/api/v2/periods/day-states", requestOptions, this.Configuration);

            // The factory gets a chance to turn a non-success response into an exception, and it
            // receives the operation name for its message. When it returns null, the response is
            // handed back unchanged, even if it is an error.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("FindDayPickerDays", response);
                if (exception != null) throw exception;
            }

            return response;
        }

        /// <summary>
        /// Find next day of every changes for each period between the two dates
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;DayStateDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<DayStateDto>> FindDayPickerDaysAsync(string dateFrom, string dateTo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) keeps the continuation from resuming on the caller's
            // synchronization context, so a caller that blocks on this task from a UI thread does
            // not deadlock.
            ApiResponse<List<DayStateDto>> localVarResponse = await FindDayPickerDaysWithHttpInfoAsync(dateFrom, dateTo, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Find next day of every changes for each period between the two dates
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;DayStateDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<List<DayStateDto>>> FindDayPickerDaysWithHttpInfoAsync(string dateFrom, string dateTo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'dateFrom' is set
            if (dateFrom == null)
                throw new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException(400, "Missing required parameter 'dateFrom' when calling ConflictControllerApi->FindDayPickerDays");
            // verify the required parameter 'dateTo' is set
            if (dateTo == null)
                throw new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException(400, "Missing required parameter 'dateTo' when calling ConflictControllerApi->FindDayPickerDays");

            // The asynchronous path repeats the synchronous one step for step, apart from using
            // AsynchronousClient and a cancellation token. Any change to the request shape has to
            // be made in both.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions requestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string _contentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                requestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
            };
            var _accept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (_accept != null)
                requestOptions.HeaderParameters.Add("Accept", _accept);

            // query parameter
            if (dateFrom != null) requestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_from", dateFrom));
            // The query parameter names must stay identical to those in the synchronous variant.
            // Otherwise the two forms of the call would query the server differently.
            if (dateTo != null) requestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_to", dateTo));

            // make the HTTP request
            var response = await this.AsynchronousClient.GetAsync<List<DayStateDto>>("/api/v2/periods/day-states", requestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("FindDayPickerDays", response);
                if (exception != null) throw exception;
            }

            return response;
        }

        /// <summary>
        /// Find all periods that have changed but are not yet a potential valid casting because the substitution was not yet published for that period. The parameter teacherId is the ID of the teacher that is currently editing a substitution and need to get informed about the overridden periods.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;PeriodDto&gt;</returns>
        public List<PeriodDto> GetPotentialOverbookings(long periodId, long teacherId)
        {
            // Both identifiers are value types, so there is no null check. Any long value,
            // including zero or a negative number, is sent to the server unchanged.
            return GetPotentialOverbookingsWithHttpInfo(periodId, teacherId).Data;
        }

        /// <summary>
        /// Find all periods that have changed but are not yet a potential valid casting because the substitution was not yet published for that period. The parameter teacherId is the ID of the teacher that is currently editing a substitution and need to get informed about the overridden periods.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;PeriodDto&gt;</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse< List<PeriodDto> > GetPotentialOverbookingsWithHttpInfo(long periodId, long teacherId)
        {
            // No parameters need validating, so the request options are built straight away.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions requestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string _contentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                requestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
            };
            var _accept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (_accept != null)
                requestOptions.HeaderParameters.Add("Accept", _accept);

            // path parameters
            requestOptions.PathParameters.Add("periodId", Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToString(periodId)); // path parameter
            // The two path keys must match the placeholders {periodId} and {teacherId} in the
            // route template below, or the placeholders will not be filled in.
            requestOptions.PathParameters.Add("teacherId", Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToString(teacherId)); // path parameter


            // make the HTTP request
            var response = this.Client.Get<List<PeriodDto>>("/api/v2/periods/{periodId}/potential-overbookings/teacher/{teacherId}", requestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPotentialOverbookings", response);
                // The operation name passed to the factory is GetPotentialOverbookings for both
                // the blocking and the asynchronous form, so errors from either form carry the
                // same label.
                if (exception != null) throw exception;
            }

            return response;
        }

        /// <summary>
        /// Find all periods that have changed but are not yet a potential valid casting because the substitution was not yet published for that period. The parameter teacherId is the ID of the teacher that is currently editing a substitution and need to get informed about the overridden periods.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;PeriodDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<PeriodDto>> GetPotentialOverbookingsAsync(long periodId, long teacherId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            ApiResponse<List<PeriodDto>> localVarResponse = await GetPotentialOverbookingsWithHttpInfoAsync(periodId, teacherId, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Find all periods that have changed but are not yet a potential valid casting because the substitution was not yet published for that period. The parameter teacherId is the ID of the teacher that is currently editing a substitution and need to get informed about the overridden periods.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;PeriodDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<List<PeriodDto>>> GetPotentialOverbookingsWithHttpInfoAsync(long periodId, long teacherId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions requestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string _contentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                requestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
                    "application/json"
            };
            var _accept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (_accept != null)
                requestOptions.HeaderParameters.Add("Accept", _accept);

            // path parameters
            requestOptions.PathParameters.Add("periodId", Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToString(periodId)); // path parameter
            requestOptions.PathParameters.Add("teacherId", Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToString(teacherId)); // path parameter


            // make the HTTP request
            var response = await this.AsynchronousClient.GetAsync<List<PeriodDto>>("/api/v2/periods/{periodId}/potential-overbookings/teacher/{teacherId}", requestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPotentialOverbookings", response);
                // A thrown exception replaces the response. The caller either gets a response the
                // factory accepted or catches what the factory produced.
                if (exception != null) throw exception;
            }

            return response;
        }

        /// <summary>
        /// Publish all changes made by the supervisor since last publication
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        public void PublishAllPeriodChanges()
        {
            // The response is discarded, so success is known only when no exception is thrown. If
            // the factory returns null for an error status, the failure goes unnoticed here.
            PublishAllPeriodChangesWithHttpInfo();
        }

        /// <summary>
        /// Publish all changes made by the supervisor since last publication
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object> PublishAllPeriodChangesWithHttpInfo()
        {
            // This is a POST without a body or parameters. The request holds no data and simply
            // triggers publication on the server.
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions requestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string _contentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                requestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
            };
            // The accept list is empty because the endpoint returns no content. The Accept header
            // is set only if the selector yields a value for the empty list.
            var _accept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (_accept != null)
                requestOptions.HeaderParameters.Add("Accept", _accept);


            // make the HTTP request
            var response = this.Client.Post<Object>("/api/v2/periods/changes/publish", requestOptions, this.Configuration);

            // Because the call carries no arguments, repeating it after a failure sends exactly
            // the same request. Whether publishing twice is harmless is decided by the server.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PublishAllPeriodChanges", response);
                if (exception != null) throw exception;
            }

            return response;
        }

        /// <summary>
        /// Publish all changes made by the supervisor since last publication
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task PublishAllPeriodChangesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The awaited ApiResponse is dropped, so this task completes without a value once the
            // factory has accepted the response.
            await PublishAllPeriodChangesWithHttpInfoAsync(cancellationToken).ConfigureAwait(false);

        }

        /// <summary>
        /// Publish all changes made by the supervisor since last publication
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object>> PublishAllPeriodChangesWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions requestOptions = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string _contentType = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                requestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            String[] _accepts = new String[] {
            };
            var _accept = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (_accept != null)
                requestOptions.HeaderParameters.Add("Accept", _accept);


            // make the HTTP request
            var response = await this.AsynchronousClient.PostAsync<Object>("/api/v2/periods/changes/publish", requestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PublishAllPeriodChanges", response);
                if (exception != null) throw exception;
            }

            return response;
        }

    }
}
