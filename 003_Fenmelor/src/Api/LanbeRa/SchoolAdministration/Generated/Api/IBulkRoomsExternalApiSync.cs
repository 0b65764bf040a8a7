/*
 * Declares the blocking bulk POST for rooms and its variant that returns ApiResponse.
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
    /// Blocking operations of <see cref="BulkRoomsExternalApi"/>.
    /// </summary>
    public partial interface IBulkRoomsExternalApiSync : Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Returns only the deserialized list of rooms.
        /// </summary>
        List<RoomExternalResponse> BulkRoomsExternalPost(BulkRoomsExternalRequest body = null);
        /// <summary>
        /// For callers that need the status code or headers as well as the list.
        /// </summary>
        Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiResponse< List<RoomExternalResponse> > BulkRoomsExternalPostWithHttpInfo(BulkRoomsExternalRequest body = null);
    }
}
