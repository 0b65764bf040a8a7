using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Model
{
    /// <summary>
    /// A query for lessons.
    /// </summary>
    [DataContract(Name = "LessonsExternalRequest")]
    public partial class LessonsExternalRequest
    {
    }
}
