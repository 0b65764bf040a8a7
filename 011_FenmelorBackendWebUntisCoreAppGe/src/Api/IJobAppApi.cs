using System;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="JobAppApi"/>.
    /// </summary>
    public partial interface IJobAppApi : IJobAppApiSync, IJobAppApiAsync
    {
    }
}
