/*
 * Maps one student to JSON as "id" and "name". Only DataMember members are serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;

namespace Fenmelor.Api.LanbeRa.Students.Generated.Model
{
    /// <summary>
    /// A student.
    /// </summary>
    [DataContract(Name = "StudentExternalResponse")]
    public partial class StudentExternalResponse
    {
        /// <summary>
        /// Guid.Empty is not written, because EmitDefaultValue is false.
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// A null Name is not written.
        /// </summary>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }
    }
}
