/*
 * Declares the blocking calls for areas of responsibility. There is a paged GET filtered by school
 * and a POST that answers with the same paged type. Each also comes in a WithHttpInfo form that
 * returns ApiResponse.
 */
using System;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="AreasOfResponsibilityExternalApi"/>.
    /// </summary>
    public partial interface IAreasOfResponsibilityExternalApiSync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// All four paging and school arguments are required and positional, and none has a
        /// default.
        /// </summary>
        PagedResponseAreaOfResponsibilityExternalResponse AreasOfResponsibilityExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse> AreasOfResponsibilityExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// The request body is optional and defaults to null.
        /// </summary>
        PagedResponseAreaOfResponsibilityExternalResponse AreasOfResponsibilityExternalPost(AreasOfResponsibilityExternalRequest body = null);
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<PagedResponseAreaOfResponsibilityExternalResponse> AreasOfResponsibilityExternalPostWithHttpInfo(AreasOfResponsibilityExternalRequest body = null);
    }
}
