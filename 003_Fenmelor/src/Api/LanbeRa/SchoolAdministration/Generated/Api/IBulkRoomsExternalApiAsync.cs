/*
 * Declares the awaitable bulk POST for rooms, which answers with a plain list of room responses
 * rather than a page.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="BulkRoomsExternalApi"/>.
    /// </summary>
    public partial interface IBulkRoomsExternalApiAsync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// The body is optional and defaults to null, and the signature takes no CancellationToken.
        /// </summary>
        System.Threading.Tasks.Task<List<RoomExternalResponse>> BulkRoomsExternalPostAsync(BulkRoomsExternalRequest body = null);
        /// <summary>
        /// Sends the same request, with the list wrapped in ApiResponse.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse<List<RoomExternalResponse>>> BulkRoomsExternalPostAsyncWithHttpInfo(BulkRoomsExternalRequest body = null);
    }
}
