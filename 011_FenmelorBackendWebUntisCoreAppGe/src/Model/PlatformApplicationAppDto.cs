using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// A platform application.
    /// </summary>
    [DataContract(Name = "PlatformApplicationAppDto")]
    public partial class PlatformApplicationAppDto
    {
    }
}
