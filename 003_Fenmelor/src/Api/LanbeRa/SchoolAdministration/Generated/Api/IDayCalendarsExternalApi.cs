using System;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="DayCalendarsExternalApi"/>.
    /// </summary>
    public partial interface IDayCalendarsExternalApi : IDayCalendarsExternalApiSync, IDayCalendarsExternalApiAsync
    {
    }
}
