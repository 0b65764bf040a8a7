/*
 * Declares the awaitable queries for areas of responsibility. A GET takes paging arguments and a
 * school code, and a POST takes an optional request body. Each comes in two forms: one yielding
 * just the page, and a WithHttpInfo form yielding it inside an ApiResponse.
 */
using System;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="AreasOfResponsibilityExternalApi"/>.
    /// </summary>
    public partial interface IAreasOfResponsibilityExternalApiAsync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Completes with the page alone.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseAreaOfResponsibilityExternalResponse> AreasOfResponsibilityExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// Takes the same arguments, but completes with the page wrapped in an ApiResponse.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse>> AreasOfResponsibilityExternalGetAsyncWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// The body defaults to null, so it can be called with no argument.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseAreaOfResponsibilityExternalResponse> AreasOfResponsibilityExternalPostAsync(AreasOfResponsibilityExternalRequest body = null);
        /// <summary>
        /// Same optional body as the plain POST, but it completes with the wrapped ApiResponse.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse>> AreasOfResponsibilityExternalPostAsyncWithHttpInfo(AreasOfResponsibilityExternalRequest body = null);
    }
}
