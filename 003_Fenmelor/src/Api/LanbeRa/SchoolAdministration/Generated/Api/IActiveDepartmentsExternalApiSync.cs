/*
 * Declares the blocking department queries, which mirror the async pair: a GET with paging
 * arguments and school code, and a POST with an optional body. Both return one page of
 * departments.
 */
using System;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="ActiveDepartmentsExternalApi"/>.
    /// </summary>
    public partial interface IActiveDepartmentsExternalApiSync : global::Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Returns the page directly, without a Task.
        /// </summary>
        PagedResponseDepartmentsExternalResponse ActiveDepartmentsExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode);
        PagedResponseDepartmentsExternalResponse ActiveDepartmentsExternalPost(ActiveDepartmentsExternalRequest body = null);
    }
}
