/*
 * One page of subject courses read from JSON. Items remains null when the key is absent.
 * TotalItems reads as 0 when missing, which looks the same as a true total of zero.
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
    /// One page of subject courses.
    /// </summary>
    [DataContract(Name = "PagedResponseSubjectCourseExternalResponse")]
    public partial class PagedResponseSubjectCourseExternalResponse
    {
        [DataMember(Name = "items", EmitDefaultValue = false)]
        public List<SubjectCourseExternalResponse> Items { get; set; }

        [DataMember(Name = "totalItems", EmitDefaultValue = false)]
        public int TotalItems { get; set; }
    }
}
