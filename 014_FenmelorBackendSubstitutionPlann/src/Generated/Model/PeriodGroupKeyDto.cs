using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// The conflict a period group stands for: an absence or an overbooking.
    /// </summary>
    [DataContract(Name = "PeriodGroupKeyDto")]
    public partial class PeriodGroupKeyDto
    {
        [DataMember(Name = "absence", EmitDefaultValue = false)]
        public TeacherAbsenceDto Absence { get; set; }

        [DataMember(Name = "overbooking", EmitDefaultValue = false)]
        public OverbookingDto Overbooking { get; set; }
    }
}
