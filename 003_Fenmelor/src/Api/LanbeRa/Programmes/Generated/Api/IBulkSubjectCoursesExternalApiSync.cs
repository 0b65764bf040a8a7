/*
 * Declares the blocking bulk POST for subject courses, which sends an optional request body and
 * returns a list of subject course responses.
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
    /// Blocking operations of <see cref="BulkSubjectCoursesExternalApi"/>.
    /// </summary>
    public partial interface IBulkSubjectCoursesExternalApiSync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        List<SubjectCourseExternalResponse> BulkSubjectCoursesExternalPost(BulkSubjectCoursesExternalRequest body = null);
        /// <summary>
        /// Returns the list inside ApiResponse, for callers that need the status or headers.
        /// </summary>
        Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse< List<SubjectCourseExternalResponse> > BulkSubjectCoursesExternalPostWithHttpInfo(BulkSubjectCoursesExternalRequest body = null);
    }
}
