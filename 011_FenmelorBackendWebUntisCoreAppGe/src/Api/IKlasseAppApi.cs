using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="KlasseAppApi"/>.
    /// </summary>
    public partial interface IKlasseAppApi : IKlasseAppApiSync, IKlasseAppApiAsync
    {
    }
}
