/*
 * One page of educational programmes as read from JSON. Items stays null when absent, and an
 * absent totalItems reads as 0, so it cannot be told apart from an empty total.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Model
{
    /// <summary>
    /// One page of educational programmes.
    /// </summary>
    [DataContract(Name = "PagedResponseEducationalProgrammeExternalResponse")]
    public partial class PagedResponseEducationalProgrammeExternalResponse
    {
        [DataMember(Name = "items", EmitDefaultValue = false)]
        public List<EducationalProgrammeExternalResponse> Items { get; set; }

        [DataMember(Name = "totalItems", EmitDefaultValue = false)]
        public int TotalItems { get; set; }
    }
}
