using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Model
{
    /// <summary>
    /// Lessons by id.
    /// </summary>
    [DataContract(Name = "BulkLessonsExternalRequest")]
    public partial class BulkLessonsExternalRequest
    {
    }
}
