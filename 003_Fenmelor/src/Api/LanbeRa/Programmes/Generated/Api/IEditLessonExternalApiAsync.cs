/*
 * Declares the awaitable POST that edits a lesson from a command body. The plain form yields a
 * Task without a value, and the WithHttpInfo form yields ApiResponse<Object>.
 */
using System;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="EditLessonExternalApi"/>.
    /// </summary>
    public partial interface IEditLessonExternalApiAsync : IApiAccessor
    {
        System.Threading.Tasks.Task EditLessonExternalPostAsync(EditLessonExternalCommand body = null);
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<Object>> EditLessonExternalPostAsyncWithHttpInfo(EditLessonExternalCommand body = null);
    }
}
