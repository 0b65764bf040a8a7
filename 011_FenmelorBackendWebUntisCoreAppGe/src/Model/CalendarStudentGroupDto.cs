/*
 * Points from a calendar entry to its student group by a nullable id, its only member.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// The student group of a calendar entry.
    /// </summary>
    [DataContract(Name = "CalendarStudentGroupDto")]
    public partial class CalendarStudentGroupDto
    {
        /// <summary>
        /// Only null is omitted on write; an id of 0 is written like any other value.
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long? Id { get; set; }
    }
}
