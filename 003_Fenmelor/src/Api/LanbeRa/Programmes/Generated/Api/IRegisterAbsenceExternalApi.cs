using System;
using System.Dynamic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="RegisterAbsenceExternalApi"/>.
    /// </summary>
    public partial interface IRegisterAbsenceExternalApi : IRegisterAbsenceExternalApiSync, IRegisterAbsenceExternalApiAsync
    {
    }
}
