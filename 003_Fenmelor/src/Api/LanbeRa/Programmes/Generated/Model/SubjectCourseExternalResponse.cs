/*
 * Subject course as read from JSON: its id and name. A missing id leaves Guid.Empty, and a missing
 * name leaves null.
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
    /// A subject course.
    /// </summary>
    [DataContract(Name = "SubjectCourseExternalResponse")]
    public partial class SubjectCourseExternalResponse
    {
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid Id { get; set; }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }
    }
}
