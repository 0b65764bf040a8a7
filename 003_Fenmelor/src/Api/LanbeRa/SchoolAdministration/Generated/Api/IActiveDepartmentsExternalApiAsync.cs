/*
 * Declares the awaitable department queries: a GET by paging arguments and school code, and a POST
 * with a request body. Both complete with one page of departments.
 */
using System;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="ActiveDepartmentsExternalApi"/>.
    /// </summary>
    public partial interface IActiveDepartmentsExternalApiAsync : global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Takes the page number and size, the inlineCount flag and the school code as separate
        /// arguments.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseDepartmentsExternalResponse> ActiveDepartmentsExternalGetAsync(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        /// <summary>
        /// The body is optional and defaults to null.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseDepartmentsExternalResponse> ActiveDepartmentsExternalPostAsync(ActiveDepartmentsExternalRequest body = null);
    }
}
