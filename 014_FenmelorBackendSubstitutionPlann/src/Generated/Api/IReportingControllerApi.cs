using System;
using System.Collections.Generic;
using System.Net.Mime;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="ReportingControllerApi"/>.
    /// </summary>
    public partial interface IReportingControllerApi : IReportingControllerApiSync, IReportingControllerApiAsync
    {
    }
}
