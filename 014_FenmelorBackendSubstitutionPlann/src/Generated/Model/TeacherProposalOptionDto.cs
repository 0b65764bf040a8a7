using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>
    /// A teacher proposal option.
    /// </summary>
    [DataContract(Name = "TeacherProposalOptionDto")]
    public partial class TeacherProposalOptionDto
    {
    }
}
