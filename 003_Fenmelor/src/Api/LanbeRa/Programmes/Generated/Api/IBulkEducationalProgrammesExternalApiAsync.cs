/*
 * Declares the awaitable bulk POST for educational programmes. One request body goes out and a
 * list of programme responses comes back, either bare or wrapped in ApiResponse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="BulkEducationalProgrammesExternalApi"/>.
    /// </summary>
    public partial interface IBulkEducationalProgrammesExternalApiAsync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Unlike the paged GET calls, the result is a plain List with no paging wrapper.
        /// </summary>
        System.Threading.Tasks.Task<List<EducationalProgrammeExternalResponse>> BulkEducationalProgrammesExternalPostAsync(BulkEducationalProgrammesExternalRequest body = null);
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<EducationalProgrammeExternalResponse>>> BulkEducationalProgrammesExternalPostAsyncWithHttpInfo(BulkEducationalProgrammesExternalRequest body = null);
    }
}
