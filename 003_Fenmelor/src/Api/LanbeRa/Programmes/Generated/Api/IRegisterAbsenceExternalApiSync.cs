/*
 * Declares the blocking POST that registers an absence from an optional command body.
 */
using System;
using System.Dynamic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="RegisterAbsenceExternalApi"/>.
    /// </summary>
    public partial interface IRegisterAbsenceExternalApiSync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Returns nothing; the WithHttpInfo form keeps the status and headers of the answer.
        /// </summary>
        void RegisterAbsenceExternalPost(RegisterAbsenceExternalCommand body = null);
        Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<Object> RegisterAbsenceExternalPostWithHttpInfo(RegisterAbsenceExternalCommand body = null);
    }
}
