/*
 * Declares the awaitable bulk POST for departments, which answers with a plain list rather than a
 * paged response.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="BulkDepartmentsExternalApi"/>.
    /// </summary>
    public partial interface IBulkDepartmentsExternalApiAsync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        System.Threading.Tasks.Task<List<DepartmentsExternalResponse>> BulkDepartmentsExternalPostAsync(BulkDepartmentsExternalRequest body = null);
        /// <summary>
        /// Makes the same call as the plain form but wraps the list in ApiResponse, which, as
        /// ApiClient fills it, also carries status code, headers, raw body and error text.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<DepartmentsExternalResponse>>> BulkDepartmentsExternalPostAsyncWithHttpInfo(BulkDepartmentsExternalRequest body = null);
    }
}
