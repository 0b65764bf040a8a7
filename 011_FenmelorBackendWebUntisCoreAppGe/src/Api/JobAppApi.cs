using System;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class JobAppApi : IJobAppApi, IJobAppApiSync, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor, IJobAppApiAsync
    {
        /// <summary>
        /// Starts as a factory that never yields an exception, so a response is never turned into
        /// an error until a constructor assigns the default factory.
        /// </summary>
        private Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="JobAppApi"/> class
        /// using Configuration.Default.BasePath for the base path.
        ///
        /// </summary>
        public JobAppApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobAppApi"/> class
        /// using Configuration.Default.BasePath for the base path.
        ///
        /// </summary>
        /// <param name="basePath">The target service's base path in URL format.</param>
        public JobAppApi(string basePath)
        {
            // The per-instance configuration is merged over the global one, so a null base path
            // from the parameterless constructor keeps whatever base path the global instance
            // holds.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration { BasePath = basePath }
            );
            // The synchronous and asynchronous clients are separate instances built from the same
            // merged base path, so replacing one later leaves the other untouched.
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Every constructor assigns the default factory, so failed responses raise exceptions
            // unless a caller replaces or clears the factory afterwards.
            this.ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobAppApi"/> class
        /// </summary>
        public JobAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration configuration)
        {
            // A null configuration is rejected here rather than being merged, which would
            // otherwise fail later with a less specific error.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The global settings are the base and the supplied configuration is layered on top,
            // so values it sets take precedence.
            this.Configuration = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiClient(this.Configuration.BasePath);

            ExceptionFactory = Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration.DefaultExceptionFactory;
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public JobAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ISynchronousClient client, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration configuration)
        {
            // Injected clients are used as given, so all three must be present before any request
            // can be built.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Unlike the other constructors, this configuration is stored without merging in the
            // global instance.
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
            // Reads the base path from the current configuration, so it reflects a configuration
            // replaced after construction.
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
                // A combined delegate would return only the last handler's exception and silently
                // drop the others, so more than one target is refused outright.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // The setter accepts null, which turns off converting responses into exceptions for
            // every call.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Lässt einen Job erneut ausführen Der Job kann einen Zeitraum berücksichtigen - dann muss beim Job ein startDate und ein endDate mitgegeben werden          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="replayTimetableJobDto"></param>
        public void ReplaySchoolyear(ReplayTimetableJobDto replayTimetableJobDto)
        {
             // The response is discarded; failures surface only as exceptions thrown by the
             // factory.
             ReplaySchoolyearWithHttpInfo(replayTimetableJobDto);
        }

        /// <summary>
        /// Lässt einen Job erneut ausführen Der Job kann einen Zeitraum berücksichtigen - dann muss beim Job ein startDate und ein endDate mitgegeben werden          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="replayTimetableJobDto"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> ReplaySchoolyearWithHttpInfo(ReplayTimetableJobDto replayTimetableJobDto)
        {
            // verify the required parameter 'replayTimetableJobDto' is set
            if (replayTimetableJobDto == null)
                throw new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException(400, "Missing required parameter 'replayTimetableJobDto' when calling JobAppApi->ReplaySchoolyear");

            // A fresh options object per call keeps headers and body from leaking between
            // requests.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // The body is sent as JSON; the empty accept list means no Accept header is needed
            // because the call returns no body.
            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            // An Accept header is added only when the selector returns one, which it need not do
            // for an empty list.
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The DTO is the request body; any start and end dates for a limited range travel
            // inside it.
            localVarRequestOptions.Data = replayTimetableJobDto;


            // A POST to the replay endpoint; the response is typed as object because no payload is
            // expected.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<Object> localVarResponse = this.Client.Post<Object>("/api/rest/app/v1/jobs/replay/timetable", localVarRequestOptions, this.Configuration);
            // The getter is read again on each check, so a multicast factory set after
            // construction throws here instead of during the request.
            if (ExceptionFactory != null)
            {
                // The operation name is passed so the factory can name the failing call in its
                // exception.
                Exception exception = ExceptionFactory("ReplaySchoolyear", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Lässt einen Job erneut ausführen Der Job kann einen Zeitraum berücksichtigen - dann muss beim Job ein startDate und ein endDate mitgegeben werden          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="replayTimetableJobDto"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task ReplaySchoolyearAsync(ReplayTimetableJobDto replayTimetableJobDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
             // ConfigureAwait(false) avoids resuming on the caller's context, so blocking on this
             // task from a UI or classic ASP.NET thread does not deadlock.
             await ReplaySchoolyearWithHttpInfoAsync(replayTimetableJobDto, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Lässt einen Job erneut ausführen Der Job kann einen Zeitraum berücksichtigen - dann muss beim Job ein startDate und ein endDate mitgegeben werden          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="replayTimetableJobDto"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<Object>> ReplaySchoolyearWithHttpInfoAsync(ReplayTimetableJobDto replayTimetableJobDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

        {
            // verify the required parameter 'replayTimetableJobDto' is set
            if (replayTimetableJobDto == null)
                throw new Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException(400, "Missing required parameter 'replayTimetableJobDto' when calling JobAppApi->ReplaySchoolyear");

            // Mirrors the synchronous path, with the same body, headers and null check, so changes
            // must be made in both places.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.Data = replayTimetableJobDto;


            // Uses the asynchronous client and forwards the token, so cancelling aborts the
            // request before the factory runs.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<Object> localVarResponse = await this.AsynchronousClient.PostAsync<Object>("/api/rest/app/v1/jobs/replay/timetable", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            if (ExceptionFactory != null)
            {
                // The same operation name as the synchronous call, so exceptions look alike from
                // either path.
                Exception exception = ExceptionFactory("ReplaySchoolyear", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
