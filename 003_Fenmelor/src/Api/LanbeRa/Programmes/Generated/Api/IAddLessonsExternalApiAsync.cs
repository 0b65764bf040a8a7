/*
 * Declares the awaitable POST that adds lessons from a command body. The plain form completes with
 * no value, and the WithHttpInfo form yields ApiResponse<Object>.
 */
using System;
using System.Dynamic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="AddLessonsExternalApi"/>.
    /// </summary>
    public partial interface IAddLessonsExternalApiAsync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        System.Threading.Tasks.Task AddLessonsExternalPostAsync(AddLessonsExternalCommand body = null);
        /// <summary>
        /// The response is typed Object, because the call returns no model.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<Object>> AddLessonsExternalPostAsyncWithHttpInfo(AddLessonsExternalCommand body = null);
    }
}
