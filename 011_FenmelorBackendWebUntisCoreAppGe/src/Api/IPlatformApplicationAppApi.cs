using System;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="PlatformApplicationAppApi"/>.
    /// </summary>
    public partial interface IPlatformApplicationAppApi : IPlatformApplicationAppApiSync, IPlatformApplicationAppApiAsync
    {
    }
}
