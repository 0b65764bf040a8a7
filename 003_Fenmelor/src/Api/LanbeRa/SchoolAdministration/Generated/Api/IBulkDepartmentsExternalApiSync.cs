/*
 * Declares the blocking form of the bulk department POST, which returns a list of department
 * responses.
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
    /// Blocking operations of <see cref="BulkDepartmentsExternalApi"/>.
    /// </summary>
    public partial interface IBulkDepartmentsExternalApiSync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// The body is optional, and omitting it passes null.
        /// </summary>
        List<DepartmentsExternalResponse> BulkDepartmentsExternalPost(BulkDepartmentsExternalRequest body = null);
        /// <summary>
        /// Use this form when the status code or headers are needed, not just the deserialized
        /// list.
        /// </summary>
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<DepartmentsExternalResponse>> BulkDepartmentsExternalPostWithHttpInfo(BulkDepartmentsExternalRequest body = null);
    }
}
