/*
 * Declares the awaitable department calls: a paged GET that may be narrowed by a validity date
 * range, and a POST that returns the same paged type. Each has an ApiResponse variant.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="DepartmentsExternalApi"/>.
    /// </summary>
    public partial interface IDepartmentsExternalApiAsync : IApiAccessor
    {
        /// <summary>
        /// validFrom and validTo are nullable NodaTime dates that default to null, so either bound
        /// of the range can be left open. The four paging and school arguments stay required.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseDepartmentsExternalResponse> DepartmentsExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode, NodaTime.LocalDate? validFrom = default(NodaTime.LocalDate?), NodaTime.LocalDate? validTo = default(NodaTime.LocalDate?));
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse>> DepartmentsExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode, NodaTime.LocalDate? validFrom = default(NodaTime.LocalDate?), NodaTime.LocalDate? validTo = default(NodaTime.LocalDate?));
        /// <summary>
        /// The body defaults to null when omitted.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseDepartmentsExternalResponse> DepartmentsExternalPostAsync(DepartmentsExternalRequest body = null);
        /// <summary>
        /// Returns the page inside ApiResponse.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseDepartmentsExternalResponse>> DepartmentsExternalPostAsyncWithHttpInfo(DepartmentsExternalRequest body = null);
    }
}
