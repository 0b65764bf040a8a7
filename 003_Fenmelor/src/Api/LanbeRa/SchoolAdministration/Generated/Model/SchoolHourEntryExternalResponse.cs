/*
 * Maps one school hour entry to JSON as "id" and "name". Only the DataMember members take part.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model
{
    /// <summary>
    /// A school hour.
    /// </summary>
    [DataContract(Name = "SchoolHourEntryExternalResponse")]
    public partial class SchoolHourEntryExternalResponse
    {
        /// <summary>
        /// An empty Guid is omitted on write, because EmitDefaultValue is false.
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// A null Name is omitted on write.
        /// </summary>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }
    }
}
