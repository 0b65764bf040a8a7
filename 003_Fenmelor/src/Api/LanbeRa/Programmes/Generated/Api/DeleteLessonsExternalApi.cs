/*
 * Sends a POST to /DeleteLessonsExternal with an optional command as a JSON body. The constructor
 * merges the given configuration with GlobalConfiguration.Instance and builds Client and
 * ExceptionFactory from the result. All three stay settable, and each call reads their current
 * values. DeleteLessonsExternalPost runs the WithHttpInfo variant and drops its response, so a
 * failure reaches the caller only if ExceptionFactory returns an exception.
 */
using System;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Deletes lessons of a subject course (POST /DeleteLessonsExternal). Only the blocking call the
    /// exporter makes.
    /// </summary>
    public class DeleteLessonsExternalApi : IApiAccessor
    {
        public DeleteLessonsExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
            // Client keeps the base path it gets here, so replacing Configuration later changes
            // what GetBasePath reports but not where requests go. ApiClient throws
            // ArgumentException when that path is null or empty.
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.ExceptionFactory = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.DefaultExceptionFactory;
        }

        public String GetBasePath()
        {
            return this.Configuration.BasePath;
        }

        public ISynchronousClient Client { get; set; }

        public IReadableConfiguration Configuration { get; set; }

        public ExceptionFactory ExceptionFactory { get; set; }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        public virtual void DeleteLessonsExternalPost(DeleteLessonsExternalCommand body = null)
        {
            DeleteLessonsExternalPostWithHttpInfo(body);
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        public virtual ApiResponse<Object> DeleteLessonsExternalPostWithHttpInfo(DeleteLessonsExternalCommand body = null)
        {
            var localVarRequestOptions = new RequestOptions();

            // Default headers go in first. Because Multimap appends, a default Content-Type would
            // come before the one added next, and ApiClient uses the first.
            foreach (var kvp in this.Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(kvp.Key, kvp.Value);
            localVarRequestOptions.HeaderParameters.Add("Content-Type", ClientUtils.SelectHeaderContentType(new String[] { "application/json" }));

            // With a null body, ApiClient sends no request body, though the Content-Type header is
            // still set.
            localVarRequestOptions.Data = body;
            // authentication (Token) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            var localVarResponse = this.Client.Post<Object>("/DeleteLessonsExternal", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("DeleteLessonsExternalPost", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }
    }
}
