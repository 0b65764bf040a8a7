/*
 * Declares the awaitable bulk POST for employees, which answers with a plain list of employee
 * responses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="BulkEmployeesExternalApi"/>.
    /// </summary>
    public partial interface IBulkEmployeesExternalApiAsync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// The body defaults to default, which for a reference type is null, and the signature
        /// declares no CancellationToken.
        /// </summary>
        System.Threading.Tasks.Task<List<EmployeeExternalResponse>> BulkEmployeesExternalPostAsync(BulkEmployeesExternalRequest body = default);
        /// <summary>
        /// Wraps the same list in ApiResponse to expose status and headers.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<EmployeeExternalResponse>>> BulkEmployeesExternalPostAsyncWithHttpInfo(BulkEmployeesExternalRequest body = default);
    }
}
