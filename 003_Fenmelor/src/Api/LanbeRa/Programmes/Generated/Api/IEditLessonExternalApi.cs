using System;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="EditLessonExternalApi"/>.
    /// </summary>
    public partial interface IEditLessonExternalApi : IEditLessonExternalApiSync, IEditLessonExternalApiAsync
    {
    }
}
