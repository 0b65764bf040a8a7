using System;
using System.Collections.Generic;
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
    public class KlasseAppApi : IKlasseAppApi, IKlasseAppApiSync, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor, IKlasseAppApiAsync
    {
        /// <summary>
        /// Starts as a factory that never yields an exception, so a response is never turned into
        /// an error until a constructor assigns the default factory.
        /// </summary>
        private Fenmelor.Backend.WebUntisCore.App.Generated.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="KlasseAppApi"/> class
        /// using Configuration.Default.BasePath for the base path.
        ///
        /// </summary>
        public KlasseAppApi() : this((string) null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KlasseAppApi"/> class
        /// using Configuration.Default.BasePath for the base path.
        ///
        /// </summary>
        /// <param name="basePath">The target service's base path in URL format.</param>
        public KlasseAppApi(string basePath)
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
        /// Initializes a new instance of the <see cref="KlasseAppApi"/> class
        /// </summary>
        public KlasseAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.Configuration configuration)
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
        /// Initializes a new instance of the <see cref="KlasseAppApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public KlasseAppApi(Fenmelor.Backend.WebUntisCore.App.Generated.Client.ISynchronousClient client, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IAsynchronousClient asyncClient, Fenmelor.Backend.WebUntisCore.App.Generated.Client.IReadableConfiguration configuration)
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
        /// Holt die Daten einer Klasse nach ID          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <returns>KlasseDto</returns>
        public KlasseDto GetKlasseById(long id)
        {
            // Only the deserialized body is returned; status and headers are dropped, so callers
            // needing them use the WithHttpInfo variant.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<KlasseDto> localVarResponse = GetKlasseByIdWithHttpInfo(id);
            // If the factory is cleared or returns no exception for a failed response, this can be
            // an unpopulated result instead of a thrown error.
            return localVarResponse.Data;
        }

        /// <summary>
        /// Holt die Daten einer Klasse nach ID          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <returns>ApiResponse of KlasseDto</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<KlasseDto> GetKlasseByIdWithHttpInfo(long id)
        {

            // A fresh options object per call keeps path and header values from leaking between
            // requests.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            // A GET carries no body, so the content-type list is empty and no Content-Type header
            // is expected.
            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json; charset=utf-8"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The id is a long value type, so no null check is needed; it is turned into text to
            // fill the {id} placeholder, for example 42 gives "/api/rest/app/v1/klassen/42".
            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter


            // The path parameter name must match the {id} placeholder exactly, or the placeholder
            // stays unfilled.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<KlasseDto> localVarResponse = this.Client.Get<KlasseDto>("/api/rest/app/v1/klassen/{id}", localVarRequestOptions, this.Configuration);
            // The getter is read again on each check, so a multicast factory set after
            // construction throws here instead of during the request.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetKlasseById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Holt die Daten einer Klasse nach ID          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of KlasseDto</returns>
        public async System.Threading.Tasks.Task<KlasseDto> GetKlasseByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
             // ConfigureAwait(false) avoids resuming on the caller's context, so blocking on this
             // task from a UI or classic ASP.NET thread does not deadlock.
             Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<KlasseDto> localVarResponse = await GetKlasseByIdWithHttpInfoAsync(id, cancellationToken).ConfigureAwait(false);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Holt die Daten einer Klasse nach ID          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (KlasseDto)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<KlasseDto>> GetKlasseByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

        {

            // Mirrors the synchronous path, with the same headers and path parameter, so changes
            // must be made in both places.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json; charset=utf-8"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("id", Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.ParameterToString(id)); // path parameter


            // Uses the asynchronous client and forwards the token, so cancelling aborts the
            // request before the factory runs.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<KlasseDto> localVarResponse = await this.AsynchronousClient.GetAsync<KlasseDto>("/api/rest/app/v1/klassen/{id}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetKlasseById", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Holt die Daten aller Klassen          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;KlasseDto&gt;</returns>
        public List<KlasseDto> GetKlassen()
        {
            // Returns only the list; a service answer with no classes may give an empty list or
            // null depending on deserialization, so callers should handle both.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<KlasseDto>> localVarResponse = GetKlassenWithHttpInfo();
            return localVarResponse.Data;
        }

        /// <summary>
        /// Holt die Daten aller Klassen          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;KlasseDto&gt;</returns>
        public Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<KlasseDto>> GetKlassenWithHttpInfo()
        {

            // No path or query parameters are set, so every class is requested in a single call
            // with no paging.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json; charset=utf-8"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);


            // The whole response is deserialized into one list, so a large answer is held in
            // memory at once.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<KlasseDto>> localVarResponse = this.Client.Get<List<KlasseDto>>("/api/rest/app/v1/klassen", localVarRequestOptions, this.Configuration);
            // The getter is read again on each check, so a multicast factory set after
            // construction throws here instead of during the request.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetKlassen", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Holt die Daten aller Klassen          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;KlasseDto&gt;</returns>
        public async System.Threading.Tasks.Task<List<KlasseDto>> GetKlassenAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
             // ConfigureAwait(false) avoids resuming on the caller's context, so blocking on this
             // task from a UI or classic ASP.NET thread does not deadlock.
             Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<KlasseDto>> localVarResponse = await GetKlassenWithHttpInfoAsync(cancellationToken).ConfigureAwait(false);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Holt die Daten aller Klassen          
        /// </summary>
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;KlasseDto&gt;)</returns>
        public async System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<KlasseDto>>> GetKlassenWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

        {

            Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions localVarRequestOptions = new Fenmelor.Backend.WebUntisCore.App.Generated.Client.RequestOptions();

            String[] _contentTypes = new String[] {
            };
            String[] _accepts = new String[] {
                "application/json; charset=utf-8"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            // to determine the Accept header
            String localVarHttpHeaderAccept = Fenmelor.Backend.WebUntisCore.App.Generated.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);


            // Uses the asynchronous client and forwards the token, so cancelling aborts the
            // request before the factory runs.
            Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<KlasseDto>> localVarResponse = await this.AsynchronousClient.GetAsync<List<KlasseDto>>("/api/rest/app/v1/klassen", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetKlassen", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

    }
}
