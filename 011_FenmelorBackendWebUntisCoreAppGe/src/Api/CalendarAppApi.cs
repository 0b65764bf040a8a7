using System;
using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class CalendarAppApi : ICalendarAppApi
    {
        /// <summary>
        /// Until a constructor runs, this factory returns null for every response, so no call would
        /// ever throw. All three constructors replace it with
        /// Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory.
        /// </summary>
        private Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <returns></returns>
        public CalendarAppApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <param name="basePath">The base path</param>
        /// <returns></returns>
        public CalendarAppApi(string basePath)
        {
            // The global instance is the first argument to the merge and the explicit base path is
            // the second. A caller who passes only a base path still inherits everything else from
            // GlobalConfiguration.Instance.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Configuration { BasePath = basePath }
            );
            // The synchronous and asynchronous clients are two separate ApiClient objects built
            // from the same merged base path. Replacing one through its property does not affect
            // the other.
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarAppApi"/> class
        /// </summary>
        /// <returns></returns>
        public CalendarAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration configuration)
        {
            // The null check runs before the merge, so a null configuration fails here with the
            // parameter name rather than somewhere inside MergeConfigurations.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The explicit configuration is the second argument, after
            // GlobalConfiguration.Instance, just as in the base-path constructor.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public CalendarAppApi(ISynchronousClient client, IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // All three dependencies are required here. Unlike the other constructors, this one
            // does not fall back to building its own ApiClient.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // The injected configuration is stored as given and is not merged with
            // GlobalConfiguration.Instance. Only the other two constructors apply global settings.
            this.Configuration = configuration;
            // The exception factory is set from the static default, not from the injected
            // configuration object, so injecting a configuration does not change how errors are
            // raised.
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
                // Every API method reads this property after the HTTP call has already been made.
                // A combined delegate makes each call throw InvalidOperationException after the
                // request was sent, even a delete or a shift that the server may already have
                // applied.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    // Only one factory can decide which exception a response maps to. With several
                    // targets, only the last target's result would be returned, so the getter
                    // refuses the combination instead.
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // The setter accepts any delegate, including a multicast or null one. A multicast
            // factory is rejected only when it is read, and null disables error raising entirely.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <returns></returns>
        public object DeleteCalendarEntry(long id)
        {
            // Data is returned without inspecting the status. If the factory returns null for a
            // failed response, or is set to null, the caller receives whatever Data holds for that
            // response.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> localVarResponse = DeleteCalendarEntryWithHttpInfo(id);
            return localVarResponse.Data;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <returns>ApiResponse of object</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> DeleteCalendarEntryWithHttpInfo(long id)
        {
            // A fresh RequestOptions object is built for every call, so headers and parameters
            // never carry over between requests.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // DELETE sends no body, so no content types are listed. A Content-Type header is added
            // only if SelectHeaderContentType yields a value for this empty list.
            String[] _contentTypes = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // The header is added only when a value was selected. With no value, the request goes
            // out with no Content-Type at all.
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            // The Accept header is likewise added only when SelectHeaderAccept returns a non-null
            // value.
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The long id is converted to text to fill the {id} placeholder in the route. For
            // example, an id of 42 targets "/api/rest/app/v1/calendar-entry/42/".
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter

            // make the HTTP request

            var localVarResponse = this.Client.Delete<object>("/api/rest/app/v1/calendar-entry/{id}/", localVarRequestOptions, this.Configuration);

            // The factory is checked only after the request completes. With a null factory, no
            // response, however it failed, raises an exception here.
            if (ExceptionFactory != null)
            {
                // The operation name passed to the factory is the same for the synchronous and
                // asynchronous variants, so a factory cannot tell them apart by name.
                Exception exception = ExceptionFactory("DeleteCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            // The full response, with status, headers and Data, is returned so callers can inspect
            // it themselves when the factory lets a response through.
            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of object</returns>
        public async System.Threading.Tasks.Task<object> DeleteCalendarEntryAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context. Code after the await must not rely on running on the original thread.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> localVarResponse = await DeleteCalendarEntryWithHttpInfoAsync(id, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (object)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object>> DeleteCalendarEntryWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This is the same setup as the synchronous delete. Only the client call and the
            // cancellation token differ, so both paths must be kept in step when either changes.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The id is filled into the same {id} route placeholder as in the synchronous delete.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.DeleteAsync<object>("/api/rest/app/v1/calendar-entry/{id}/", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            // In the async path, an exception from the factory is thrown inside the returned task
            // and surfaces when the caller awaits it.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="endDate"></param>
        /// <param name="startDate"></param>
        /// <param name="departmentId"> (optional)</param>
        /// <param name="onlyTimetableDifference"> (optional)</param>
        /// <returns>List&lt;CalendarDto&gt;</returns>
        public List<CalendarDto> GetCalendarEntryForDateRange(NodaTime.LocalDate endDate, NodaTime.LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?))
        {
            // The parameter order is endDate first, then startDate. Positional callers that pass
            // the start date first will silently query a reversed range.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<CalendarDto>> localVarResponse = GetCalendarEntryForDateRangeWithHttpInfo(endDate, startDate, departmentId, onlyTimetableDifference);
            return localVarResponse.Data;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="endDate"></param>
        /// <param name="startDate"></param>
        /// <param name="departmentId"> (optional)</param>
        /// <param name="onlyTimetableDifference"> (optional)</param>
        /// <returns>ApiResponse of List&lt;CalendarDto&gt;</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<CalendarDto>> GetCalendarEntryForDateRangeWithHttpInfo(NodaTime.LocalDate endDate, NodaTime.LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?))
        {
            // The range query sends no body, so the content-type list is empty, as in delete.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Optional filters are added only when they have a value. Null departmentId or
            // onlyTimetableDifference means the parameter is left out of the query entirely,
            // rather than sent empty or as false.
            if (departmentId != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "departmentId", departmentId)); // query parameter
            // endDate is always sent. As a non-nullable LocalDate it cannot be omitted, so its
            // default value would be sent as is.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "endDate", endDate)); // query parameter
            // An explicit false for onlyTimetableDifference is sent, which is distinct from null,
            // which omits the filter.
            if (onlyTimetableDifference != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "onlyTimetableDifference", onlyTimetableDifference)); // query parameter
            // startDate is always sent, like endDate. No check in this method compares the two
            // dates.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "startDate", startDate)); // query parameter

            // make the HTTP request

            var localVarResponse = this.Client.Get<List<CalendarDto>>("/api/rest/app/v1/calendar-entry/", localVarRequestOptions, this.Configuration);

            // A list response passes through the same single factory check as every other call. A
            // null Data list reaches the caller unchanged if the factory lets the response
            // through.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCalendarEntryForDateRange", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="endDate"></param>
        /// <param name="startDate"></param>
        /// <param name="departmentId"> (optional)</param>
        /// <param name="onlyTimetableDifference"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;CalendarDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<CalendarDto>> GetCalendarEntryForDateRangeAsync(NodaTime.LocalDate endDate, NodaTime.LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The argument order here matches the synchronous method, endDate before startDate.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<CalendarDto>> localVarResponse = await GetCalendarEntryForDateRangeWithHttpInfoAsync(endDate, startDate, departmentId, onlyTimetableDifference, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="endDate"></param>
        /// <param name="startDate"></param>
        /// <param name="departmentId"> (optional)</param>
        /// <param name="onlyTimetableDifference"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;CalendarDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<CalendarDto>>> GetCalendarEntryForDateRangeWithHttpInfoAsync(NodaTime.LocalDate endDate, NodaTime.LocalDate startDate, long? departmentId = default(long?), bool? onlyTimetableDifference = default(bool?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The query parameters are the same as in the synchronous range call. Any change to
            // the filters must be made in both places.
            if (departmentId != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "departmentId", departmentId)); // query parameter
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "endDate", endDate)); // query parameter
            if (onlyTimetableDifference != null) localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "onlyTimetableDifference", onlyTimetableDifference)); // query parameter
            // startDate is always sent, as in the synchronous version.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "startDate", startDate)); // query parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<List<CalendarDto>>("/api/rest/app/v1/calendar-entry/", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCalendarEntryForDateRange", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="updateCalendarEntryRequest"> (optional)</param>
        /// <returns>CalendarDto</returns>
        public CalendarDto PatchExistingCalendarEntry(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest))
        {
            // The update request is optional. When it is omitted, the call still goes out as a
            // PATCH with a null body.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto> localVarResponse = PatchExistingCalendarEntryWithHttpInfo(id, updateCalendarEntryRequest);
            return localVarResponse.Data;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="updateCalendarEntryRequest"> (optional)</param>
        /// <returns>ApiResponse of CalendarDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto> PatchExistingCalendarEntryWithHttpInfo(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest))
        {
            // PATCH carries a JSON body, so "application/json" is offered as the content type.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The id fills the route placeholder, and the request object below becomes the body.
            // The two are sent independently.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter
            // The body is assigned as given. No field of the update request is validated before
            // sending.
            localVarRequestOptions.Data = updateCalendarEntryRequest;

            // make the HTTP request

            var localVarResponse = this.Client.Patch<CalendarDto>("/api/rest/app/v1/calendar-entry/{id}/", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PatchExistingCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="updateCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of CalendarDto</returns>
        public async System.Threading.Tasks.Task<CalendarDto> PatchExistingCalendarEntryAsync(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto> localVarResponse = await PatchExistingCalendarEntryWithHttpInfoAsync(id, updateCalendarEntryRequest, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="updateCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (CalendarDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto>> PatchExistingCalendarEntryWithHttpInfoAsync(long id, UpdateCalendarEntryRequest updateCalendarEntryRequest = default(UpdateCalendarEntryRequest), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This async patch must mirror the synchronous patch header for header and parameter
            // for parameter.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter
            // The body is the same possibly-null update request as in the synchronous patch.
            localVarRequestOptions.Data = updateCalendarEntryRequest;
            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PatchAsync<CalendarDto>("/api/rest/app/v1/calendar-entry/{id}/", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PatchExistingCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createAdditionalPeriodCalendarEntryRequest"> (optional)</param>
        /// <returns>CalendarDto</returns>
        public CalendarDto PostAdditionalPeriodCalendarEntry(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest))
        {
            // This creates an additional period. A single CalendarDto is returned, unlike event
            // creation, which returns a list.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto> localVarResponse = PostAdditionalPeriodCalendarEntryWithHttpInfo(createAdditionalPeriodCalendarEntryRequest);
            return localVarResponse.Data;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createAdditionalPeriodCalendarEntryRequest"> (optional)</param>
        /// <returns>ApiResponse of CalendarDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto> PostAdditionalPeriodCalendarEntryWithHttpInfo(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest))
        {
            // The request body is optional. A null argument is still posted to the
            // additional-period route.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The request object is posted as the JSON body with no client-side checks.
            localVarRequestOptions.Data = createAdditionalPeriodCalendarEntryRequest;

            // make the HTTP request

            var localVarResponse = this.Client.Post<CalendarDto>("/api/rest/app/v1/calendar-entry/additional-period/", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostAdditionalPeriodCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createAdditionalPeriodCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of CalendarDto</returns>
        public async System.Threading.Tasks.Task<CalendarDto> PostAdditionalPeriodCalendarEntryAsync(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto> localVarResponse = await PostAdditionalPeriodCalendarEntryWithHttpInfoAsync(createAdditionalPeriodCalendarEntryRequest, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createAdditionalPeriodCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (CalendarDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto>> PostAdditionalPeriodCalendarEntryWithHttpInfoAsync(CreateAdditionalPeriodCalendarEntryRequest createAdditionalPeriodCalendarEntryRequest = default(CreateAdditionalPeriodCalendarEntryRequest), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This async variant must stay identical to the synchronous additional-period call
            // apart from the client call.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.Data = createAdditionalPeriodCalendarEntryRequest;
            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<CalendarDto>("/api/rest/app/v1/calendar-entry/additional-period/", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostAdditionalPeriodCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createEventCalendarEntryRequest"> (optional)</param>
        /// <returns>List&lt;CalendarDto&gt;</returns>
        public List<CalendarDto> PostEventCalendarEntry(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest))
        {
            // Event creation returns a list of CalendarDto, so a single request can yield several
            // entries.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<CalendarDto>> localVarResponse = PostEventCalendarEntryWithHttpInfo(createEventCalendarEntryRequest);
            return localVarResponse.Data;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createEventCalendarEntryRequest"> (optional)</param>
        /// <returns>ApiResponse of List&lt;CalendarDto&gt;</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<CalendarDto>> PostEventCalendarEntryWithHttpInfo(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest))
        {
            // The event request is optional. A null argument is still posted to the event route.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The event request is the whole body, sent as given.
            localVarRequestOptions.Data = createEventCalendarEntryRequest;

            // make the HTTP request

            var localVarResponse = this.Client.Post<List<CalendarDto>>("/api/rest/app/v1/calendar-entry/event/", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostEventCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createEventCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;CalendarDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<CalendarDto>> PostEventCalendarEntryAsync(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<CalendarDto>> localVarResponse = await PostEventCalendarEntryWithHttpInfoAsync(createEventCalendarEntryRequest, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createEventCalendarEntryRequest"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;CalendarDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<CalendarDto>>> PostEventCalendarEntryWithHttpInfoAsync(CreateEventCalendarEntryRequest createEventCalendarEntryRequest = default(CreateEventCalendarEntryRequest), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This async event creation mirrors the synchronous one, including the list return
            // type.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.Data = createEventCalendarEntryRequest;
            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<List<CalendarDto>>("/api/rest/app/v1/calendar-entry/event/", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostEventCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shiftOperation"> (optional)</param>
        /// <returns>ShiftOperationResponseDto</returns>
        public ShiftOperationResponseDto ShiftCalendarEntry(ShiftOperation shiftOperation = default(ShiftOperation))
        {
            // A shift returns a ShiftOperationResponseDto rather than a CalendarDto, unlike
            // un-shift.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<ShiftOperationResponseDto> localVarResponse = ShiftCalendarEntryWithHttpInfo(shiftOperation);
            return localVarResponse.Data;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shiftOperation"> (optional)</param>
        /// <returns>ApiResponse of ShiftOperationResponseDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<ShiftOperationResponseDto> ShiftCalendarEntryWithHttpInfo(ShiftOperation shiftOperation = default(ShiftOperation))
        {
            // A shift is a POST to its own route, not a PATCH on an entry id, so the entry to
            // shift is identified only inside the ShiftOperation body.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The shift operation may be null. It is still posted.
            localVarRequestOptions.Data = shiftOperation;

            // make the HTTP request

            var localVarResponse = this.Client.Post<ShiftOperationResponseDto>("/api/rest/app/v1/calendar-entry/shift/", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ShiftCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shiftOperation"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ShiftOperationResponseDto</returns>
        public async System.Threading.Tasks.Task<ShiftOperationResponseDto> ShiftCalendarEntryAsync(ShiftOperation shiftOperation = default(ShiftOperation), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<ShiftOperationResponseDto> localVarResponse = await ShiftCalendarEntryWithHttpInfoAsync(shiftOperation, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shiftOperation"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (ShiftOperationResponseDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<ShiftOperationResponseDto>> ShiftCalendarEntryWithHttpInfoAsync(ShiftOperation shiftOperation = default(ShiftOperation), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This async shift mirrors the synchronous shift, with the same route and response
            // type.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.Data = shiftOperation;
            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<ShiftOperationResponseDto>("/api/rest/app/v1/calendar-entry/shift/", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ShiftCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unShiftOperation"> (optional)</param>
        /// <returns>CalendarDto</returns>
        public CalendarDto UnShiftCalendarEntry(UnShiftOperation unShiftOperation = default(UnShiftOperation))
        {
            // Un-shift returns a single CalendarDto, while shift returns a
            // ShiftOperationResponseDto.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto> localVarResponse = UnShiftCalendarEntryWithHttpInfo(unShiftOperation);
            return localVarResponse.Data;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unShiftOperation"> (optional)</param>
        /// <returns>ApiResponse of CalendarDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto> UnShiftCalendarEntryWithHttpInfo(UnShiftOperation unShiftOperation = default(UnShiftOperation))
        {
            // Un-shift, like shift, names its target only in the body, not in the route.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The un-shift operation is posted as given and may be null.
            localVarRequestOptions.Data = unShiftOperation;

            // make the HTTP request

            var localVarResponse = this.Client.Post<CalendarDto>("/api/rest/app/v1/calendar-entry/unshift/", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UnShiftCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unShiftOperation"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of CalendarDto</returns>
        public async System.Threading.Tasks.Task<CalendarDto> UnShiftCalendarEntryAsync(UnShiftOperation unShiftOperation = default(UnShiftOperation), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto> localVarResponse = await UnShiftCalendarEntryWithHttpInfoAsync(unShiftOperation, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="unShiftOperation"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (CalendarDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<CalendarDto>> UnShiftCalendarEntryWithHttpInfoAsync(UnShiftOperation unShiftOperation = default(UnShiftOperation), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This async un-shift mirrors the synchronous un-shift, with the same route and
            // response type.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                    "application/json"
                };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                    "application/json; charset=utf-8"
                };


            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.Data = unShiftOperation;
            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<CalendarDto>("/api/rest/app/v1/calendar-entry/unshift/", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UnShiftCalendarEntry", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }
    }
}
