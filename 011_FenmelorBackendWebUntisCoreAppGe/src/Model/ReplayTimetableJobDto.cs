using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    /// <summary>
    /// A timetable replay job.
    /// </summary>
    [DataContract(Name = "ReplayTimetableJobDto")]
    public partial class ReplayTimetableJobDto
    {
    }
}
