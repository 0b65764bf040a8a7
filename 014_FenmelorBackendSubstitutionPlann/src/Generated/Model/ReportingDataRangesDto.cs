using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// Date ranges with reporting data.
    /// </summary>
    [DataContract(Name = "ReportingDataRangesDto")]
    public partial class ReportingDataRangesDto
    {
    }
}
