/*
 * Supplies integration tests with debug versions of the teacher-absence, calendar and period APIs.
 * It always reports itself as an integration test, returns a fixed token and grants permission.
 * Each Get...Api call builds a new debug API from the same file-name function given to the
 * constructor.
 */
using System;
using Fenmelor.Backend.WebUntisCore.Mock;

namespace Fenmelor.Backend.ApiCruncher
{
    public class DebugApiProvider : IApiProvider
    {
        /// <summary>
        /// Handed unchanged to every debug API this provider creates.
        /// </summary>
        private Func<string, string> GetFileName;
        public bool IsUnityIntegrationTest => true;

        public DebugApiProvider(Func<string, string> getFileName)
        {
            GetFileName = getFileName;
        }

        /// <summary>
        /// Left empty because no real token is held.
        /// </summary>
        public void ClearCurrentSecurityToken()
        {

        }

        public string GetSecurityTokenString()
        {
            return "onlyusedforintegrationtests";
        }

        public PermissionErrorCode TokenHasSPPermission()
        {
            return PermissionErrorCode.OK;
        }

        public WebUntisCore.App.Generated.Api.ITeacherAbsenceAppApi GetTeacherAbsenceApi()
        {
            return new DebugTeacherAbsenceApi(GetFileName); ;
        }

        public WebUntisCore.App.Generated.Api.ICalendarAppApi GetCalendarApi()
        {
            return new DebugCalendarApi(GetFileName);
        }

        public SubstitutionPlanning.Generated.Api.IPeriodControllerApi GetSPApi()
        {
            return new DebugPeriodControllerApi(GetFileName);
        }
    }
}
