using System;
using System.Collections.Generic;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="PeriodAppApi"/>.
    /// </summary>
    public partial interface IPeriodAppApi : IPeriodAppApiSync, IPeriodAppApiAsync
    {
    }
}
