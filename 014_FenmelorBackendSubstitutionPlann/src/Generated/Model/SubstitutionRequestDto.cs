using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// A substitution request to a teacher.
    /// </summary>
    [DataContract(Name = "SubstitutionRequestDto")]
    public partial class SubstitutionRequestDto
    {
    }
}
