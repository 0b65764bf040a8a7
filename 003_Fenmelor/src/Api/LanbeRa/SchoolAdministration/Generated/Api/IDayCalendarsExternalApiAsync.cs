/*
 * Declares the awaitable day-calendar calls: a paged GET filtered by school code and a POST that
 * returns the same paged type. Each has an ApiResponse variant.
 */
using System;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="DayCalendarsExternalApi"/>.
    /// </summary>
    public partial interface IDayCalendarsExternalApiAsync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// pageNumber, pageSize, inlineCount and schoolCode are all required, in that order.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseDayCalendarsExternalResponse> DayCalendarsExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        System.Threading.Tasks.Task<ApiResponse<PagedResponseDayCalendarsExternalResponse>> DayCalendarsExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// The body may be omitted, in which case it is null.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseDayCalendarsExternalResponse> DayCalendarsExternalPostAsync(DayCalendarsExternalRequest body = null);
        /// <summary>
        /// Returns the page wrapped in ApiResponse, with status and headers.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<PagedResponseDayCalendarsExternalResponse>> DayCalendarsExternalPostAsyncWithHttpInfo(DayCalendarsExternalRequest body = null);
    }
}
