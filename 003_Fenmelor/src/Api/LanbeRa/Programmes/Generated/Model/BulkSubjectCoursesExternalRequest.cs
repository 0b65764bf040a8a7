/*
 * Request body that names subject courses by id, together with a school code. Through its
 * DataMember names it serializes as "ids" and "schoolCode". A null list or a null code is left out
 * of the JSON.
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
    /// Subject courses by id.
    /// </summary>
    [DataContract(Name = "BulkSubjectCoursesExternalRequest")]
    public partial class BulkSubjectCoursesExternalRequest
    {
        public BulkSubjectCoursesExternalRequest() { }

        public BulkSubjectCoursesExternalRequest(List<Guid> ids = default, string schoolCode = default)
        {
            this.Ids = ids;
            this.SchoolCode = schoolCode;
        }

        /// <summary>
        /// An empty list is still sent, because only null counts as the default.
        /// </summary>
        [DataMember(Name = "ids", EmitDefaultValue = false)]
        public List<Guid> Ids { get; set; }

        [DataMember(Name = "schoolCode", EmitDefaultValue = false)]
        public string SchoolCode { get; set; }
    }
}
