/*
 * Declares the blocking POST that edits a lesson. One form returns nothing, and the other returns
 * ApiResponse<Object> with the status and headers.
 */
using System;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="EditLessonExternalApi"/>.
    /// </summary>
    public partial interface IEditLessonExternalApiSync : IApiAccessor
    {
        void EditLessonExternalPost(EditLessonExternalCommand body = null);
        ApiResponse<Object> EditLessonExternalPostWithHttpInfo(EditLessonExternalCommand body = null);
    }
}
