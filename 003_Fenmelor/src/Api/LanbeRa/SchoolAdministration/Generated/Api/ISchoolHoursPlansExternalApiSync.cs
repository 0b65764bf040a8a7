/*
 * Declares the blocking school-hours-plan GET and POST, both of which answer with a paged
 * school-hours-plan response.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="SchoolHoursPlansExternalApi"/>.
    /// </summary>
    public partial interface ISchoolHoursPlansExternalApiSync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// All four paging and school arguments are required, and none has a default.
        /// </summary>
        PagedResponseSchoolHoursPlanExternalResponse SchoolHoursPlansExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// The ApiResponse form adds status code, headers and raw content to the page.
        /// </summary>
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHoursPlanExternalResponse> SchoolHoursPlansExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// The body is optional and is null when omitted.
        /// </summary>
        PagedResponseSchoolHoursPlanExternalResponse SchoolHoursPlansExternalPost(SchoolHoursPlansExternalRequest body = null);
        /// <summary>
        /// Sends the same POST with the page inside ApiResponse.
        /// </summary>
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHoursPlanExternalResponse> SchoolHoursPlansExternalPostWithHttpInfo(SchoolHoursPlansExternalRequest body = null);
    }
}
