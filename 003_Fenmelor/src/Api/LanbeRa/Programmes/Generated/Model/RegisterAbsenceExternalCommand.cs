using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Model
{
    /// <summary>
    /// An absence to register.
    /// </summary>
    [DataContract(Name = "RegisterAbsenceExternalCommand")]
    public partial class RegisterAbsenceExternalCommand
    {
    }
}
