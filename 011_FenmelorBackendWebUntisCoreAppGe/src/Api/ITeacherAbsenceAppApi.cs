using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Mime;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="TeacherAbsenceAppApi"/>.
    /// </summary>
    public partial interface ITeacherAbsenceAppApi : ITeacherAbsenceAppApiSync, ITeacherAbsenceAppApiAsync
    {
    }
}
