/*
 * Holds one page of school hour entries in "items", with a "totalItems" count. Only DataMember
 * members are serialized under the DataContract.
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
    /// One page of school hour entries.
    /// </summary>
    [DataContract(Name = "PagedResponseSchoolHourEntryExternalResponse")]
    public partial class PagedResponseSchoolHourEntryExternalResponse
    {
        /// <summary>
        /// A null list is omitted on write, because EmitDefaultValue is false.
        /// </summary>
        [DataMember(Name = "items", EmitDefaultValue = false)]
        public List<SchoolHourEntryExternalResponse> Items { get; set; }

        /// <summary>
        /// 0 is omitted on write, and a missing "totalItems" reads back as 0.
        /// </summary>
        [DataMember(Name = "totalItems", EmitDefaultValue = false)]
        public int TotalItems { get; set; }
    }
}
