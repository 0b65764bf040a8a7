/*
 * Declares the awaitable school-hour-entry calls: a paged GET filtered by school code and a POST
 * that returns the same paged type. Each is also offered wrapped in ApiResponse.
 */
using System;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;
using System.Threading.Tasks;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="SchoolHourEntriesExternalApi"/>.
    /// </summary>
    public partial interface ISchoolHourEntriesExternalApiAsync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// All four arguments are required and positional, and no CancellationToken is declared.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseSchoolHourEntryExternalResponse> SchoolHourEntriesExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse>> SchoolHourEntriesExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// The body can be omitted, in which case null is passed.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseSchoolHourEntryExternalResponse> SchoolHourEntriesExternalPostAsync(SchoolHourEntriesExternalRequest body = null);
        /// <summary>
        /// The wrapper carries status code, headers and raw content as well as the page.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHourEntryExternalResponse>> SchoolHourEntriesExternalPostAsyncWithHttpInfo(SchoolHourEntriesExternalRequest body = null);
    }
}
