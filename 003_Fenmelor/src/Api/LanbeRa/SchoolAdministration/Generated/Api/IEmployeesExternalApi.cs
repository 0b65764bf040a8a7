using System;
using System.Linq;
using NodaTime;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model;

namespace Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api
{
    /// <summary>
    /// All operations of <see cref="EmployeesExternalApi"/>.
    /// </summary>
    public partial interface IEmployeesExternalApi : IEmployeesExternalApiSync, IEmployeesExternalApiAsync
    {
    }
}
