/*
 * Declares the blocking reads of subject courses, paged either by a GET with query arguments or by
 * a POST with a request body, each with a form wrapped in ApiResponse.
 */
using System;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="SubjectCoursesExternalApi"/>.
    /// </summary>
    public partial interface ISubjectCoursesExternalApiSync : IApiAccessor
    {
        /// <summary>
        /// lmsIndicator defaults to null and is the only optional argument; the six before it are
        /// required.
        /// </summary>
        PagedResponseSubjectCourseExternalResponse SubjectCoursesExternalGet(NodaTime.LocalDate startDateFrom, NodaTime.LocalDate startDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, bool? lmsIndicator = null);
        ApiResponse< PagedResponseSubjectCourseExternalResponse > SubjectCoursesExternalGetWithHttpInfo(NodaTime.LocalDate startDateFrom, NodaTime.LocalDate startDateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, bool? lmsIndicator = null);
        /// <summary>
        /// The POST form bundles the query into one optional request object.
        /// </summary>
        PagedResponseSubjectCourseExternalResponse SubjectCoursesExternalPost(SubjectCoursesExternalRequest body = null);
        ApiResponse< PagedResponseSubjectCourseExternalResponse > SubjectCoursesExternalPostWithHttpInfo(SubjectCoursesExternalRequest body = null);
    }
}
