using System;
using System.Collections.Generic;
using RestSharp;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class PeriodAppApi : IPeriodAppApi, IPeriodAppApiSync, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor, IPeriodAppApiAsync
    {
        /// <summary>
        /// Starts as a factory that always returns null, so a response never raises an exception
        /// until a constructor swaps in the default factory.
        /// </summary>
        private Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <returns></returns>
        public PeriodAppApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <param name="basePath">The base path.</param>
        /// <returns></returns>
        public PeriodAppApi(String basePath)
        {
            // Settings given here are merged over the global instance, so a null base path falls
            // back to whatever the global configuration holds.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.WebUntisCore.App.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration { BasePath = basePath }
            );
            // The blocking and asynchronous paths each get their own client object, though both
            // point at the same merged base path.
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Without this line every non-success response would be returned to the caller instead
            // of raising an exception.
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodAppApi"/> class
        /// </summary>
        /// <returns></returns>
        public PeriodAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration configuration)
        {
            // Null is rejected here because the merge needs a concrete configuration to lay over
            // the global one.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's configuration is not used as is; it is merged over the global instance
            // first.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.WebUntisCore.App.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodAppApi"/> class using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">An instance of ISynchronousClient.</param>
        /// <param name="asyncClient">An instance of IAsynchronousClient.</param>
        /// <param name="configuration">A Configuration object.</param>
        /// <returns></returns>
        public PeriodAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ISynchronousClient client,Fenmelor.Backend.WebUntisCore.App.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration configuration)
        {
            // All three arguments are required because this constructor keeps them exactly as
            // given, with no merge and no default clients.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Unlike the other constructors, the global configuration is never consulted here.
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
            // Reads the base path live, so replacing Configuration after construction changes the
            // value returned.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration Configuration {get; set;}

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory ExceptionFactory 
        { 
            get 
            { 
                // A combined delegate holding more than one factory is refused on every read,
                // because only one exception could be returned and thrown.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported."); 
                }
                return _exceptionFactory; 
            } 
            // The setter accepts any value, including a multicast delegate or null, so a bad value
            // only shows up on the next read.
            set 
            { 
                _exceptionFactory = value; 
            } 
        }

        /// <summary>
        /// Returns inforamtion about a specific period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the requested period</param>
        /// <returns>PeriodDto</returns>
        public PeriodDto GetPeriodById (long id)
        {
            // Only the body is returned; status code and headers are dropped, and any error has
            // already been thrown by the call below.
            ApiResponse<PeriodDto> localVarResponse = GetPeriodByIdWithHttpInfo(id);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns inforamtion about a specific period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the requested period</param>
        /// <returns>ApiResponse of PeriodDto</returns>
        public ApiResponse<PeriodDto> GetPeriodByIdWithHttpInfo (long id)
        {

            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            // The list of content types is empty because a GET sends no body, so no Content-Type
            // header is expected to be added.
            string _contentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json; charset=utf-8"
            };
            string _accept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(httpHeaderAccepts);
            if (_accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", _accept);

            // The number is turned into text so it can fill the placeholder in the route template
            // below.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter

            // make the HTTP request
            var localVarResponse = this.Client.Get<PeriodDto>("/api/rest/app/v1/periods/{id}", localVarRequestOptions, this.Configuration);
            // Reading ExceptionFactory runs the multicast check, so a combined delegate fails here
            // after the request has already been sent.
            if (ExceptionFactory != null)
            {
                // The operation name is passed so an exception built from this response can report
                // which call failed.
                Exception exception = ExceptionFactory("GetPeriodById", localVarResponse);
                if (exception != null) throw exception;
            }

            // On success the full response is returned, so the caller can still read status and
            // headers.
            return localVarResponse;
        }

        /// <summary>
        /// Returns inforamtion about a specific period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the requested period</param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request.</param>
        /// <returns>Task of PeriodDto</returns>
        public async System.Threading.Tasks.Task<PeriodDto> GetPeriodByIdAsync (long id, System.Threading.CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) keeps the continuation off the caller's context, which avoids
            // a deadlock if a caller blocks on this task.
            ApiResponse<PeriodDto> localVarResponse = await GetPeriodByIdWithHttpInfoAsync(id, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Returns inforamtion about a specific period 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">The ID of the requested period</param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request.</param>
        /// <returns>Task of ApiResponse (PeriodDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PeriodDto>> GetPeriodByIdWithHttpInfoAsync (long id, System.Threading.CancellationToken cancellationToken = default)
        {

            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json; charset=utf-8"
            };
            string _accept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(httpHeaderAccepts);
            if (_accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", _accept);

            // Built the same way as the blocking form, so both send identical requests.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<PeriodDto>("/api/rest/app/v1/periods/{id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // The check happens only after the awaited call completes; a cancelled request throws
            // from the await and never reaches the factory.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPeriodById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Returns a list of all periods within a date range 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns>List&lt;PeriodDto&gt;</returns>
        public List<PeriodDto> GetPeriods (LocalDate dateFrom, LocalDate dateTo)
        {
            // Both dates are passed on unchanged; nothing here checks that the start date does not
            // fall after the end date.
            ApiResponse<List<PeriodDto>> localVarResponse = GetPeriodsWithHttpInfo(dateFrom, dateTo);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns a list of all periods within a date range 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns>ApiResponse of List&lt;PeriodDto&gt;</returns>
        public ApiResponse<List<PeriodDto>> GetPeriodsWithHttpInfo (LocalDate dateFrom, LocalDate dateTo)
        {

            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json; charset=utf-8"
            };
            string _accept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(httpHeaderAccepts);
            if (_accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", _accept);

            // An empty collection format is used, so each date becomes a single date_from or
            // date_to query value.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_from", dateFrom));
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_to", dateTo));

            // make the HTTP request
            var localVarResponse = this.Client.Get<List<PeriodDto>>("/api/rest/app/v1/periods", localVarRequestOptions, this.Configuration);
            // The factory sees the whole list response and decides whether it is an error; an
            // empty list passes through unchanged.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPeriods", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Returns a list of all periods within a date range 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request.</param>
        /// <returns>Task of List&lt;PeriodDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<PeriodDto>> GetPeriodsAsync (LocalDate dateFrom, LocalDate dateTo, System.Threading.CancellationToken cancellationToken = default)
        {
            ApiResponse<List<PeriodDto>> localVarResponse = await GetPeriodsWithHttpInfoAsync(dateFrom, dateTo, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Returns a list of all periods within a date range 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;PeriodDto&gt;)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<PeriodDto>>> GetPeriodsWithHttpInfoAsync (LocalDate dateFrom, LocalDate dateTo, System.Threading.CancellationToken cancellationToken = default)
        {

            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
            };
            string _contentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json; charset=utf-8"
            };
            string _accept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(httpHeaderAccepts);
            if (_accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", _accept);

            // Same query keys as the blocking form, so the server gets the same range from both
            // call styles.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_from", dateFrom));
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_to", dateTo));

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<List<PeriodDto>>("/api/rest/app/v1/periods", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPeriods", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Returns a list of periods for the given IDs 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="idsDto"> (optional)</param>
        /// <returns>List&lt;PeriodDto&gt;</returns>
        public List<PeriodDto> GetPeriodsByIds (IdsDto idsDto = null)
        {
            // A null argument is allowed and passes straight into the request body.
            ApiResponse<List<PeriodDto>> localVarResponse = GetPeriodsByIdsWithHttpInfo(idsDto);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Returns a list of periods for the given IDs 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="idsDto"> (optional)</param>
        /// <returns>ApiResponse of List&lt;PeriodDto&gt;</returns>
        public ApiResponse<List<PeriodDto>> GetPeriodsByIdsWithHttpInfo (IdsDto idsDto = null)
        {

            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
                "application/json"
            };
            // JSON is offered as the only body type, so the ID list is sent as a JSON request
            // body.
            string _contentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json; charset=utf-8"
            };
            string _accept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(httpHeaderAccepts);
            if (_accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", _accept);

            // The request goes out as a POST with the IDs in the body rather than the query
            // string; a null body is not rejected here.
            localVarRequestOptions.Data = idsDto;

            // make the HTTP request
            var localVarResponse = this.Client.Post<List<PeriodDto>>("/api/rest/app/v1/periods/list", localVarRequestOptions, this.Configuration);
            // Any error response for the ID lookup is turned into an exception under the name
            // GetPeriodsByIds.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPeriodsByIds", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Returns a list of periods for the given IDs 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="idsDto"> (optional)</param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request.</param>
        /// <returns>Task of List&lt;PeriodDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<PeriodDto>> GetPeriodsByIdsAsync (IdsDto idsDto = null, System.Threading.CancellationToken cancellationToken = default)
        {
            ApiResponse<List<PeriodDto>> localVarResponse = await GetPeriodsByIdsWithHttpInfoAsync(idsDto, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Returns a list of periods for the given IDs 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="idsDto"> (optional)</param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;PeriodDto&gt;)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<PeriodDto>>> GetPeriodsByIdsWithHttpInfoAsync (IdsDto idsDto = null, System.Threading.CancellationToken cancellationToken = default)
        {

            var localVarRequestOptions = new RequestOptions();

            string[] _contentTypes = new string[] {
                "application/json"
            };
            string _contentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (_contentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", _contentType);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json; charset=utf-8"
            };
            string _accept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(httpHeaderAccepts);
            if (_accept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", _accept);

            // Same body and route as the blocking form; the null default is not replaced with an
            // empty ID list.
            localVarRequestOptions.Data = idsDto;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<List<PeriodDto>>("/api/rest/app/v1/periods/list", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPeriodsByIds", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
