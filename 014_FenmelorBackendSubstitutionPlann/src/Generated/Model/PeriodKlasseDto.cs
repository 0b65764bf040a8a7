/*
 * Wraps a class reference for one period and is the item type of PeriodDto.Klassen; a null Klasse
 * is left out when serialized.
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
    /// A class of a period.
    /// </summary>
    [DataContract(Name = "PeriodKlasseDto")]
    public partial class PeriodKlasseDto
    {
        [DataMember(Name = "klasse", EmitDefaultValue = false)]
        public KlasseRefDto Klasse { get; set; }
    }
}
