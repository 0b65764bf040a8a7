using System;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="LessonsExternalApi"/>.
    /// </summary>
    public partial interface ILessonsExternalApiSync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
    }
}
