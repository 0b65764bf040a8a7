using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// Room proposals for a period.
    /// </summary>
    [DataContract(Name = "RoomProposalViewDto")]
    public partial class RoomProposalViewDto
    {
    }
}
