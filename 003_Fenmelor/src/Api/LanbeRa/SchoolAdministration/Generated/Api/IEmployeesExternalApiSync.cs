/*
 * Declares the blocking employee GET and POST, both of which answer with a paged employee
 * response.
 */
using System;
using System.Linq;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="EmployeesExternalApi"/>.
    /// </summary>
    public partial interface IEmployeesExternalApiSync : IApiAccessor
    {
        /// <summary>
        /// The upper start-date bound is required and comes before the paging arguments. Only the
        /// lower bound and the area id may be left out.
        /// </summary>
        PagedResponseEmployeeExternalResponse EmployeesExternalGet(LocalDate employmentStartDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, LocalDate? employmentStartDateFrom = null, Guid? areaOfResponsibilityId = null);
        ApiResponse< PagedResponseEmployeeExternalResponse > EmployeesExternalGetWithHttpInfo(LocalDate employmentStartDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, LocalDate? employmentStartDateFrom = null, Guid? areaOfResponsibilityId = null);
        /// <summary>
        /// The body is optional and defaults to null.
        /// </summary>
        PagedResponseEmployeeExternalResponse EmployeesExternalPost(EmployeesExternalRequest body = null);
        /// <summary>
        /// The ApiResponse form also exposes status and headers.
        /// </summary>
        ApiResponse< PagedResponseEmployeeExternalResponse > EmployeesExternalPostWithHttpInfo(EmployeesExternalRequest body = null);
    }
}
