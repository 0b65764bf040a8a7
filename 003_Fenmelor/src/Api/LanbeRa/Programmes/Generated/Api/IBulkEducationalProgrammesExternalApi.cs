using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="BulkEducationalProgrammesExternalApi"/>.
    /// </summary>
    public partial interface IBulkEducationalProgrammesExternalApi : IBulkEducationalProgrammesExternalApiSync, IBulkEducationalProgrammesExternalApiAsync
    {
    }
}
