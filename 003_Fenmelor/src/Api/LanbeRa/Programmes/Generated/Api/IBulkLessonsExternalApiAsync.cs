/*
 * Declares the awaitable bulk POST for lessons. A BulkLessonsExternalRequest body is sent and a
 * list of lesson responses is returned, bare or inside ApiResponse.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="BulkLessonsExternalApi"/>.
    /// </summary>
    public partial interface IBulkLessonsExternalApiAsync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        System.Threading.Tasks.Task<List<LessonExternalResponse>> BulkLessonsExternalPostAsync(BulkLessonsExternalRequest body = null);
        /// <summary>
        /// Use this variant when the status code or headers matter as well as the list.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<LessonExternalResponse>>> BulkLessonsExternalPostAsyncWithHttpInfo(BulkLessonsExternalRequest body = null);
    }
}
