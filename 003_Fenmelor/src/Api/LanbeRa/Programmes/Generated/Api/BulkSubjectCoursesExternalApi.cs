/*
 * Sends a request body to the POST /BulkSubjectCoursesExternal endpoint and returns the list of
 * SubjectCourseExternalResponse items, with a blocking and an awaitable form. Each plain method
 * calls its WithHttpInfo counterpart and keeps only the Data of the ApiResponse. The WithHttpInfo
 * methods build RequestOptions from the Configuration's default headers, JSON Content-Type and
 * Accept headers, the body and an optional Authorization key. They then send the request through
 * Client or AsynchronousClient and pass the response to ExceptionFactory, which can turn it into a
 * thrown exception. The constructors set Configuration, both clients and the factory that all
 * these calls share.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class BulkSubjectCoursesExternalApi : IBulkSubjectCoursesExternalApi, IBulkSubjectCoursesExternalApiSync, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor, IBulkSubjectCoursesExternalApiAsync
    {
        /// <summary>
        /// Starts as a factory that returns null for every response, so no exception would be
        /// raised, but every constructor replaces it with Configuration.DefaultExceptionFactory.
        /// </summary>
        private Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkSubjectCoursesExternalApi"/> class
        /// using Configuration.Default
        /// </summary>
        public BulkSubjectCoursesExternalApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkSubjectCoursesExternalApi"/> class
        /// using Configuration.Default
        /// </summary>
        /// <param name="basePath">The base path</param>
        public BulkSubjectCoursesExternalApi(String basePath)
        {
            // The global settings are merged with a Configuration that carries only the given base
            // path, which is null when the parameterless constructor is used.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.Programmes.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration { BasePath = basePath }
            );
            // The blocking and awaitable paths get separate ApiClient instances, both built from
            // the merged base path.
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            // This is a second client with the same base path, used only by the Async methods.
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkSubjectCoursesExternalApi"/> class
        /// </summary>
        public BulkSubjectCoursesExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            // A null configuration is rejected here, before any merge or client creation takes
            // place.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The caller's configuration is merged with GlobalConfiguration.Instance, so the
            // clients below use the merged BasePath rather than the raw argument.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.Programmes.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            // Sets the same default exception factory as the other constructors.
            ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkSubjectCoursesExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public BulkSubjectCoursesExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration configuration)
        {
            // All three dependencies are required, and each null is reported under its own
            // parameter name.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The injected clients and configuration are stored exactly as given and are not
            // merged with GlobalConfiguration, so global defaults do not apply to this instance.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the <see cref="IAsynchronousClient"/>
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets the <see cref="ISynchronousClient"/>
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads from Configuration, so it reflects any later replacement of that property but
            // not a base path fixed inside an already built client.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A delegate built with + has more than one entry in its invocation list, for
                // example a + b gives a length of 2, and such a value makes every read throw.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    // This getter is read after the HTTP call has already completed, so a
                    // multicast factory fails only once the request has been sent.
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Assigning null is allowed, and it turns off the error check in both WithHttpInfo
            // methods.
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">(optional)</param>
        /// <returns>List&lt;SubjectCourseExternalResponse&gt;</returns>
        public virtual List<SubjectCourseExternalResponse> BulkSubjectCoursesExternalPost(BulkSubjectCoursesExternalRequest body = null)
        {
            // Any exception from the factory propagates out of this call, and only the
            // deserialized list is returned.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<SubjectCourseExternalResponse>> localVarResponse = BulkSubjectCoursesExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">(optional)</param>
        /// <returns>Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse of List&lt;SubjectCourseExternalResponse&gt;</returns>
        public virtual Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse< List<SubjectCourseExternalResponse> > BulkSubjectCoursesExternalPostWithHttpInfo(BulkSubjectCoursesExternalRequest body = null)
        {

            // A fresh options object is built on each call, so headers from one request never
            // carry over to the next.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers from Configuration are added before the content and auth headers, in
            // the order the configuration enumerates them.
            foreach (var defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);
            }

            // This endpoint declares a single JSON content type for requests and for responses.
            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };


            var localVarContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // When the selector returns null, the request is sent with no Content-Type header.
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            // When the selector returns null, the request is sent with no Accept header.
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // The body is optional, and null is passed on unchanged to the client.
            localVarRequestOptions.Data = body;

            // authentication (api_key_scheme) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The Authorization header is added only when the configured key, with its prefix,
                // is non-empty; otherwise the request goes out unauthenticated.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = this.Client.Post<List<SubjectCourseExternalResponse>>("/BulkSubjectCoursesExternal", localVarRequestOptions, this.Configuration);

            // Only a non-null factory is consulted.
            if (ExceptionFactory != null)
            {
                // The factory receives the operation name and the full response, so it can decide
                // from the status and content whether to fail.
                Exception exception = ExceptionFactory("BulkSubjectCoursesExternalPost", localVarResponse);
                // A null result means the response is accepted and returned as is.
                if (exception != null) throw exception;
            }

            // The caller receives the whole ApiResponse, with its data and response details,
            // instead of just the list.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">(optional)</param>
        /// <returns>Task of List&lt;SubjectCourseExternalResponse&gt;</returns>
        public virtual async System.Threading.Tasks.Task<List<SubjectCourseExternalResponse>> BulkSubjectCoursesExternalPostAsync(BulkSubjectCoursesExternalRequest body = null)
        {
            // This awaits the full response and then discards everything except Data, matching the
            // blocking form.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<SubjectCourseExternalResponse>> localVarResponse = await BulkSubjectCoursesExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">(optional)</param>
        /// <returns>Task of ApiResponse (List&lt;SubjectCourseExternalResponse&gt;)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<SubjectCourseExternalResponse>>> BulkSubjectCoursesExternalPostAsyncWithHttpInfo(BulkSubjectCoursesExternalRequest body = null)
        {

            // The request options are built exactly as in the blocking method; the only difference
            // is that AsynchronousClient sends the request.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers go first, as in the blocking path.
            foreach (var defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(defaultHeader.Key, defaultHeader.Value);
            }

            // These are the same JSON content type and accept lists as the blocking method uses.
            String[] _contentTypes = new String[] {
                "application/json"
            };
            String[] _accepts = new String[] {
                "application/json"
            };


            var localVarContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // A null selection leaves Content-Type off the request.
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            // A null selection leaves Accept off the request.
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // A null body is forwarded as is.
            localVarRequestOptions.Data = body;

            // authentication (api_key_scheme) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The Authorization header is set only when the prefixed key is non-empty.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<List<SubjectCourseExternalResponse>>("/BulkSubjectCoursesExternal", localVarRequestOptions, this.Configuration);

            // This check runs after the awaited call, so a faulted client task propagates before
            // the factory is ever consulted.
            if (ExceptionFactory != null)
            {
                // The operation name passed here is the same one the blocking method uses, so a
                // factory cannot tell the two paths apart by name.
                Exception exception = ExceptionFactory("BulkSubjectCoursesExternalPost", localVarResponse);
                // When thrown inside this async method, the exception surfaces through the
                // returned task.
                if (exception != null) throw exception;
            }

            // The whole response is returned when the factory produces no exception.
            return localVarResponse;
        }

    }
}
