using System;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class EditLessonExternalApi : IEditLessonExternalApi, IEditLessonExternalApiSync, IApiAccessor, IEditLessonExternalApiAsync
    {
        /// <summary>
        /// Starts as a factory that never returns an exception; the constructors replace it with
        /// the default factory, and setting null later makes the call methods skip the check
        /// entirely.
        /// </summary>
        private Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="EditLessonExternalApi"/> class
        /// using Configuration.Default
        /// </summary>
        public EditLessonExternalApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EditLessonExternalApi"/> class
        /// using Configuration.Default
        /// </summary>
        public EditLessonExternalApi(String basePath)
        {
            // Values from this configuration override the global instance when merged; a null base
            // path leaves whatever the merge keeps from the global settings.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.Programmes.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration { BasePath = basePath }
            );
            // Separate client objects serve synchronous and asynchronous calls, both bound to the
            // merged base path; later changes to Configuration do not move them.
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EditLessonExternalApi"/> class
        /// </summary>
        public EditLessonExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            // Unlike the string constructor, a null configuration is rejected rather than falling
            // back to global settings.
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.Programmes.Generated.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EditLessonExternalApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public EditLessonExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration configuration)
        {
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // These instances are used as given, without merging with the global configuration, so
            // the caller owns all settings including base path and headers.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API asynchronously.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient Client { get; set; }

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
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // The getter rejects a delegate built from several handlers, so each call site
                // gets at most one exception decision; a failure here surfaces on every request,
                // not when the value is assigned.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        public virtual void EditLessonExternalPost(EditLessonExternalCommand body = null)
        {
            // Discards the response; failures still surface as an exception from the call below.
            EditLessonExternalPostWithHttpInfo(body);
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public virtual ApiResponse<Object> EditLessonExternalPostWithHttpInfo(EditLessonExternalCommand body = null)
        {
            var localVarRequestOptions = new RequestOptions();

            // Default headers are copied first, so the Content-Type, Accept and Authorization
            // values added below are added alongside any defaults with the same name.
            foreach (var localVarHeaderParam in Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(localVarHeaderParam.Key, localVarHeaderParam.Value);

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                    "application/json"
                };
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);

            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                };
            // With an empty list, no Accept header is added unless the selector returns a value
            // for it.
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // A null body is allowed and passed through as the request data unchanged.
            localVarRequestOptions.Data = body;

            // The key is looked up by the name "Authorization" and sent with its prefix; a missing
            // or empty key sends no header rather than an empty one, and the lookup runs twice, so
            // both calls must agree.
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));


            // make the HTTP request
            var localVarResponse = this.Client.Post<Object>("/EditLessonExternal", localVarRequestOptions, this.Configuration);
            // The HTTP call itself is expected to return the response even on failure status
            // codes; the error is raised here, from the response, by the factory.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("EditLessonExternalPost", localVarResponse);
                // A null result means the response is accepted; this check is the only place the
                // call can fail after a response arrives.
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task EditLessonExternalPostAsync(EditLessonExternalCommand body = null)
        {
            // Awaits only for the side effect and its exception; the response object is dropped.
            await EditLessonExternalPostAsyncWithHttpInfo(body);

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"> (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<Object>> EditLessonExternalPostAsyncWithHttpInfo(EditLessonExternalCommand body = null)
        {

            var localVarRequestOptions = new RequestOptions();

            foreach (var localVarHeaderParam in Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(localVarHeaderParam.Key, localVarHeaderParam.Value);

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                    "application/json"
                };
            String localVarHttpContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(localVarHttpContentTypes);
            // Every listed content type is added, not just the one selected above, so adding a
            // second entry to the list sends two Content-Type values on asynchronous calls while
            // synchronous calls send one.
            foreach (var localVarHttpContentType_ in localVarHttpContentTypes)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType_);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                };
            // The accept list is empty, so whether an Accept header is sent depends only on what
            // the selector returns for an empty list; any values added are all sent, as with
            // Content-Type.
            String localVarHttpHeaderAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                foreach (var localVarHttpHeaderAccept_ in localVarHttpHeaderAccepts)
                    localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept_);

            localVarRequestOptions.Data = body;

            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));


            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PostAsync<Object>("/EditLessonExternal", localVarRequestOptions, this.Configuration);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("EditLessonExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
