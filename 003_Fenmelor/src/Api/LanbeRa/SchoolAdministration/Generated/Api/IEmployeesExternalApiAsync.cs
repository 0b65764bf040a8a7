/*
 * Declares the awaitable employee calls and a POST that returns the same paged type. The GET is
 * paged and filtered by school, by an employment start date range and by an optional area of
 * responsibility.
 */
using System;
using System.Linq;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="EmployeesExternalApi"/>.
    /// </summary>
    public partial interface IEmployeesExternalApiAsync : IApiAccessor
    {
        /// <summary>
        /// employmentStartDateTo is a non-nullable LocalDate and comes first, so it must always be
        /// given. employmentStartDateFrom and areaOfResponsibilityId are optional and null by
        /// default.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseEmployeeExternalResponse> EmployeesExternalGetAsync(LocalDate employmentStartDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, LocalDate? employmentStartDateFrom = null, Guid? areaOfResponsibilityId = null);
        System.Threading.Tasks.Task<ApiResponse<PagedResponseEmployeeExternalResponse>> EmployeesExternalGetAsyncWithHttpInfo(LocalDate employmentStartDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, LocalDate? employmentStartDateFrom = null, Guid? areaOfResponsibilityId = null);
        System.Threading.Tasks.Task<PagedResponseEmployeeExternalResponse> EmployeesExternalPostAsync(EmployeesExternalRequest body = null);
        /// <summary>
        /// Returns the same page inside ApiResponse.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<PagedResponseEmployeeExternalResponse>> EmployeesExternalPostAsyncWithHttpInfo(EmployeesExternalRequest body = null);
    }
}
