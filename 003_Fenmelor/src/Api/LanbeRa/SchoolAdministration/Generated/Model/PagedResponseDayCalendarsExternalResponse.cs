/*
 * Holds one page of day calendar entries in "items", with a "totalItems" count. Only DataMember
 * members are serialized.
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
    /// One page of day calendar entries.
    /// </summary>
    [DataContract(Name = "PagedResponseDayCalendarsExternalResponse")]
    public partial class PagedResponseDayCalendarsExternalResponse
    {
        /// <summary>
        /// A null list is not written, because EmitDefaultValue is false.
        /// </summary>
        [DataMember(Name = "items", EmitDefaultValue = false)]
        public List<DayCalendarsExternalResponse> Items { get; set; }

        /// <summary>
        /// 0 is left out on write, and an absent value reads back as 0.
        /// </summary>
        [DataMember(Name = "totalItems", EmitDefaultValue = false)]
        public int TotalItems { get; set; }
    }
}
