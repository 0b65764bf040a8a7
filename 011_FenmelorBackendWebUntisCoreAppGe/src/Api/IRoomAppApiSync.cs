/*
 * Blocking room lookups, by id and for all rooms, each paired with a WithHttpInfo variant typed as
 * ApiResponse.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Api;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="RoomAppApi"/>.
    /// </summary>
    public partial interface IRoomAppApiSync : IApiAccessor
    {
        RoomDto GetRoomById(long id);
        ApiResponse< RoomDto > GetRoomByIdWithHttpInfo(long id);
        /// <summary>
        /// Takes no id or filter; the result is a list of RoomDto.
        /// </summary>
        List<RoomDto> GetRooms();
        ApiResponse< List<RoomDto> > GetRoomsWithHttpInfo();
    }
}
