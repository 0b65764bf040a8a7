using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// Substitution counter details.
    /// </summary>
    [DataContract(Name = "SubstitutionCounterDetailsDto")]
    public partial class SubstitutionCounterDetailsDto
    {
    }
}
