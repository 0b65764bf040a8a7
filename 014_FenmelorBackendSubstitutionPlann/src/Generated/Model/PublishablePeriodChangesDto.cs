using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// Period changes that can be published.
    /// </summary>
    [DataContract(Name = "PublishablePeriodChangesDto")]
    public partial class PublishablePeriodChangesDto
    {
    }
}
