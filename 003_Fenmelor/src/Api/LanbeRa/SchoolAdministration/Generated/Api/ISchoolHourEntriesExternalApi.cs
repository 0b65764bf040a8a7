using System;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;
using System.Threading.Tasks;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="SchoolHourEntriesExternalApi"/>.
    /// </summary>
    public partial interface ISchoolHourEntriesExternalApi : ISchoolHourEntriesExternalApiSync, ISchoolHourEntriesExternalApiAsync
    {
    }
}
