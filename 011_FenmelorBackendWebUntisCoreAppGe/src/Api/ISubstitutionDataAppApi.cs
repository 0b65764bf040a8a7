using System;
using System.Collections.Generic;
using System.Net.Mime;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="SubstitutionDataAppApi"/>.
    /// </summary>
    public partial interface ISubstitutionDataAppApi : ISubstitutionDataAppApiSync, ISubstitutionDataAppApiAsync
    {
    }
}
