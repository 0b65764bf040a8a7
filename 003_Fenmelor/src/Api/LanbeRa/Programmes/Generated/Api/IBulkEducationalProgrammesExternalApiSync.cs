/*
 * Declares the blocking bulk POST for educational programmes, which returns the list of programme
 * responses directly or inside an ApiResponse.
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
    /// Blocking operations of <see cref="BulkEducationalProgrammesExternalApi"/>.
    /// </summary>
    public partial interface IBulkEducationalProgrammesExternalApiSync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// The request body is optional and defaults to null, and the result is a List, not a paged
        /// response.
        /// </summary>
        List<EducationalProgrammeExternalResponse> BulkEducationalProgrammesExternalPost(BulkEducationalProgrammesExternalRequest body = null);
        Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<List<EducationalProgrammeExternalResponse>> BulkEducationalProgrammesExternalPostWithHttpInfo(BulkEducationalProgrammesExternalRequest body = null);
    }
}
