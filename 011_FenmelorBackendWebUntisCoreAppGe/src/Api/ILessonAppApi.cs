using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="LessonAppApi"/>.
    /// </summary>
    public partial interface ILessonAppApi : ILessonAppApiSync, ILessonAppApiAsync
    {
    }
}
