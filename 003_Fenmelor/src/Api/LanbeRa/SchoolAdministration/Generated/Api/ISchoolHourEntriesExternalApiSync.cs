/*
 * Declares the blocking school-hour-entry GET and POST, both of which return a paged
 * school-hour-entry response.
 */
using System;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;
using System.Threading.Tasks;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="SchoolHourEntriesExternalApi"/>.
    /// </summary>
    public partial interface ISchoolHourEntriesExternalApiSync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// pageNumber, pageSize, inlineCount and schoolCode must all be supplied, and none has a
        /// default.
        /// </summary>
        PagedResponseSchoolHourEntryExternalResponse SchoolHourEntriesExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// Use this form when the status code or headers matter, not only the page.
        /// </summary>
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse> SchoolHourEntriesExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// The body is optional and is null when omitted.
        /// </summary>
        PagedResponseSchoolHourEntryExternalResponse SchoolHourEntriesExternalPost(SchoolHourEntriesExternalRequest body = null);
        /// <summary>
        /// Sends the same POST, with the result wrapped in ApiResponse.
        /// </summary>
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse> SchoolHourEntriesExternalPostWithHttpInfo(SchoolHourEntriesExternalRequest body = null);
    }
}
