using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="BulkSubjectCoursesExternalApi"/>.
    /// </summary>
    public partial interface IBulkSubjectCoursesExternalApi : IBulkSubjectCoursesExternalApiSync, IBulkSubjectCoursesExternalApiAsync
    {
    }
}
