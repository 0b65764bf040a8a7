/*
 * Calls the ask-teacher REST endpoints of the substitution planning backend, each in four forms: a
 * blocking call, a blocking call that returns the full ApiResponse, and an async version of each.
 * Every operation builds its request through Options, sends it through Client or
 * AsynchronousClient with the merged Configuration, and hands the response to Checked. Checked
 * throws when ExceptionFactory supplies an exception for that response. The plain forms discard
 * the response or return only its Data, while the WithHttpInfo forms return the whole response.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api {
    /// <summary>
    /// Asking teachers to take over a period: the requests and the answers. The operations follow
    /// <see cref="IAskTeacherControllerApi"/>; the paths lie under /api/v2/ask-teacher.
    /// </summary>
    public class AskTeacherControllerApi : IAskTeacherControllerApi, IAskTeacherControllerApiSync, IApiAccessor, IAskTeacherControllerApiAsync
    {
        /// <summary>
        /// Until a constructor replaces it, this factory never produces an exception, so Checked
        /// would return every response unchanged.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Delegates with a null base path, which is then merged with GlobalConfiguration.Instance.
        /// </summary>
        public AskTeacherControllerApi() : this((string) null)
        {
        }

        public AskTeacherControllerApi(String basePath)
        {
            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Client.Configuration { BasePath = basePath }
            );
            // Separate clients serve the blocking and the async calls; both take the base path at
            // construction, so setting Configuration later does not change where they send
            // requests.
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        public AskTeacherControllerApi(Client.Configuration configuration)
        {
            // Rejects null before merging, whereas the base-path constructor accepts null.
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Backend.SubstitutionPlanning.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        public Client.IAsynchronousClient AsynchronousClient { get; set; }

        public Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Reads the current Configuration, which can differ from the base path the clients were
        /// built with if Configuration was replaced afterwards.
        /// </summary>
        public String GetBasePath()
        {
            return this.Configuration.BasePath;
        }

        public Client.IReadableConfiguration Configuration { get; set; }

        public Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A multicast delegate could produce several exceptions but only one can be
                // thrown, so reading the property fails instead. The setter accepts any delegate,
                // and the error appears on the next read, which happens inside every Checked call.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// The request options of one operation: JSON in and out, the period and teacher as path
        /// parameters where given, and the body.
        /// </summary>
        private static RequestOptions Options(long? periodId, long? teacherId = null, object body = null)
        {
            var localVarRequestOptions = new RequestOptions();
            // Content-Type is added only when there is a body, while Accept is always sent.
            if (body != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", ClientUtils.SelectHeaderContentType(new[] { "application/json" }));
            localVarRequestOptions.HeaderParameters.Add("Accept", ClientUtils.SelectHeaderAccept(new[] { "application/json" }));
            // Each id becomes a path parameter whose name matches a placeholder such as {periodId}
            // in the operation paths; null ids are left out, as in GetTeacherInformation.
            if (periodId != null) localVarRequestOptions.PathParameters.Add("periodId", ClientUtils.ParameterToString(periodId));
            if (teacherId != null) localVarRequestOptions.PathParameters.Add("teacherId", ClientUtils.ParameterToString(teacherId));
            localVarRequestOptions.Data = body;
            return localVarRequestOptions;
        }

        /// <summary>
        /// Passes the operation name and the response to ExceptionFactory; an exception it returns
        /// is thrown, otherwise the response goes back to the caller. With a null factory every
        /// response is returned.
        /// </summary>
        private ApiResponse<T> Checked<T>(string operation, ApiResponse<T> localVarResponse)
        {
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory(operation, localVarResponse);
                if (exception != null) throw exception;
            }
            return localVarResponse;
        }

        /// <summary>
        /// The blocking form discards the response but still throws through Checked.
        /// </summary>
        public void AcceptRequest(long periodId) => AcceptRequestWithHttpInfo(periodId);
        /// <summary>
        /// The name passed to Checked is what ExceptionFactory receives, so each operation passes
        /// its own name.
        /// </summary>
        public ApiResponse<object> AcceptRequestWithHttpInfo(long periodId) =>
            Checked("AcceptRequest", this.Client.Post<object>("/api/v2/ask-teacher/{periodId}/accept", Options(periodId), this.Configuration));
        /// <summary>
        /// ConfigureAwait(false) lets the continuation run without the captured context, and the
        /// cancellation token is handed to the async client.
        /// </summary>
        public async Task AcceptRequestAsync(long periodId, CancellationToken cancellationToken = default) => await AcceptRequestWithHttpInfoAsync(periodId, cancellationToken).ConfigureAwait(false);
        public async Task<ApiResponse<object>> AcceptRequestWithHttpInfoAsync(long periodId, CancellationToken cancellationToken = default) =>
            Checked("AcceptRequest", await this.AsynchronousClient.PostAsync<object>("/api/v2/ask-teacher/{periodId}/accept", Options(periodId), this.Configuration, cancellationToken).ConfigureAwait(false));

        /// <summary>
        /// A null requestBody sends no body and no Content-Type; a list such as 3 and 7 becomes the
        /// body of the POST, with a Content-Type chosen from application/json.
        /// </summary>
        public void AskTeachers(long periodId, List<long> requestBody = null) => AskTeachersWithHttpInfo(periodId, requestBody);
        public ApiResponse<object> AskTeachersWithHttpInfo(long periodId, List<long> requestBody = null) =>
            Checked("AskTeachers", this.Client.Post<object>("/api/v2/ask-teacher/{periodId}", Options(periodId, null, requestBody), this.Configuration));
        public async Task AskTeachersAsync(long periodId, List<long> requestBody = null, CancellationToken cancellationToken = default) => await AskTeachersWithHttpInfoAsync(periodId, requestBody, cancellationToken).ConfigureAwait(false);
        /// <summary>
        /// Builds the same options as the blocking form and awaits the async client before checking
        /// the response.
        /// </summary>
        public async Task<ApiResponse<object>> AskTeachersWithHttpInfoAsync(long periodId, List<long> requestBody = null, CancellationToken cancellationToken = default) =>
            Checked("AskTeachers", await this.AsynchronousClient.PostAsync<object>("/api/v2/ask-teacher/{periodId}", Options(periodId, null, requestBody), this.Configuration, cancellationToken).ConfigureAwait(false));

        /// <summary>
        /// Same path as AskTeachers, but sent with DELETE and without a body.
        /// </summary>
        public void Cancel(long periodId) => CancelWithHttpInfo(periodId);
        public ApiResponse<object> CancelWithHttpInfo(long periodId) =>
            Checked("Cancel", this.Client.Delete<object>("/api/v2/ask-teacher/{periodId}", Options(periodId), this.Configuration));
        public async Task CancelAsync(long periodId, CancellationToken cancellationToken = default) => await CancelWithHttpInfoAsync(periodId, cancellationToken).ConfigureAwait(false);
        public async Task<ApiResponse<object>> CancelWithHttpInfoAsync(long periodId, CancellationToken cancellationToken = default) =>
            Checked("Cancel", await this.AsynchronousClient.DeleteAsync<object>("/api/v2/ask-teacher/{periodId}", Options(periodId), this.Configuration, cancellationToken).ConfigureAwait(false));

        /// <summary>
        /// Both ids are path parameters: periodId 5 and teacherId 9 fill {periodId} and {teacherId}
        /// respectively.
        /// </summary>
        public void CancelTeacherRequest(long periodId, long teacherId) => CancelTeacherRequestWithHttpInfo(periodId, teacherId);
        public ApiResponse<object> CancelTeacherRequestWithHttpInfo(long periodId, long teacherId) =>
            Checked("CancelTeacherRequest", this.Client.Delete<object>("/api/v2/ask-teacher/{periodId}/teacher/{teacherId}", Options(periodId, teacherId), this.Configuration));
        public async Task CancelTeacherRequestAsync(long periodId, long teacherId, CancellationToken cancellationToken = default) => await CancelTeacherRequestWithHttpInfoAsync(periodId, teacherId, cancellationToken).ConfigureAwait(false);
        public async Task<ApiResponse<object>> CancelTeacherRequestWithHttpInfoAsync(long periodId, long teacherId, CancellationToken cancellationToken = default) =>
            Checked("CancelTeacherRequest", await this.AsynchronousClient.DeleteAsync<object>("/api/v2/ask-teacher/{periodId}/teacher/{teacherId}", Options(periodId, teacherId), this.Configuration, cancellationToken).ConfigureAwait(false));

        /// <summary>
        /// Mirrors AcceptRequest, using the decline path.
        /// </summary>
        public void DeclineRequest(long periodId) => DeclineRequestWithHttpInfo(periodId);
        public ApiResponse<object> DeclineRequestWithHttpInfo(long periodId) =>
            Checked("DeclineRequest", this.Client.Post<object>("/api/v2/ask-teacher/{periodId}/decline", Options(periodId), this.Configuration));
        public async Task DeclineRequestAsync(long periodId, CancellationToken cancellationToken = default) => await DeclineRequestWithHttpInfoAsync(periodId, cancellationToken).ConfigureAwait(false);
        public async Task<ApiResponse<object>> DeclineRequestWithHttpInfoAsync(long periodId, CancellationToken cancellationToken = default) =>
            Checked("DeclineRequest", await this.AsynchronousClient.PostAsync<object>("/api/v2/ask-teacher/{periodId}/decline", Options(periodId), this.Configuration, cancellationToken).ConfigureAwait(false));

        /// <summary>
        /// Options(null) adds no path parameter but still sets Accept, and only the Data of the
        /// checked response is returned.
        /// </summary>
        public AskTeacherViewDto GetTeacherInformation() => GetTeacherInformationWithHttpInfo().Data;
        public ApiResponse<AskTeacherViewDto> GetTeacherInformationWithHttpInfo() =>
            Checked("GetTeacherInformation", this.Client.Get<AskTeacherViewDto>("/api/v2/ask-teacher", Options(null), this.Configuration));
        public async Task<AskTeacherViewDto> GetTeacherInformationAsync(CancellationToken cancellationToken = default) => (await GetTeacherInformationWithHttpInfoAsync(cancellationToken).ConfigureAwait(false)).Data;
        public async Task<ApiResponse<AskTeacherViewDto>> GetTeacherInformationWithHttpInfoAsync(CancellationToken cancellationToken = default) =>
            Checked("GetTeacherInformation", await this.AsynchronousClient.GetAsync<AskTeacherViewDto>("/api/v2/ask-teacher", Options(null), this.Configuration, cancellationToken).ConfigureAwait(false));
    }
}
