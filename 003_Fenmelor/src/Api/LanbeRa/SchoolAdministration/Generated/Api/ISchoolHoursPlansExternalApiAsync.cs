/*
 * Declares the awaitable school-hours-plan calls: a paged GET filtered by school code and a POST
 * that returns the same paged type. Each has an ApiResponse variant.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="SchoolHoursPlansExternalApi"/>.
    /// </summary>
    public partial interface ISchoolHoursPlansExternalApiAsync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// pageNumber, pageSize, inlineCount and schoolCode are required, in that order, and the
        /// signature takes no CancellationToken.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseSchoolHoursPlanExternalResponse> SchoolHoursPlansExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHoursPlanExternalResponse>> SchoolHoursPlansExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// The body defaults to null, so the POST can be made without one.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseSchoolHoursPlanExternalResponse> SchoolHoursPlansExternalPostAsync(SchoolHoursPlansExternalRequest body = null);
        /// <summary>
        /// Returns the page wrapped in ApiResponse, together with status code and headers.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseSchoolHoursPlanExternalResponse>> SchoolHoursPlansExternalPostAsyncWithHttpInfo(SchoolHoursPlansExternalRequest body = null);
    }
}
