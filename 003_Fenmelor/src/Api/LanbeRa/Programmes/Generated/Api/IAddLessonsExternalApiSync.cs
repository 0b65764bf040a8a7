/*
 * Declares the blocking POST that adds lessons. One form returns nothing, and the WithHttpInfo
 * form returns ApiResponse<Object> with the status and headers.
 */
using System;
using System.Dynamic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="AddLessonsExternalApi"/>.
    /// </summary>
    public partial interface IAddLessonsExternalApiSync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// With no return value, a failed call can show only as an exception.
        /// </summary>
        void AddLessonsExternalPost(AddLessonsExternalCommand body = null);
        Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<Object> AddLessonsExternalPostWithHttpInfo(AddLessonsExternalCommand body = null);
    }
}
