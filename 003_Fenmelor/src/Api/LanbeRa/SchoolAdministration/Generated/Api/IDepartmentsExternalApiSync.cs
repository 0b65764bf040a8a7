/*
 * Declares the blocking department GET, with an optional validity date range, and the department
 * POST, both of which answer with the paged department response.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="DepartmentsExternalApi"/>.
    /// </summary>
    public partial interface IDepartmentsExternalApiSync : IApiAccessor
    {
        /// <summary>
        /// Only the four leading arguments are required. validFrom and validTo may be omitted or
        /// passed as null, which leaves that side of the range unset.
        /// </summary>
        PagedResponseDepartmentsExternalResponse DepartmentsExternalGet(int pageNumber, int pageSize, bool inlineCount, string schoolCode, NodaTime.LocalDate? validFrom = default(NodaTime.LocalDate?), NodaTime.LocalDate? validTo = default(NodaTime.LocalDate?));
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse< PagedResponseDepartmentsExternalResponse > DepartmentsExternalGetWithHttpInfo(int pageNumber, int pageSize, bool inlineCount, string schoolCode, NodaTime.LocalDate? validFrom = default(NodaTime.LocalDate?), NodaTime.LocalDate? validTo = default(NodaTime.LocalDate?));
        /// <summary>
        /// The body is optional and null by default.
        /// </summary>
        PagedResponseDepartmentsExternalResponse DepartmentsExternalPost(DepartmentsExternalRequest body = null);
        /// <summary>
        /// Adds status code, headers and raw body around the same page.
        /// </summary>
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse< PagedResponseDepartmentsExternalResponse > DepartmentsExternalPostWithHttpInfo(DepartmentsExternalRequest body = null);
    }
}
