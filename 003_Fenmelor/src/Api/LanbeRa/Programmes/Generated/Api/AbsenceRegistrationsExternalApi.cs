using System;
using System.Net;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;
using NodaTime;
using System.Collections.Generic;



namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class AbsenceRegistrationsExternalApi : IAbsenceRegistrationsExternalApi, IAbsenceRegistrationsExternalApiSync, Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor, IAbsenceRegistrationsExternalApiAsync
    {
        /// <summary>
        /// Starts as a factory that never produces an exception; every constructor then replaces it
        /// with the default factory, so the calls below check each response through that factory
        /// unless a caller sets another.
        /// </summary>
        private Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceRegistrationsExternalApi"/> class
        /// using Configuration object
        /// </summary>
        public AbsenceRegistrationsExternalApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceRegistrationsExternalApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath">The base path.</param>
        public AbsenceRegistrationsExternalApi(String basePath)
        {
            // The per-instance settings are merged over the process-wide GlobalConfiguration, so
            // values set globally (headers, API key) still apply when only a base path is given
            // here. A null base path leaves the global one in effect.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                new Client.Configuration {BasePath = basePath}
            );
            // The blocking and the asynchronous clients are separate instances, both built from
            // the merged base path, so replacing one through its property never affects the other.
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceRegistrationsExternalApi"/> class
        /// using a Configuration object
        /// </summary>
        public AbsenceRegistrationsExternalApi(Client.Configuration configuration)
        {
            // Refused up front, so merging below never has to deal with a missing per-instance
            // configuration.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Same merge as the base-path constructor: values in the given configuration sit over
            // the global ones.
            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceRegistrationsExternalApi"/> class
        /// using a Configuration object
        /// </summary>
        public AbsenceRegistrationsExternalApi(Client.ISynchronousClient client, Client.IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // All three parts are injected here and none is merged with the global configuration,
            // so the caller's configuration is used exactly as given.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Taken as is, without the global merge the other constructors apply.
            this.Configuration = configuration;
            // Injected clients still get the default exception factory, so failed responses are
            // turned into exceptions the same way as with the other constructors.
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
            // Reads from the configuration, not from the clients, so it reflects a later change of
            // Configuration even if the clients were built with another path.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // Single delegates, and a null factory, pass straight through; only a combined
                // delegate with more than one target is refused.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    // A multicast delegate would run every factory but return only the last one's
                    // exception, so the getter refuses it rather than silently drop the others.
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number, starting at 1</param>
        /// <param name="studentId">If set to a value, only registrations on this student is included (optional)</param>
        /// <param name="lessonId">If set to a value, only registrations on this lesson is included (optional)</param>
        /// <returns>PagedResponseAbsenceRegistrationExternalResponse</returns>
        public virtual PagedResponseAbsenceRegistrationExternalResponse AbsenceRegistrationsExternalGet(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? studentId = null, Guid? lessonId = null)
        {
            // Discards the status code and headers; use the WithHttpInfo form when they are
            // needed.
            ApiResponse<PagedResponseAbsenceRegistrationExternalResponse> localVarResponse = AbsenceRegistrationsExternalGetWithHttpInfo(dateFrom, dateTo, pageNumber, pageSize, inlineCount, schoolCode, studentId, lessonId);
            return localVarResponse.Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number, starting at 1</param>
        /// <param name="studentId">If set to a value, only registrations on this student is included (optional)</param>
        /// <param name="lessonId">If set to a value, only registrations on this lesson is included (optional)</param>
        /// <returns>ApiResponse of PagedResponseAbsenceRegistrationExternalResponse</returns>
        public virtual ApiResponse< PagedResponseAbsenceRegistrationExternalResponse > AbsenceRegistrationsExternalGetWithHttpInfo(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? studentId = null, Guid? lessonId = null)
        {

            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers go in first; the Content-Type, Accept and Authorization headers are
            // added after them to the same collection.
            foreach (KeyValuePair<string, string> _headerParamKvPair in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_headerParamKvPair.Key, _headerParamKvPair.Value);
            }            

            // A GET carries no body, so no content type is offered.
            string[] _contentTypes = new string[] {
            };
            string[] _accepts = new string[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            // Only added when a content type was selected.
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Each parameter may expand to several query entries; every value is added under its
            // key, so repeated keys are sent as repeated query parameters.
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "StudentId", studentId))) 
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }

            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "LessonId", lessonId))) 
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }
                
            // The dates are passed as NodaTime LocalDate values and turned into text by
            // ClientUtils, so the format on the wire follows its conversion.
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "DateFrom", dateFrom)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


                    
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "DateTo", dateTo)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


                
            // Pages start at 1, as the parameter documentation says.
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


                
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "PageSize", pageSize)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


                
            // Sent on every request, whether true or false.
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


                
            // Always sent; the service's registrations are fetched for one school at a time.
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


            // authentication (ApiKeyHeader) required            
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The header is only sent when a key, with its prefix, is configured; with no key
                // the request goes out without Authorization.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }
            
            // make the HTTP request
            var localVarResponse = this.Client.Get< PagedResponseAbsenceRegistrationExternalResponse >("/AbsenceRegistrationsExternal", localVarRequestOptions, this.Configuration);

            // The factory decides from the response whether the call failed; a null result means
            // the response is handed back to the caller.
            if (ExceptionFactory != null)
            {
                // The operation name passed here lets the factory name the failing call in its
                // exception.
                Exception _exception = ExceptionFactory("AbsenceRegistrationsExternalGet", localVarResponse);
                if (_exception != null) throw _exception;
            }

            // Returned with status code and headers as well as the deserialized data.
            return localVarResponse;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number, starting at 1</param>
        /// <param name="studentId">If set to a value, only registrations on this student is included (optional)</param>
        /// <param name="lessonId">If set to a value, only registrations on this lesson is included (optional)</param>
        /// <returns>Task of PagedResponseAbsenceRegistrationExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseAbsenceRegistrationExternalResponse> AbsenceRegistrationsExternalGetAsync(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? studentId = null, Guid? lessonId = null)
        {
            // Awaits the full response and hands back only its data.
            ApiResponse<PagedResponseAbsenceRegistrationExternalResponse> localVarResponse = await AbsenceRegistrationsExternalGetAsyncWithHttpInfo(dateFrom, dateTo, pageNumber, pageSize, inlineCount, schoolCode, studentId, lessonId);
            return localVarResponse.Data;

        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="pageNumber">Page number, starting at 1</param>
        /// <param name="studentId">If set to a value, only registrations on this student is included (optional)</param>
        /// <param name="lessonId">If set to a value, only registrations on this lesson is included (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseAbsenceRegistrationExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseAbsenceRegistrationExternalResponse>> AbsenceRegistrationsExternalGetAsyncWithHttpInfo(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? studentId = null, Guid? lessonId = null)
        {

            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            // Default headers are copied first, as in the blocking form, before the fixed headers
            // are added.
            foreach (KeyValuePair<string, string> _headerParamKvPair in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_headerParamKvPair.Key, _headerParamKvPair.Value);
            }
            

            // No body on a GET, so no content type is offered.
            string[] _contentTypes = new string[] {
            };
            string[] _accepts = new string[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The student filter is added only when set, so an unset filter sends no StudentId
            // parameter and registrations for all students are returned.
            if (studentId != null)
            {
                foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "StudentId", studentId))) 
                {
                    foreach (var item in localVarMulityQueryParamKvPair.Value)
                    {
                        localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                    }
                }
            }

            // Likewise, the lesson filter is sent only when a lesson is given.
            if (lessonId != null)
            {
                foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "LessonId", lessonId))) 
                {
                    foreach (var item in localVarMulityQueryParamKvPair.Value)
                    {
                        localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                    }
                }
            }
                
            // The remaining parameters are always sent, in the same order as in the blocking form.
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "DateFrom", dateFrom)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


                    
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "DateTo", dateTo)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


                
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


                
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "PageSize", pageSize)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


                
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


                
            foreach(var localVarMulityQueryParamKvPair in (ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode)))
            {
                foreach (var item in localVarMulityQueryParamKvPair.Value)
                {
                    localVarRequestOptions.QueryParameters.Add(localVarMulityQueryParamKvPair.Key, item);
                }
            }


            // authentication (ApiKeyHeader) required            
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Sent only when a key is configured.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }
            
            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<PagedResponseAbsenceRegistrationExternalResponse>("/AbsenceRegistrationsExternal", localVarRequestOptions, this.Configuration);
            // Checked after the await, so a failed response surfaces as an exception from the
            // returned task.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("AbsenceRegistrationsExternalGet", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Marks the student as absent or present for a given lesson. Returns the absences that was registered. If a domain event do not \&quot;fit\&quot; (concurrency) the render data do not represent the current state, but the domain event can still be registered and thus result in an empty collection
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">The commands to postpone (optional)</param>
        /// <returns>PagedResponseAbsenceRegistrationExternalResponse</returns>
        public virtual PagedResponseAbsenceRegistrationExternalResponse AbsenceRegistrationsExternalPost(AbsenceRegistrationsExternalRequest body = null)
        {
            // Returns only the data; the documentation above notes that an accepted marking can
            // still come back as an empty collection.
            ApiResponse<PagedResponseAbsenceRegistrationExternalResponse> localVarResponse = AbsenceRegistrationsExternalPostWithHttpInfo(body);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Marks the student as absent or present for a given lesson. Returns the absences that was registered. If a domain event do not \&quot;fit\&quot; (concurrency) the render data do not represent the current state, but the domain event can still be registered and thus result in an empty collection
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">The commands to postpone (optional)</param>
        /// <returns>ApiResponse of PagedResponseAbsenceRegistrationExternalResponse</returns>
        public virtual ApiResponse< PagedResponseAbsenceRegistrationExternalResponse > AbsenceRegistrationsExternalPostWithHttpInfo(AbsenceRegistrationsExternalRequest body = null)
        {

            // Default headers are copied first, as in the GET calls.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            foreach (KeyValuePair<string, string> _headerParamKvPair in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_headerParamKvPair.Key, _headerParamKvPair.Value);
            }            

            // A POST carries a JSON body, so JSON is offered as the content type.
            String[] _contentTypes = new String[] {
                "application/json"
            };
            string[] _accepts = new string[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            // Only added when a content type was selected.
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // set "body" format to json by default
            localVarRequestOptions.Data = body;
            
            // authentication (ApiKeyHeader) required            
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Sent only when a key is configured.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }
            
            // make the HTTP request
            var localVarResponse = this.Client.Post< PagedResponseAbsenceRegistrationExternalResponse >("/AbsenceRegistrationsExternal", localVarRequestOptions, this.Configuration);

            // The factory is consulted under the POST operation name.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("AbsenceRegistrationsExternalPost", localVarResponse);
                if (_exception != null) throw _exception;
            }

            // An empty collection in the data can still mean the marking was registered, as the
            // summary above explains.
            return localVarResponse;
        }

        /// <summary>
        /// Marks the student as absent or present for a given lesson. Returns the absences that was registered. If a domain event do not \&quot;fit\&quot; (concurrency) the render data do not represent the current state, but the domain event can still be registered and thus result in an empty collection
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">The commands to postpone (optional)</param>
        /// <returns>Task of PagedResponseAbsenceRegistrationExternalResponse</returns>
        public virtual async System.Threading.Tasks.Task<PagedResponseAbsenceRegistrationExternalResponse> AbsenceRegistrationsExternalPostAsync(AbsenceRegistrationsExternalRequest body = null)
        {
            // Returns only the data of the awaited response.
            ApiResponse<PagedResponseAbsenceRegistrationExternalResponse> localVarResponse = await AbsenceRegistrationsExternalPostAsyncWithHttpInfo(body);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Marks the student as absent or present for a given lesson. Returns the absences that was registered. If a domain event do not \&quot;fit\&quot; (concurrency) the render data do not represent the current state, but the domain event can still be registered and thus result in an empty collection
        /// </summary>
        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">The commands to postpone (optional)</param>
        /// <returns>Task of ApiResponse (PagedResponseAbsenceRegistrationExternalResponse)</returns>
        public virtual async System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseAbsenceRegistrationExternalResponse>> AbsenceRegistrationsExternalPostAsyncWithHttpInfo(AbsenceRegistrationsExternalRequest body = null)
        {

            // Same header handling as the blocking POST.
            var localVarRequestOptions = new Fenmelor.Api.LanbeRa.Programmes.Generated.Client.RequestOptions();

            foreach (KeyValuePair<string, string> _headerParamKvPair in this.Configuration.DefaultHeaders)
            {
                localVarRequestOptions.HeaderParameters.Add(_headerParamKvPair.Key, _headerParamKvPair.Value);
            }
            

            // JSON body, as in the blocking POST.
            String[] _contentTypes = new String[] {
                "application/json"
            };
            string[] _accepts = new string[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // set "body" format to json by default
            localVarRequestOptions.Data = body;
            
            // authentication (ApiKeyHeader) required            
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // Sent only when a key is configured.
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }
            
            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<PagedResponseAbsenceRegistrationExternalResponse>("/AbsenceRegistrationsExternal", localVarRequestOptions, this.Configuration);
            // Checked after the await, so a failed response surfaces as an exception from the
            // returned task.
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("AbsenceRegistrationsExternalPost", localVarResponse);
                if (_exception != null) throw _exception;
            }

            // Returned with status code and headers; an empty collection here need not mean the
            // marking failed.
            return localVarResponse;
        }

    }
}
