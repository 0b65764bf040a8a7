using System;
using System.Collections.Generic;
using NodaTime;
using RestSharp;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <inheritdoc cref="ICoreDataControllerApi" />
    public class CoreDataControllerApi : ICoreDataControllerApi, ICoreDataControllerApiSync, Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IApiAccessor, ICoreDataControllerApiAsync
    {
        /// <summary>
        /// As in the other API class, this null-returning delegate is overwritten by every
        /// constructor with the default exception factory.
        /// </summary>
        private Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreDataControllerApi"/> class
        /// using Configuration.Default.BasePath for the API endpoint.
        /// </summary>
        public CoreDataControllerApi(): this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreDataControllerApi"/> class.
        /// </summary>
        public CoreDataControllerApi(string basePath)
        {
            // A null base path is merged with the global configuration, so the effective endpoint
            // is whatever MergeConfigurations resolves.
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.SubstitutionPlanning.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration { BasePath = basePath }
            );
            this.Client = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreDataControllerApi"/> class
        /// using a Configuration object.
        /// </summary>
        /// <param name="configuration">The configuration object.</param>
        public CoreDataControllerApi(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration configuration)
        {
            // Null is rejected here instead of falling back to the global configuration; the
            // parameterless constructor is the way to get that fallback.
            if (configuration == null) throw new System.ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Backend.SubstitutionPlanning.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreDataControllerApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public CoreDataControllerApi(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ISynchronousClient client, Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IReadableConfiguration configuration)
        {
            // Injected clients and configuration are stored as given and not merged with the
            // global instance, so the caller supplies every setting.
            if (client == null) throw new System.ArgumentNullException("client");
            if (asyncClient == null) throw new System.ArgumentNullException("asyncClient");
            if (configuration == null) throw new System.ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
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
            get
            {
                // The getter throws for a delegate with more than one target, because only the
                // last target's exception would be returned. Since every call reads this property,
                // each call fails until it is reassigned.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Deletes a calendar entry.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        public void DeleteCalendarEntry(long entryId)
        {
            // The response is ignored. A failed delete shows up only when the exception factory
            // throws for it.
            DeleteCalendarEntryWithHttpInfo(entryId);
        }

        /// <summary>
        /// Deletes a calendar entry.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object> DeleteCalendarEntryWithHttpInfo(long entryId)
        {
            // A DELETE carries no body, so no content type is supplied, and the empty accept list
            // reflects an endpoint with no response body.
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

            // path parameters
            requestOptions.PathParameters.Add("entryId", Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToString(entryId)); // path parameter


            // make the HTTP request
            var response = this.Client.Delete<Object>("/api/v2/calendar-entry/{entryId}", requestOptions, this.Configuration);

            // Repeating a delete with the same id sends an identical request. How a second delete
            // of a removed entry is answered is up to the server and the factory.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteCalendarEntry", response);
                if (exception != null) throw exception;
            }

            return response;
        }

        /// <summary>
        /// Deletes a calendar entry.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteCalendarEntryAsync(long entryId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The result is awaited and then discarded, so the task reports only completion or an
            // exception.
            await DeleteCalendarEntryWithHttpInfoAsync(entryId, cancellationToken).ConfigureAwait(false);

        }

        /// <summary>
        /// Deletes a calendar entry.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object>> DeleteCalendarEntryWithHttpInfoAsync(long entryId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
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

            // path parameters
            requestOptions.PathParameters.Add("entryId", Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToString(entryId)); // path parameter


            // make the HTTP request
            var response = await this.AsynchronousClient.DeleteAsync<Object>("/api/v2/calendar-entry/{entryId}", requestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteCalendarEntry", response);
                if (exception != null) throw exception;
            }

            return response;
        }

        /// <summary>
        /// Returns the absent dates for a teacher in the given time range
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;TeacherAbsenceDto&gt;</returns>
        public List<TeacherAbsenceDto> GetTeacherAbsences(long teacherId, LocalDateTime start, LocalDateTime end)
        {
            // start and end are NodaTime LocalDateTime values, with no offset or zone. Whatever
            // zone the server assumes for them is not stated in this call.
            return GetTeacherAbsencesWithHttpInfo(teacherId, start, end).Data;
        }

        /// <summary>
        /// Returns the absent dates for a teacher in the given time range
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;TeacherAbsenceDto&gt;</returns>
        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse< List<TeacherAbsenceDto> > GetTeacherAbsencesWithHttpInfo(long teacherId, LocalDateTime start, LocalDateTime end)
        {
            // Neither the order of start and end nor the length of the range is checked, so an
            // inverted or empty range is sent to the server unchanged.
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
            requestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "teacherId", teacherId));
            // How a LocalDateTime is turned into text is left to ParameterToMultiMap. The wire
            // format of start and end depends on that helper, not on this method.
            requestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "start", start));
            requestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "end", end));


            // make the HTTP request
            var response = this.Client.Get<List<TeacherAbsenceDto>>("/api/v2/view/teacher-absences/teacher/", requestOptions, this.Configuration);

            // The operation name GetTeacherAbsences is given to the factory so that an exception
            // can name the call that failed.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherAbsences", response);
                if (exception != null) throw exception;
            }

            return response;
        }

        /// <summary>
        /// Returns the absent dates for a teacher in the given time range
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;TeacherAbsenceDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<TeacherAbsenceDto>> GetTeacherAbsencesAsync(long teacherId, LocalDateTime start, LocalDateTime end, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) stops the continuation from capturing the caller's context,
            // which keeps callers that block on the task from deadlocking.
            ApiResponse<List<TeacherAbsenceDto>> localVarResponse = await GetTeacherAbsencesWithHttpInfoAsync(teacherId, start, end, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Returns the absent dates for a teacher in the given time range
        /// </summary>
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;TeacherAbsenceDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<List<TeacherAbsenceDto>>> GetTeacherAbsencesWithHttpInfoAsync(long teacherId, LocalDateTime start, LocalDateTime end, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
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

            // query parameter
            requestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "teacherId", teacherId));
            // The query names and their order have to match the synchronous variant so that both
            // forms send the same request.
            requestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "start", start));
            requestOptions.QueryParameters.Add(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ClientUtils.ParameterToMultiMap("", "end", end));


            // make the HTTP request
            var response = await this.AsynchronousClient.GetAsync<List<TeacherAbsenceDto>>("/api/v2/view/teacher-absences/teacher/", requestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherAbsences", response);
                if (exception != null) throw exception;
            }

            return response;
        }

    }
}
