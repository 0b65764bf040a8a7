/*
 * Wraps the list of period groups for one response; a null Groups is left out of the JSON.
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
    /// Period groups of a date range.
    /// </summary>
    [DataContract(Name = "PeriodGroupCollectionDto")]
    public partial class PeriodGroupCollectionDto
    {
        public PeriodGroupCollectionDto() { }

        /// <summary>
        /// The list is stored as given, not copied; new PeriodGroupCollectionDto() picks the
        /// parameterless constructor, and both constructors leave Groups null by default.
        /// </summary>
        public PeriodGroupCollectionDto(List<PeriodGroupDto> groups = default)
        {
            this.Groups = groups;
        }

        [DataMember(Name = "groups", EmitDefaultValue = false)]
        public List<PeriodGroupDto> Groups { get; set; }
    }
}
