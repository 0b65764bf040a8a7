/*
 * Refers to a room only by its numeric id; an id of 0 equals the default and is therefore left out
 * of the JSON.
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
    /// Reference to a room by id.
    /// </summary>
    [DataContract(Name = "RoomRefDto")]
    public partial class RoomRefDto
    {
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long Id { get; set; }
    }
}
