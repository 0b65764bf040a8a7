/*
 * Declares the awaitable bulk POST for subject courses. An optional request body goes out and a
 * plain list of subject course responses comes back, with a variant wrapped in ApiResponse.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="BulkSubjectCoursesExternalApi"/>.
    /// </summary>
    public partial interface IBulkSubjectCoursesExternalApiAsync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        System.Threading.Tasks.Task<List<SubjectCourseExternalResponse>> BulkSubjectCoursesExternalPostAsync(BulkSubjectCoursesExternalRequest body = null);
        /// <summary>
        /// The WithHttpInfo form keeps the status code and headers next to the list.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<SubjectCourseExternalResponse>>> BulkSubjectCoursesExternalPostAsyncWithHttpInfo(BulkSubjectCoursesExternalRequest body = null);
    }
}
