using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// Substitution counter overview.
    /// </summary>
    [DataContract(Name = "SubstitutionCounterOverviewDto")]
    public partial class SubstitutionCounterOverviewDto
    {
    }
}
