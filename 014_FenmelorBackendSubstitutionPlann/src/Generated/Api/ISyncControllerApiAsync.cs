using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="SyncControllerApi"/>.
    /// </summary>
    public partial interface ISyncControllerApiAsync : IApiAccessor
    {
    }
}
