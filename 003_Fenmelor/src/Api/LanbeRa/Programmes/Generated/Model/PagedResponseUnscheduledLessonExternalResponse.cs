/*
 * Reads the totalItems count of a page of unscheduled lessons. When the key is absent the count
 * stays 0, which cannot be told apart from a real zero.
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
    /// One page of unscheduled lessons.
    /// </summary>
    [DataContract(Name = "PagedResponseUnscheduledLessonExternalResponse")]
    public partial class PagedResponseUnscheduledLessonExternalResponse
    {
        [DataMember(Name = "totalItems", EmitDefaultValue = false)]
        public int TotalItems { get; set; }
    }
}
