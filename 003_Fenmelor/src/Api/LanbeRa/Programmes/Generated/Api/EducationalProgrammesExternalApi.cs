/*
 * Fetches one page of a school's educational programmes for a date range with GET
 * /EducationalProgrammesExternal. The constructor merges the given configuration with
 * GlobalConfiguration.Instance, and Client is bound to the merged base path.
 * EducationalProgrammesExternalGetWithHttpInfo copies the default headers, asks for JSON, turns
 * every argument into a query parameter and adds Authorization when a key is configured. It then
 * sends the GET and lets ExceptionFactory decide whether the response becomes an exception.
 * EducationalProgrammesExternalGet returns only the deserialized page.
 */
using System;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Reads the educational programmes of a school, a page at a time (GET /EducationalProgrammesExternal).
    /// Only the blocking read the importer calls.
    /// </summary>
    public class EducationalProgrammesExternalApi : IApiAccessor
    {
        public EducationalProgrammesExternalApi(Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration configuration)
        {
            if (configuration == null) throw new ArgumentNullException("configuration");

            this.Configuration = Fenmelor.Api.LanbeRa.Programmes.Generated.Client.Configuration.MergeConfigurations(
                GlobalConfiguration.Instance,
                configuration
            );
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
        public virtual PagedResponseEducationalProgrammeExternalResponse EducationalProgrammesExternalGet(NodaTime.LocalDate dateFrom, NodaTime.LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? areaOfResponsibilityId = null)
        {
            // Data keeps its default when the response was unsuccessful, empty or not valid JSON
            // and ExceptionFactory did not throw, so callers can get no page at all.
            return EducationalProgrammesExternalGetWithHttpInfo(dateFrom, dateTo, pageNumber, pageSize, inlineCount, schoolCode, areaOfResponsibilityId).Data;
        }

        /// <exception cref="Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        public virtual ApiResponse<PagedResponseEducationalProgrammeExternalResponse> EducationalProgrammesExternalGetWithHttpInfo(NodaTime.LocalDate dateFrom, NodaTime.LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? areaOfResponsibilityId = null)
        {
            var localVarRequestOptions = new RequestOptions();

            foreach (var kvp in this.Configuration.DefaultHeaders)
                localVarRequestOptions.HeaderParameters.Add(kvp.Key, kvp.Value);
            localVarRequestOptions.HeaderParameters.Add("Accept", ClientUtils.SelectHeaderAccept(new String[] { "application/json" }));

            // Each ParameterToMultiMap result is merged key by key through Multimap.Add(other),
            // and ApiClient sends every collected value as its own query parameter.
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "AreaOfResponsibilityId", areaOfResponsibilityId));
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "DateFrom", dateFrom));
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "DateTo", dateTo));
            // Page number and size are sent as given, with no range check on this side.
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "PageNumber", pageNumber));
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "PageSize", pageSize));
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "InlineCount", inlineCount));
            localVarRequestOptions.QueryParameters.Add(ClientUtils.ParameterToMultiMap("", "SchoolCode", schoolCode));
            // authentication (Token) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                localVarRequestOptions.HeaderParameters.Add("Authorization", this.Configuration.GetApiKeyWithPrefix("Authorization"));
            }

            // No Data is set, so the GET carries no body, and the path is resolved against the
            // base path Client was built with.
            var localVarResponse = this.Client.Get<PagedResponseEducationalProgrammeExternalResponse>("/EducationalProgrammesExternal", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                // ExceptionFactory gets the operation name along with the whole response,
                // including its status, headers and error text.
                Exception _exception = ExceptionFactory("EducationalProgrammesExternalGet", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }
    }
}
