using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="BulkLessonsExternalApi"/>.
    /// </summary>
    public partial interface IBulkLessonsExternalApi : IBulkLessonsExternalApiSync, IBulkLessonsExternalApiAsync
    {
    }
}
