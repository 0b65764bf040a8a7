/*
 * Holds one page of departments in "items", with a "totalItems" count. Only DataMember members
 * take part in serialization.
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
    /// One page of departments.
    /// </summary>
    [DataContract(Name = "PagedResponseDepartmentsExternalResponse")]
    public partial class PagedResponseDepartmentsExternalResponse
    {
        /// <summary>
        /// A null list is skipped on write, because EmitDefaultValue is false.
        /// </summary>
        [DataMember(Name = "items", EmitDefaultValue = false)]
        public List<DepartmentsExternalResponse> Items { get; set; }

        /// <summary>
        /// 0 is skipped on write, and a missing value reads as 0.
        /// </summary>
        [DataMember(Name = "totalItems", EmitDefaultValue = false)]
        public int TotalItems { get; set; }
    }
}
