/*
 * Declares the blocking bulk POST for lessons, which sends an optional request body and returns a
 * list of lesson responses.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="BulkLessonsExternalApi"/>.
    /// </summary>
    public partial interface IBulkLessonsExternalApiSync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        List<LessonExternalResponse> BulkLessonsExternalPost(BulkLessonsExternalRequest body = null);
        /// <summary>
        /// Wraps the same list in ApiResponse, so the status and headers stay available.
        /// </summary>
        Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<LessonExternalResponse>> BulkLessonsExternalPostWithHttpInfo(BulkLessonsExternalRequest body = null);
    }
}
