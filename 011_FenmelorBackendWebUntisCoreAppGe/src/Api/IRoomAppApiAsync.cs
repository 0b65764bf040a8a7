/*
 * Declares the awaitable room lookups, one room by id and all rooms. Each has a plain form and a
 * WithHttpInfo form that returns an ApiResponse of the same type.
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
    /// Awaitable operations of <see cref="RoomAppApi"/>.
    /// </summary>
    public partial interface IRoomAppApiAsync : IApiAccessor
    {
        /// <summary>
        /// Omitting cancellationToken passes default(CancellationToken), which never signals
        /// cancellation.
        /// </summary>
        System.Threading.Tasks.Task<RoomDto> GetRoomByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Takes the same long id as GetRoomByIdAsync, typed as ApiResponse&lt;RoomDto&gt; instead
        /// of the bare dto.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<RoomDto>> GetRoomByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<List<RoomDto>> GetRoomsAsync(System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<ApiResponse<List<RoomDto>>> GetRoomsWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(CancellationToken));
    }
}
