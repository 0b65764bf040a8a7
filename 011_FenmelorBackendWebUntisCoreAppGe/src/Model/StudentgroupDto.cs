/*
 * A student group as exchanged in JSON: an id, a long and a short name, a sort key and a validity
 * range of local dates. Both constructors leave filling the properties to the caller, and every
 * member is left out of the output when it holds its type's default value.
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
    /// A student group.
    /// </summary>
    [DataContract(Name = "StudentgroupDto")]
    public partial class StudentgroupDto
    {
        public StudentgroupDto() { }

        /// <summary>
        /// Every parameter is optional, so named arguments can set any subset; an unset validFrom
        /// or validTo keeps LocalDate's default value.
        /// </summary>
        public StudentgroupDto(string id = default, string longName = default, string name = default, int sortKey = default, LocalDate validFrom = default, LocalDate validTo = default)
        {
            this.Id = id;
            this.LongName = longName;
            this.Name = name;
            this.SortKey = sortKey;
            this.ValidFrom = validFrom;
            this.ValidTo = validTo;
        }

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [DataMember(Name = "longName", EmitDefaultValue = false)]
        public string LongName { get; set; }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Because EmitDefaultValue is false, a sort key of 0 is not written at all.
        /// </summary>
        [DataMember(Name = "sortKey", EmitDefaultValue = false)]
        public int SortKey { get; set; }

        [DataMember(Name = "validFrom", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateConverter))]
        public LocalDate ValidFrom { get; set; }

        [DataMember(Name = "validTo", EmitDefaultValue = false)]
        [JsonConverter(typeof(NodaTimeDateConverter))]
        public LocalDate ValidTo { get; set; }
    }
}
