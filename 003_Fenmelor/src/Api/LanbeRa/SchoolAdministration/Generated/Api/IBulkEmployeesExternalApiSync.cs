/*
 * Declares the blocking bulk POST for employees and its twin that returns ApiResponse.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="BulkEmployeesExternalApi"/>.
    /// </summary>
    public partial interface IBulkEmployeesExternalApiSync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Returns the list alone, so the status code of the answer is not visible from this form.
        /// </summary>
        List<EmployeeExternalResponse> BulkEmployeesExternalPost(BulkEmployeesExternalRequest body = default);
        /// <summary>
        /// Exposes status code, headers and raw content alongside the list.
        /// </summary>
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<EmployeeExternalResponse>> BulkEmployeesExternalPostWithHttpInfo(BulkEmployeesExternalRequest body = default);
    }
}
