/*
 * Pairs a group key, which holds the absence or overbooking behind the group, with the periods
 * that belong to it; null members are left out of the JSON.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// A group of periods with the conflict that groups them.
    /// </summary>
    [DataContract(Name = "PeriodGroupDto")]
    public partial class PeriodGroupDto
    {
        [DataMember(Name = "group", EmitDefaultValue = false)]
        public PeriodGroupKeyDto Group { get; set; }

        [DataMember(Name = "periods", EmitDefaultValue = false)]
        public List<PeriodDto> Periods { get; set; }
    }
}
