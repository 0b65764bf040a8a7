/*
 * Declares the blocking day-calendar GET and POST, both of which answer with a paged day-calendar
 * response.
 */
using System;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="DayCalendarsExternalApi"/>.
    /// </summary>
    public partial interface IDayCalendarsExternalApiSync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Every paging and school argument must be given, and none has a default.
        /// </summary>
        PagedResponseDayCalendarsExternalResponse DayCalendarsExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        ApiResponse<PagedResponseDayCalendarsExternalResponse> DayCalendarsExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// The body is optional and is null when omitted.
        /// </summary>
        PagedResponseDayCalendarsExternalResponse DayCalendarsExternalPost(DayCalendarsExternalRequest body = null);
        /// <summary>
        /// The ApiResponse form adds status code, headers and raw content to the page.
        /// </summary>
        ApiResponse<PagedResponseDayCalendarsExternalResponse> DayCalendarsExternalPostWithHttpInfo(DayCalendarsExternalRequest body = null);
    }
}
