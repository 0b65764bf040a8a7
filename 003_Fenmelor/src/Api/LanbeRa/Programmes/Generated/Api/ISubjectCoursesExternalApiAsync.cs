/*
 * Declares the awaitable reads of subject courses. A GET pages a school's courses between two
 * dates with an optional lmsIndicator argument, and a POST takes the query as a request body. Both
 * yield the same paged response, bare or inside ApiResponse.
 */
using System;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="SubjectCoursesExternalApi"/>.
    /// </summary>
    public partial interface ISubjectCoursesExternalApiAsync : IApiAccessor
    {
        /// <summary>
        /// The range parameters here are named startDateFrom and startDateTo, where the other GET
        /// calls use dateFrom and dateTo.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseSubjectCourseExternalResponse> SubjectCoursesExternalGetAsync(NodaTime.LocalDate startDateFrom, NodaTime.LocalDate startDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, bool? lmsIndicator = null);
        System.Threading.Tasks.Task<ApiResponse<PagedResponseSubjectCourseExternalResponse>> SubjectCoursesExternalGetAsyncWithHttpInfo(NodaTime.LocalDate startDateFrom, NodaTime.LocalDate startDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, bool? lmsIndicator = null);
        System.Threading.Tasks.Task<PagedResponseSubjectCourseExternalResponse> SubjectCoursesExternalPostAsync(SubjectCoursesExternalRequest body = null);
        System.Threading.Tasks.Task<ApiResponse<PagedResponseSubjectCourseExternalResponse>> SubjectCoursesExternalPostAsyncWithHttpInfo(SubjectCoursesExternalRequest body = null);
    }
}
