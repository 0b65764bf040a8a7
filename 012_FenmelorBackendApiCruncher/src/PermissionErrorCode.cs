/*
 * Outcomes that IApiProvider.TokenHasSPPermission reports, with OK first.
 */
namespace Fenmelor.Backend.ApiCruncher
{
    public enum PermissionErrorCode
    {
        OK,
        NO_PERMISSON,
        INVALID_USER_OR_PW,
        NO_RESPONSE,
        UNKNOWN_ERROR
    }
}
