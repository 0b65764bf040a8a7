/*
 * Declares the blocking reads of unscheduled lessons. Unlike the other blocking interfaces shown,
 * it has only the WithHttpInfo forms, so callers get an ApiResponse and read the page from Data.
 */
using System;
using System.Threading.Tasks;
using NodaTime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="UnscheduledLessonsExternalApi"/>.
    /// </summary>
    public partial interface IUnscheduledLessonsExternalApiSync : IApiAccessor
    {
        Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseUnscheduledLessonExternalResponse> UnscheduledLessonsExternalGetWithHttpInfo(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? departmentId = default(Guid?), bool? hasExternalId = default(bool?));
        /// <summary>
        /// The POST sends the query as an optional LessonsExternalRequest body instead of as
        /// separate arguments.
        /// </summary>
        Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseUnscheduledLessonExternalResponse> UnscheduledLessonsExternalPostWithHttpInfo(LessonsExternalRequest body = default(LessonsExternalRequest));
    }
}
