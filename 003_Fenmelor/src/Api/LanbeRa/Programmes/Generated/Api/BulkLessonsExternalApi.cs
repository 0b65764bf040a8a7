/*
 * Sends a bulk lesson request as a POST to "/BulkLessonsExternal" and returns the list of lesson
 * responses, in both blocking and awaitable forms. The constructors either merge a base path or
 * configuration with GlobalConfiguration.Instance and build two ApiClient objects, or take
 * injected clients and a configuration exactly as given. Each call builds RequestOptions from the
 * configuration's default headers, JSON Content-Type and Accept headers and an optional
 * Authorization header, then posts through Client or AsynchronousClient. The response then goes
 * through ExceptionFactory, which may turn it into a thrown exception. The plain methods call the
 * WithHttpInfo methods and return only Data.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    public class BulkLessonsExternalApi : IBulkLessonsExternalApi, IBulkLessonsExternalApiSync, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor, IBulkLessonsExternalApiAsync
    {
        /// <summary>
        /// Every constructor replaces this null-returning lambda with
        /// Configuration.DefaultExceptionFactory, so it only takes effect if a caller assigns it
        /// back.
        /// </summary>
        private Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Passes a null base path into the string constructor, so whatever the merge yields from
        /// the global instance decides the endpoint.
        /// </summary>
        public BulkLessonsExternalApi() : this((string) null)
        {
        }

        public BulkLessonsExternalApi(string basePath)
        {
            // The merged BasePath, not the raw argument, is what both clients below are built
            // with.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                Fenmelor.Api.LanbeRa.Programmes.Generated.Client.GlobalConfiguration.Instance,
                new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration {BasePath = basePath}
            );
            // Separate ApiClient instances serve the blocking and the async paths, but both start
            // from the same merged base path.
            this.Client = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        public BulkLessonsExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            // Rejects null before merging, since the merge needs a configuration to combine with
            // the global one.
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
        /// Unlike the other constructors, this one does not merge with
        /// GlobalConfiguration.Instance; the given clients and configuration are used as they are.
        /// </summary>
        public BulkLessonsExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient client, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration configuration)
        {
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Settable after construction; the async methods read it on each call, so a replacement
        /// affects later requests only.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Used only by the blocking methods; it is independent of Configuration, so replacing it
        /// does not change the headers that are added.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Reads from Configuration rather than from either client, so with injected clients the
        /// reported path may differ from where requests actually go.
        /// </summary>
        public String GetBasePath()
        {
            return this.Configuration.BasePath;
        }

        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IReadableConfiguration Configuration { get; set; }

        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A combined delegate could produce several exceptions but only one can be thrown,
                // so the getter refuses it. Because both request methods read this property,
                // assigning a multicast delegate makes every later call fail with
                // InvalidOperationException.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Assigning null is allowed; the request methods then skip the exception check and
            // return whatever response came back.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param> (optional)
        /// <returns>List&lt;LessonExternalResponse&gt;</returns>
        public virtual List<LessonExternalResponse> BulkLessonsExternalPost(BulkLessonsExternalRequest body = null)
        {
            // Unwraps Data and discards the status code and headers, which remain available from
            // BulkLessonsExternalPostWithHttpInfo.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<LessonExternalResponse>> localVarResponse = BulkLessonsExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param> (optional)
        /// <returns>ApiResponse of List&lt;LessonExternalResponse&gt;</returns>
        public virtual Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<LessonExternalResponse>> BulkLessonsExternalPostWithHttpInfo(BulkLessonsExternalRequest body = null)
        {
            // A fresh RequestOptions per call keeps headers and body from leaking between
            // requests.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers are added first, ahead of Content-Type, Accept and Authorization.
            foreach (var _defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_defaultHeader.Key, _defaultHeader.Value);
            }

            string[] _contentTypes = new string[] {
                 "application/json"
            };
            string[] _accepts = new string[] {
                 "application/json"
            };

            // ClientUtils chooses from the offered types; a null result means no Content-Type
            // header is sent.
            var localVarContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            // As with Content-Type, the Accept header is added only when a value is selected.
            var localVarAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Sent only when the configuration returns a non-empty prefixed key; otherwise the
                // request goes out with no Authorization header.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // The body is optional, so Data may be null and the POST then carries whatever the
            // client sends for a null payload.
            localVarRequestOptions.Data = body;

            // make the HTTP request

            var localVarResponse = this.Client.Post<List<LessonExternalResponse>>("/BulkLessonsExternal", localVarRequestOptions, this.Configuration);

            // The getter itself can throw here for a multicast delegate, before the response is
            // inspected.
            if (ExceptionFactory != null)
            {
                // The factory receives the operation name and the full response and returns null
                // when it sees no error; any non-null exception is thrown instead of returning.
                Exception exception = ExceptionFactory("BulkLessonsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            // Returns the whole ApiResponse so callers can inspect status and headers as well as
            // Data.
            return localVarResponse;
        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param> (optional)
        /// <returns>Task of List&lt;LessonExternalResponse&gt;</returns>
        public virtual async System.Threading.Tasks.Task<List<LessonExternalResponse>> BulkLessonsExternalPostAsync(BulkLessonsExternalRequest body = null)
        {
            // Awaits the HTTP-info variant and unwraps Data, mirroring the blocking
            // BulkLessonsExternalPost.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<LessonExternalResponse>> localVarResponse = await BulkLessonsExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <summary>
        ///  
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;LessonExternalResponse&gt;)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<LessonExternalResponse>>> BulkLessonsExternalPostAsyncWithHttpInfo(BulkLessonsExternalRequest body = null)
        {
            // Builds the request the same way as the blocking path, step for step, so a change to
            // one should be mirrored in the other.
            Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            foreach (var _defaultHeader in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_defaultHeader.Key, _defaultHeader.Value);
            }

            string[] _contentTypes = new string[] {
                    "application/json"
                };

            string[] _accepts = new string[] {
                    "application/json"
                };


            // Same content-type selection as the blocking method; a null selection omits the
            // header.
            var localVarContentType = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarContentType);

            var localVarAccept = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarAccept != null) localVarRequestOptions.HeaderParameters.Add("Accept", localVarAccept);

            // authentication (Bearer) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The prefixed key is looked up twice, once for the check and once for the value.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // A null body is passed through unchanged, as in the blocking method.
            localVarRequestOptions.Data = body;

            // make the HTTP request

            var localVarResponse = await this.AsynchronousClient.PostAsync<List<LessonExternalResponse>>("/BulkLessonsExternal", localVarRequestOptions, this.Configuration);

            // Uses the same operation name as the blocking call, so the factory cannot tell which
            // path produced the response.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("BulkLessonsExternalPost", localVarResponse);
                if (exception != null) throw exception;
            }

            // Returns the full response after the factory check has passed without throwing.
            return localVarResponse;
        }

    }
}
