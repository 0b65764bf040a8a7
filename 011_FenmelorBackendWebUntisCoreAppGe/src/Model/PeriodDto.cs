using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// A period.
    /// </summary>
    [DataContract(Name = "PeriodDto")]
    public partial class PeriodDto
    {
    }
}
