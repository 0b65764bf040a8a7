/*
 * Supplies the API clients and security-token operations, so WuApiCallsLight can run on
 * ApiProvider or on DebugApiProvider.
 */
using Fenmelor.Backend.SubstitutionPlanning.Generated.Api;
using Fenmelor.Backend.WebUntisCore.App.Generated.Api;

namespace Fenmelor.Backend.ApiCruncher
{
    internal interface IApiProvider
    {
        bool IsUnityIntegrationTest { get; }

        PermissionErrorCode TokenHasSPPermission();

        string GetSecurityTokenString();

        void ClearCurrentSecurityToken();

        ITeacherAbsenceAppApi GetTeacherAbsenceApi();

        ICalendarAppApi GetCalendarApi();

        IPeriodControllerApi GetSPApi();
    }
}
