/*
 * Maps one school hour plan to JSON as "id" and "name". Only DataMember members are serialized
 * under the DataContract.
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
    /// A plan of school hours.
    /// </summary>
    [DataContract(Name = "SchoolHoursPlanExternalResponse")]
    public partial class SchoolHoursPlanExternalResponse
    {
        /// <summary>
        /// Guid.Empty is skipped when writing, because EmitDefaultValue is false.
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// A null Name is skipped when writing.
        /// </summary>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }
    }
}
