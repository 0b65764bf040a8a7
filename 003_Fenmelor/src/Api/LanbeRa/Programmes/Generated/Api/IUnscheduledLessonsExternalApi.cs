using System;
using System.Threading.Tasks;
using NodaTime;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="UnscheduledLessonsExternalApi"/>.
    /// </summary>
    public partial interface IUnscheduledLessonsExternalApi : IUnscheduledLessonsExternalApiSync, IUnscheduledLessonsExternalApiAsync
    {
    }
}
