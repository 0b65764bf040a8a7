/*
 * Declares the awaitable POST that registers an absence from a command body, returning either a
 * bare Task or one that yields ApiResponse<Object>.
 */
using System;
using System.Dynamic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="RegisterAbsenceExternalApi"/>.
    /// </summary>
    public partial interface IRegisterAbsenceExternalApiAsync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// The bare Task carries no result, so a failed call can show only as a faulted task.
        /// </summary>
        System.Threading.Tasks.Task RegisterAbsenceExternalPostAsync(RegisterAbsenceExternalCommand body = null);
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<Object>> RegisterAbsenceExternalPostAsyncWithHttpInfo(RegisterAbsenceExternalCommand body = null);
    }
}
