/*
 * Declares the awaitable reads of unscheduled lessons. A GET pages a school's lessons between two
 * dates, with optional departmentId and hasExternalId arguments. A POST takes a
 * LessonsExternalRequest body. Both yield a paged unscheduled-lesson response.
 */
using System;
using System.Threading.Tasks;
using NodaTime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="UnscheduledLessonsExternalApi"/>.
    /// </summary>
    public partial interface IUnscheduledLessonsExternalApiAsync : IApiAccessor
    {
        /// <summary>
        /// The optional arguments default to default(Guid?) and default(bool?), which are null, so
        /// leaving them out passes null.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseUnscheduledLessonExternalResponse> UnscheduledLessonsExternalGetAsync(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = default(Guid?), bool? hasExternalId = default(bool?));
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseUnscheduledLessonExternalResponse>> UnscheduledLessonsExternalGetAsyncWithHttpInfo(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = default(Guid?), bool? hasExternalId = default(bool?));
        System.Threading.Tasks.Task<PagedResponseUnscheduledLessonExternalResponse> UnscheduledLessonsExternalPostAsync(LessonsExternalRequest body = default(LessonsExternalRequest));
        /// <summary>
        /// WithHttpInfo keeps the status and headers with the page.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseUnscheduledLessonExternalResponse>> UnscheduledLessonsExternalPostAsyncWithHttpInfo(LessonsExternalRequest body = default(LessonsExternalRequest));
    }
}
