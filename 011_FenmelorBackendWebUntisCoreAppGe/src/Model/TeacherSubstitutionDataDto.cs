using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// Substitution data of a teacher.
    /// </summary>
    [DataContract(Name = "TeacherSubstitutionDataDto")]
    public partial class TeacherSubstitutionDataDto
    {
    }
}
