using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Mime;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Represents a collection of operations 
    /// and functions against the WebUntis application API.
    /// </summary>
    public class TeacherAbsenceAppApi : ITeacherAbsenceAppApi, ITeacherAbsenceAppApiSync, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor, ITeacherAbsenceAppApiAsync
    {
        /// <summary>
        /// Placeholder that never produces an exception. Every constructor replaces it with
        /// Configuration.DefaultExceptionFactory, so it only stays in effect if a caller assigns it
        /// back explicitly.
        /// </summary>
        private Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="TeacherAbsenceAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        public TeacherAbsenceAppApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TeacherAbsenceAppApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <param name="basePath">The base path</param>
        public TeacherAbsenceAppApi(string basePath)
        {
            // Values from this instance's Configuration are merged with the process-wide
            // GlobalConfiguration. The result is stored, so later changes to the object passed in
            // are not seen through this property.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Configuration { BasePath = basePath }
            );
            // The blocking and async forms use separate ApiClient instances built from the same
            // merged BasePath. Replacing Client affects only the blocking methods, and replacing
            // AsynchronousClient affects only the async ones.
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TeacherAbsenceAppApi"/> class
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public TeacherAbsenceAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration configuration)
        {
            // Rejected up front, so a null configuration fails here rather than inside
            // MergeConfigurations.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Same merge as the base-path constructor, but every setting of the caller's
            // configuration takes part, not only BasePath.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TeacherAbsenceAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public TeacherAbsenceAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ISynchronousClient client, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration configuration)
        {
            // All three dependencies are required. Nothing here substitutes a default for a
            // missing client.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Stored as given, without merging with GlobalConfiguration. Global settings therefore
            // do not apply to instances built through this constructor.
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
            // Reads the current Configuration, which may have been replaced through its setter
            // after construction.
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
                // A multicast delegate returns only the last handler's result, so earlier
                // handlers' exceptions would be silently lost. This check runs on every read, so a
                // combined delegate makes every API call throw here, before the response is
                // inspected.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Null is accepted. With a null factory, the methods skip error mapping and return
            // failed responses unchanged.
            set { _exceptionFactory = value; }
        }


        /// <summary>
        /// Create teacher absences. 
        /// Creates teacher absences of a teacher for a time period in school year of an endpoint. No teacher absences for the time frame in school year should exist before this operation. Partial creations are forbidden and will result in an error.   Name: teacherabsence.create  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: starttime, valuedate, endtime, enddate, excuse, absencereason  Optional parameters: none  Parameters: --- starttime: Time when absence begins. Allowed format is `HH:mm`.  --- valuedate: A date when absence begins. Allowed format is `yyyy-MM-dd`.  --- endtime: Time when absence ends. Allowed format is `HH:mm`.  --- enddate: A date when absence ends. Allowed format is `yyyy-MM-dd`  --- excuse: Notices whether absence is excused or unexcused. Values: unexcused = 0, excused = 1  --- absencereason: Name of an absence reason (substitution type) related to this teacher absence.  Errors: TTCRE001 - invalid request, TTCRE002 - invalid date from, TTCRE003 - invalid date to, TTCRE004 - invalid time from, TTCRE005 - invalid time to, TTCRE006 - invalid excuse, TTCRE007 - invalid absence reason, TTCRE008 - invalid request body, TTCRE009 - invalid teacher, TTCRE010 - permission denied, TTCRE011 - school year cannot be determined, TTCREERR - absence already exists
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="teacherAbsenceDto"></param>
        /// <returns>List&lt;TeacherAbsenceDto&gt;</returns>
        public List<TeacherAbsenceDto> CreateTeacherAbsence(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>))
        {
            // Only the deserialized body is returned. Status code and headers are dropped, so use
            // CreateTeacherAbsenceWithHttpInfo when those are needed.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>> localVarResponse = CreateTeacherAbsenceWithHttpInfo(teacherAbsenceDto);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Create teacher absences. 
        /// Creates teacher absences of a teacher for a time period in school year of an endpoint. No teacher absences for the time frame in school year should exist before this operation. Partial creations are forbidden and will result in an error.   Name: teacherabsence.create  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: starttime, valuedate, endtime, enddate, excuse, absencereason  Optional parameters: none  Parameters: --- starttime: Time when absence begins. Allowed format is `HH:mm`.  --- valuedate: A date when absence begins. Allowed format is `yyyy-MM-dd`.  --- endtime: Time when absence ends. Allowed format is `HH:mm`.  --- enddate: A date when absence ends. Allowed format is `yyyy-MM-dd`  --- excuse: Notices whether absence is excused or unexcused. Values: unexcused = 0, excused = 1  --- absencereason: Name of an absence reason (substitution type) related to this teacher absence.  Errors: TTCRE001 - invalid request, TTCRE002 - invalid date from, TTCRE003 - invalid date to, TTCRE004 - invalid time from, TTCRE005 - invalid time to, TTCRE006 - invalid excuse, TTCRE007 - invalid absence reason, TTCRE008 - invalid request body, TTCRE009 - invalid teacher, TTCRE010 - permission denied, TTCRE011 - school year cannot be determined, TTCREERR - absence already exists
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="teacherAbsenceDto"></param>
        /// <returns>ApiResponse of List&lt;TeacherAbsenceDto&gt;</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>> CreateTeacherAbsenceWithHttpInfo(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>))
        {

            // A fresh RequestOptions per call keeps headers and parameters from leaking between
            // requests.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
                "application/json"
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // The Content-Type header is added only when the helper picks a value. Methods without
            // a body pass an empty list for this.
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // set "body" format to json
            localVarRequestOptions.Data = teacherAbsenceDto;

            // make the HTTP request
            var localVarResponse = this.Client.Post<List<TeacherAbsenceDto>>("/api/rest/app/v1/teacher-absences", localVarRequestOptions, this.Configuration);

            // The factory decides whether a response counts as a failure. It gets the operation
            // name so the resulting exception can say which call failed.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CreateTeacherAbsence", localVarResponse);
                // A null result means the response is accepted and returned, whatever it holds.
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Create teacher absences. 
        /// Creates teacher absences of a teacher for a time period in school year of an endpoint. No teacher absences for the time frame in school year should exist before this operation. Partial creations are forbidden and will result in an error.   Name: teacherabsence.create  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: starttime, valuedate, endtime, enddate, excuse, absencereason  Optional parameters: none  Parameters: --- starttime: Time when absence begins. Allowed format is `HH:mm`.  --- valuedate: A date when absence begins. Allowed format is `yyyy-MM-dd`.  --- endtime: Time when absence ends. Allowed format is `HH:mm`.  --- enddate: A date when absence ends. Allowed format is `yyyy-MM-dd`  --- excuse: Notices whether absence is excused or unexcused. Values: unexcused = 0, excused = 1  --- absencereason: Name of an absence reason (substitution type) related to this teacher absence.  Errors: TTCRE001 - invalid request, TTCRE002 - invalid date from, TTCRE003 - invalid date to, TTCRE004 - invalid time from, TTCRE005 - invalid time to, TTCRE006 - invalid excuse, TTCRE007 - invalid absence reason, TTCRE008 - invalid request body, TTCRE009 - invalid teacher, TTCRE010 - permission denied, TTCRE011 - school year cannot be determined, TTCREERR - absence already exists
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="teacherAbsenceDto"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;TeacherAbsenceDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<TeacherAbsenceDto>> CreateTeacherAbsenceAsync(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context. Callers that block on this task therefore do not deadlock on that context.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>> localVarResponse = await CreateTeacherAbsenceWithHttpInfoAsync(teacherAbsenceDto, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Create teacher absences. 
        /// Creates teacher absences of a teacher for a time period in school year of an endpoint. No teacher absences for the time frame in school year should exist before this operation. Partial creations are forbidden and will result in an error.   Name: teacherabsence.create  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: starttime, valuedate, endtime, enddate, excuse, absencereason  Optional parameters: none  Parameters: --- starttime: Time when absence begins. Allowed format is `HH:mm`.  --- valuedate: A date when absence begins. Allowed format is `yyyy-MM-dd`.  --- endtime: Time when absence ends. Allowed format is `HH:mm`.  --- enddate: A date when absence ends. Allowed format is `yyyy-MM-dd`  --- excuse: Notices whether absence is excused or unexcused. Values: unexcused = 0, excused = 1  --- absencereason: Name of an absence reason (substitution type) related to this teacher absence.  Errors: TTCRE001 - invalid request, TTCRE002 - invalid date from, TTCRE003 - invalid date to, TTCRE004 - invalid time from, TTCRE005 - invalid time to, TTCRE006 - invalid excuse, TTCRE007 - invalid absence reason, TTCRE008 - invalid request body, TTCRE009 - invalid teacher, TTCRE010 - permission denied, TTCRE011 - school year cannot be determined, TTCREERR - absence already exists
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="teacherAbsenceDto"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;TeacherAbsenceDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>>> CreateTeacherAbsenceWithHttpInfoAsync(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
                "application/json"
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // set "body" format to json
            localVarRequestOptions.Data = teacherAbsenceDto;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<List<TeacherAbsenceDto>>("/api/rest/app/v1/teacher-absences", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CreateTeacherAbsence", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Delete teacher absences by id. 
        /// Delete teacher absences by id. To delete more absences make one call for each absence. Before removing all teacher&#x27;s absences you must remove his/her teacher absence reporter using **absencereporter.remove** or **absencereporter.update** operations.   Name: teacherabsence.remove  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters:  --- id: Unique school year unique id of absence in table `absence`.  Errors: TCE001 - invalid request, TCE002 - absence doesn\&#x27;t exist, TCE003 - invalid id, TCE004 - permission denied, TCE005 - unable to remove absence, TCE006 - unable to remove absence reporter, TCE008 - unable to remove absence from timetable, TCE009 - unable to log remove
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <returns>object</returns>
        public object DeleteTeacherAbsenceById(long id)
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> localVarResponse = DeleteTeacherAbsenceByIdWithHttpInfo(id);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Delete teacher absences by id. 
        /// Delete teacher absences by id. To delete more absences make one call for each absence. Before removing all teacher&#x27;s absences you must remove his/her teacher absence reporter using **absencereporter.remove** or **absencereporter.update** operations.   Name: teacherabsence.remove  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters:  --- id: Unique school year unique id of absence in table `absence`.  Errors: TCE001 - invalid request, TCE002 - absence doesn\&#x27;t exist, TCE003 - invalid id, TCE004 - permission denied, TCE005 - unable to remove absence, TCE006 - unable to remove absence reporter, TCE008 - unable to remove absence from timetable, TCE009 - unable to log remove
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <returns>ApiResponse of object</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> DeleteTeacherAbsenceByIdWithHttpInfo(long id)
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // Empty because a DELETE carries no body here.
            string[] _contentTypes = new string[] {
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The key "id" must match the {id} placeholder in the path template. The long is
            // converted to text before substitution.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter

            // make the HTTP request
            var localVarResponse = this.Client.Delete<object>("/api/rest/app/v1/teacher-absences/{id}", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteTeacherAbsenceById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Delete teacher absences by id. 
        /// Delete teacher absences by id. To delete more absences make one call for each absence. Before removing all teacher&#x27;s absences you must remove his/her teacher absence reporter using **absencereporter.remove** or **absencereporter.update** operations.   Name: teacherabsence.remove  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters:  --- id: Unique school year unique id of absence in table `absence`.  Errors: TCE001 - invalid request, TCE002 - absence doesn\&#x27;t exist, TCE003 - invalid id, TCE004 - permission denied, TCE005 - unable to remove absence, TCE006 - unable to remove absence reporter, TCE008 - unable to remove absence from timetable, TCE009 - unable to log remove
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of object</returns>
        public async System.Threading.Tasks.Task<object> DeleteTeacherAbsenceByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // As with the other async wrappers, only Data is returned and the continuation avoids
            // the captured context.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> localVarResponse = await DeleteTeacherAbsenceByIdWithHttpInfoAsync(id, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Delete teacher absences by id. 
        /// Delete teacher absences by id. To delete more absences make one call for each absence. Before removing all teacher&#x27;s absences you must remove his/her teacher absence reporter using **absencereporter.remove** or **absencereporter.update** operations.   Name: teacherabsence.remove  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters:  --- id: Unique school year unique id of absence in table `absence`.  Errors: TCE001 - invalid request, TCE002 - absence doesn\&#x27;t exist, TCE003 - invalid id, TCE004 - permission denied, TCE005 - unable to remove absence, TCE006 - unable to remove absence reporter, TCE008 - unable to remove absence from timetable, TCE009 - unable to log remove
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (object)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object>> DeleteTeacherAbsenceByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.DeleteAsync<object>("/api/rest/app/v1/teacher-absences/{id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteTeacherAbsenceById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get teacher absences by id. 
        /// Returns teacher absences by id. Teachers has ability for register multiple absences but each absence should have distinct id because id is distinctive key that uniquely identifies absence record.    Name: teacherabsence.get  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters: --- id: Unique school year unique id of absence in table `absence`.  Errors: TTGE001 - invalid request, TTGE002 - absence doesn\&#x27;t exist, TTGE003 - invalid id, TTGE004 - permission denied, TTGE005 - invalid valuedate from, TTRE006 - invalid valuedate to, TTGE007 - params valuedate from and to must be presented, TTGE008 - unable to get absence, TTGE009 - School year cannot be determined
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <returns>TeacherAbsenceDto</returns>
        public TeacherAbsenceDto GetTeacherAbsenceById(long id)
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceDto> localVarResponse = GetTeacherAbsenceByIdWithHttpInfo(id);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get teacher absences by id. 
        /// Returns teacher absences by id. Teachers has ability for register multiple absences but each absence should have distinct id because id is distinctive key that uniquely identifies absence record.    Name: teacherabsence.get  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters: --- id: Unique school year unique id of absence in table `absence`.  Errors: TTGE001 - invalid request, TTGE002 - absence doesn\&#x27;t exist, TTGE003 - invalid id, TTGE004 - permission denied, TTGE005 - invalid valuedate from, TTRE006 - invalid valuedate to, TTGE007 - params valuedate from and to must be presented, TTGE008 - unable to get absence, TTGE009 - School year cannot be determined
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <returns>ApiResponse of TeacherAbsenceDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceDto> GetTeacherAbsenceByIdWithHttpInfo(long id)
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Same path template as delete and update. Only the HTTP verb differs between the
            // three.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter

            // make the HTTP request
            var localVarResponse = this.Client.Get<TeacherAbsenceDto>("/api/rest/app/v1/teacher-absences/{id}", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherAbsenceById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get teacher absences by id. 
        /// Returns teacher absences by id. Teachers has ability for register multiple absences but each absence should have distinct id because id is distinctive key that uniquely identifies absence record.    Name: teacherabsence.get  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters: --- id: Unique school year unique id of absence in table `absence`.  Errors: TTGE001 - invalid request, TTGE002 - absence doesn\&#x27;t exist, TTGE003 - invalid id, TTGE004 - permission denied, TTGE005 - invalid valuedate from, TTRE006 - invalid valuedate to, TTGE007 - params valuedate from and to must be presented, TTGE008 - unable to get absence, TTGE009 - School year cannot be determined
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of TeacherAbsenceDto</returns>
        public async System.Threading.Tasks.Task<TeacherAbsenceDto> GetTeacherAbsenceByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceDto> localVarResponse = await GetTeacherAbsenceByIdWithHttpInfoAsync(id, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get teacher absences by id. 
        /// Returns teacher absences by id. Teachers has ability for register multiple absences but each absence should have distinct id because id is distinctive key that uniquely identifies absence record.    Name: teacherabsence.get  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters: --- id: Unique school year unique id of absence in table `absence`.  Errors: TTGE001 - invalid request, TTGE002 - absence doesn\&#x27;t exist, TTGE003 - invalid id, TTGE004 - permission denied, TTGE005 - invalid valuedate from, TTRE006 - invalid valuedate to, TTGE007 - params valuedate from and to must be presented, TTGE008 - unable to get absence, TTGE009 - School year cannot be determined
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (TeacherAbsenceDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceDto>> GetTeacherAbsenceByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<TeacherAbsenceDto>("/api/rest/app/v1/teacher-absences/{id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherAbsenceById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get absence reason by id. 
        /// Returns absence reason by id.   Name: absencereason.get  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters: --- id: Absence reason unique id
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Absence reason unique id</param>
        /// <returns>TeacherAbsenceReasonDto</returns>
        public TeacherAbsenceReasonDto GetTeacherAbsenceReasonById(long id)
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceReasonDto> localVarResponse = GetTeacherAbsenceReasonByIdWithHttpInfo(id);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get absence reason by id. 
        /// Returns absence reason by id.   Name: absencereason.get  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters: --- id: Absence reason unique id
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Absence reason unique id</param>
        /// <returns>ApiResponse of TeacherAbsenceReasonDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceReasonDto> GetTeacherAbsenceReasonByIdWithHttpInfo(long id)
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter

            // make the HTTP request
            var localVarResponse = this.Client.Get<TeacherAbsenceReasonDto>("/api/rest/app/v1/teacher-absence-reasons/{id}", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherAbsenceReasonById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get absence reason by id. 
        /// Returns absence reason by id.   Name: absencereason.get  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters: --- id: Absence reason unique id
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Absence reason unique id</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of TeacherAbsenceReasonDto</returns>
        public async System.Threading.Tasks.Task<TeacherAbsenceReasonDto> GetTeacherAbsenceReasonByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceReasonDto> localVarResponse = await GetTeacherAbsenceReasonByIdWithHttpInfoAsync(id, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get absence reason by id. 
        /// Returns absence reason by id.   Name: absencereason.get  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id  Optional parameters: none  Parameters: --- id: Absence reason unique id
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Absence reason unique id</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (TeacherAbsenceReasonDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<TeacherAbsenceReasonDto>("/api/rest/app/v1/teacher-absence-reasons/{id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherAbsenceReasonById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get absence reasons. 
        /// Returns possible values of teacher absence reasons for given school.   Name: absencereason.list  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: none  Optional parameters: none  Parameters: none
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;TeacherAbsenceReasonDto&gt;</returns>
        public List<TeacherAbsenceReasonDto> GetTeacherAbsenceReasons()
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceReasonDto>> localVarResponse = GetTeacherAbsenceReasonsWithHttpInfo();
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get absence reasons. 
        /// Returns possible values of teacher absence reasons for given school.   Name: absencereason.list  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: none  Optional parameters: none  Parameters: none
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;TeacherAbsenceReasonDto&gt;</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonsWithHttpInfo()
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // make the HTTP request
            var localVarResponse = this.Client.Get<List<TeacherAbsenceReasonDto>>("/api/rest/app/v1/teacher-absence-reasons", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherAbsenceReasons", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get absence reasons. 
        /// Returns possible values of teacher absence reasons for given school.   Name: absencereason.list  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: none  Optional parameters: none  Parameters: none
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;TeacherAbsenceReasonDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceReasonDto>> localVarResponse = await GetTeacherAbsenceReasonsWithHttpInfoAsync(cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get absence reasons. 
        /// Returns possible values of teacher absence reasons for given school.   Name: absencereason.list  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: none  Optional parameters: none  Parameters: none
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;TeacherAbsenceReasonDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceReasonDto>>> GetTeacherAbsenceReasonsWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<List<TeacherAbsenceReasonDto>>("/api/rest/app/v1/teacher-absence-reasons", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherAbsenceReasons", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get teacher absences. 
        /// Operation returns teacher absences for a time period of one school year.    Name: teacherabsence.list  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: dateFrom, dateTo  Optional parameters: none  Parameters:  --- dateFrom: A value date from_of school year. Allowed input date value range is from 300 days to now, for example, if current date is 2020-06-04, from date minimal value can be 2019-08-09.  --- dateTo: A value date of school year. Allowed input date value range is from 16 days to now, for example, if current date is 2020-01-20, from date minimal value can be 2020-01-05.   Errors:  - `TTLE001` - invalid request  - `TTLE002` - invalid from date - if from date is null  - `TTLE003` - invalid to date - if to date is null  - `TTLE004` - permission denied - if user doesn&#x27;t have permissions to use this operation  - `TTLE005` - invalid school year - if school year cannot be determined  - `TTLE006` - unable to get teacher absences - if operation fails to get teacher absences on database
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns>List&lt;TeacherAbsenceDto&gt;</returns>
        public List<TeacherAbsenceDto> GetTeacherAbsences(LocalDate dateFrom, LocalDate dateTo)
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>> localVarResponse = GetTeacherAbsencesWithHttpInfo(dateFrom, dateTo);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get teacher absences. 
        /// Operation returns teacher absences for a time period of one school year.    Name: teacherabsence.list  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: dateFrom, dateTo  Optional parameters: none  Parameters:  --- dateFrom: A value date from_of school year. Allowed input date value range is from 300 days to now, for example, if current date is 2020-06-04, from date minimal value can be 2019-08-09.  --- dateTo: A value date of school year. Allowed input date value range is from 16 days to now, for example, if current date is 2020-01-20, from date minimal value can be 2020-01-05.   Errors:  - `TTLE001` - invalid request  - `TTLE002` - invalid from date - if from date is null  - `TTLE003` - invalid to date - if to date is null  - `TTLE004` - permission denied - if user doesn&#x27;t have permissions to use this operation  - `TTLE005` - invalid school year - if school year cannot be determined  - `TTLE006` - unable to get teacher absences - if operation fails to get teacher absences on database
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns>ApiResponse of List&lt;TeacherAbsenceDto&gt;</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>> GetTeacherAbsencesWithHttpInfo(LocalDate dateFrom, LocalDate dateTo)
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Query names are snake_case (date_from, date_to), unlike the camelCase C# parameters.
            // The empty collection format means each name carries a single value.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_from", dateFrom));
            // Both dates are always sent because LocalDate is a value type and cannot be left out.
            // Which range the service accepts is decided server-side.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_to", dateTo));

            // make the HTTP request
            var localVarResponse = this.Client.Get<List<TeacherAbsenceDto>>("/api/rest/app/v1/teacher-absences", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherAbsences", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Get teacher absences. 
        /// Operation returns teacher absences for a time period of one school year.    Name: teacherabsence.list  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: dateFrom, dateTo  Optional parameters: none  Parameters:  --- dateFrom: A value date from_of school year. Allowed input date value range is from 300 days to now, for example, if current date is 2020-06-04, from date minimal value can be 2019-08-09.  --- dateTo: A value date of school year. Allowed input date value range is from 16 days to now, for example, if current date is 2020-01-20, from date minimal value can be 2020-01-05.   Errors:  - `TTLE001` - invalid request  - `TTLE002` - invalid from date - if from date is null  - `TTLE003` - invalid to date - if to date is null  - `TTLE004` - permission denied - if user doesn&#x27;t have permissions to use this operation  - `TTLE005` - invalid school year - if school year cannot be determined  - `TTLE006` - unable to get teacher absences - if operation fails to get teacher absences on database
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;TeacherAbsenceDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<TeacherAbsenceDto>> GetTeacherAbsencesAsync(LocalDate dateFrom, LocalDate dateTo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>> localVarResponse = await GetTeacherAbsencesWithHttpInfoAsync(dateFrom, dateTo, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Get teacher absences. 
        /// Operation returns teacher absences for a time period of one school year.    Name: teacherabsence.list  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: dateFrom, dateTo  Optional parameters: none  Parameters:  --- dateFrom: A value date from_of school year. Allowed input date value range is from 300 days to now, for example, if current date is 2020-06-04, from date minimal value can be 2019-08-09.  --- dateTo: A value date of school year. Allowed input date value range is from 16 days to now, for example, if current date is 2020-01-20, from date minimal value can be 2020-01-05.   Errors:  - `TTLE001` - invalid request  - `TTLE002` - invalid from date - if from date is null  - `TTLE003` - invalid to date - if to date is null  - `TTLE004` - permission denied - if user doesn&#x27;t have permissions to use this operation  - `TTLE005` - invalid school year - if school year cannot be determined  - `TTLE006` - unable to get teacher absences - if operation fails to get teacher absences on database
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;TeacherAbsenceDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>>> GetTeacherAbsencesWithHttpInfoAsync(LocalDate dateFrom, LocalDate dateTo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Same query names as the blocking form. Keep the two in step when renaming.
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_from", dateFrom));
            localVarRequestOptions.QueryParameters.Add(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToMultiMap("", "date_to", dateTo));

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<List<TeacherAbsenceDto>>("/api/rest/app/v1/teacher-absences", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTeacherAbsences", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Update teacher absences. 
        /// Updates teacher absences of a teacher for a time period in school year of an endpoint. No teacher absences for the time frame in school year should exist before this operation. Partial updates are forbidden and will result in an error.   Name: teacherabsence.update  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id, starttime, valuedate, endtime, enddate, excuse, absencereason  Optional parameters: none  Parameters: --- id: Unique school year unique id of absence in table `absence`.  --- starttime: Time when absence begins. Allowed format is `HH:mm`.  --- valuedate: A date when absence begins. Allowed format is `yyyy-MM-dd`.  --- endtime: Time when absence ends. Allowed format is `HH:mm`.  --- enddate: A date when absence ends. Allowed format is `yyyy-MM-dd`.  --- excuse: Notices whether absence is excused or unexcused. Values: unexcused = 0, excused = 1  --- absencereason: Name of an absence reason (substitution type) related to this teacher absence.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <param name="teacherAbsenceUpdateDto">Teacher absences update operation payload. Required. Arrays are not supported, update by id only one teacher absence. (optional)</param>
        /// <returns>object</returns>
        public object UpdateTeacherAbsenceById(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto))
        {
            // The return type is object because the response has no typed model. Callers get
            // whatever the deserializer produces, or null on an empty body.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> localVarResponse = UpdateTeacherAbsenceByIdWithHttpInfo(id, teacherAbsenceUpdateDto);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Update teacher absences. 
        /// Updates teacher absences of a teacher for a time period in school year of an endpoint. No teacher absences for the time frame in school year should exist before this operation. Partial updates are forbidden and will result in an error.   Name: teacherabsence.update  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id, starttime, valuedate, endtime, enddate, excuse, absencereason  Optional parameters: none  Parameters: --- id: Unique school year unique id of absence in table `absence`.  --- starttime: Time when absence begins. Allowed format is `HH:mm`.  --- valuedate: A date when absence begins. Allowed format is `yyyy-MM-dd`.  --- endtime: Time when absence ends. Allowed format is `HH:mm`.  --- enddate: A date when absence ends. Allowed format is `yyyy-MM-dd`.  --- excuse: Notices whether absence is excused or unexcused. Values: unexcused = 0, excused = 1  --- absencereason: Name of an absence reason (substitution type) related to this teacher absence.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <param name="teacherAbsenceUpdateDto">Teacher absences update operation payload. Required. Arrays are not supported, update by id only one teacher absence. (optional)</param>
        /// <returns>ApiResponse of object</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> UpdateTeacherAbsenceByIdWithHttpInfo(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto))
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
                "application/json"
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The id goes in the path while the payload goes in the body. The body is a single
            // TeacherAbsenceUpdateDto, not a list as in create.
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter
            // The payload may be null because the parameter has a default. The service describes
            // it as required, so a null body is only rejected remotely.
            localVarRequestOptions.Data = teacherAbsenceUpdateDto;

            // make the HTTP request
            var localVarResponse = this.Client.Put<object>("/api/rest/app/v1/teacher-absences/{id}", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpdateTeacherAbsenceById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Update teacher absences. 
        /// Updates teacher absences of a teacher for a time period in school year of an endpoint. No teacher absences for the time frame in school year should exist before this operation. Partial updates are forbidden and will result in an error.   Name: teacherabsence.update  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id, starttime, valuedate, endtime, enddate, excuse, absencereason  Optional parameters: none  Parameters: --- id: Unique school year unique id of absence in table `absence`.  --- starttime: Time when absence begins. Allowed format is `HH:mm`.  --- valuedate: A date when absence begins. Allowed format is `yyyy-MM-dd`.  --- endtime: Time when absence ends. Allowed format is `HH:mm`.  --- enddate: A date when absence ends. Allowed format is `yyyy-MM-dd`.  --- excuse: Notices whether absence is excused or unexcused. Values: unexcused = 0, excused = 1  --- absencereason: Name of an absence reason (substitution type) related to this teacher absence.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <param name="teacherAbsenceUpdateDto">Teacher absences update operation payload. Required. Arrays are not supported, update by id only one teacher absence. (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of object</returns>
        public async System.Threading.Tasks.Task<object> UpdateTeacherAbsenceByIdAsync(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> localVarResponse = await UpdateTeacherAbsenceByIdWithHttpInfoAsync(id, teacherAbsenceUpdateDto, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Update teacher absences. 
        /// Updates teacher absences of a teacher for a time period in school year of an endpoint. No teacher absences for the time frame in school year should exist before this operation. Partial updates are forbidden and will result in an error.   Name: teacherabsence.update  Type: XMLWebRequest(APP)  Permission: register substitution (absences)  Required parameters: id, starttime, valuedate, endtime, enddate, excuse, absencereason  Optional parameters: none  Parameters: --- id: Unique school year unique id of absence in table `absence`.  --- starttime: Time when absence begins. Allowed format is `HH:mm`.  --- valuedate: A date when absence begins. Allowed format is `yyyy-MM-dd`.  --- endtime: Time when absence ends. Allowed format is `HH:mm`.  --- enddate: A date when absence ends. Allowed format is `yyyy-MM-dd`.  --- excuse: Notices whether absence is excused or unexcused. Values: unexcused = 0, excused = 1  --- absencereason: Name of an absence reason (substitution type) related to this teacher absence.
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Teacher absence id</param>
        /// <param name="teacherAbsenceUpdateDto">Teacher absences update operation payload. Required. Arrays are not supported, update by id only one teacher absence. (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (object)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object>> UpdateTeacherAbsenceByIdWithHttpInfoAsync(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            string[] _contentTypes = new string[] {
                "application/json"
            };

            // to determine the Content-Type header
            string localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            string[] _accepts = new string[] {
                "application/json; charset=utf-8"
            };

            // to determine the Accept header
            string localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter
            // Mirrors the blocking update: single object body, id only in the path.
            localVarRequestOptions.Data = teacherAbsenceUpdateDto;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PutAsync<object>("/api/rest/app/v1/teacher-absences/{id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpdateTeacherAbsenceById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
