/*
 * Declares the blocking user queries in pairs: one form returns the decoded DTO, and its
 * WithHttpInfo twin returns ApiResponse<T>, which adds StatusCode, Headers, Cookies and
 * RawContent. Through IApiAccessor, every implementer also exposes its Configuration, base path
 * and ExceptionFactory.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="UserAppApi"/>.
    /// </summary>
    public partial interface IUserAppApiSync : Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// userRole is nullable and defaults to null, so callers may leave it out.
        /// </summary>
        UserListDto GetAllUsersForUserRole(UserDtoUserRoleEnum? userRole = null);
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> GetAllUsersForUserRoleWithHttpInfo(UserDtoUserRoleEnum? userRole = null);
        /// <summary>
        /// id is a long lesson id; includeOnlyLessons is optional and null unless given.
        /// </summary>
        UserListDto GetStudentsForLesson(long id, bool? includeOnlyLessons = null);
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> GetStudentsForLessonWithHttpInfo(long id, bool? includeOnlyLessons = null);
        /// <summary>
        /// Takes a list of teacher ids with no default and answers with a bare List&lt;UserDto&gt;,
        /// unlike the UserListDto the other list queries return.
        /// </summary>
        List<UserDto> GetTeacherUsers(List<long> teacherIds);
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<UserDto>> GetTeacherUsersWithHttpInfo(List<long> teacherIds);
        UserListDto GetTeachersForLesson(long id, bool? includeOnlyLessons = null);
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto> GetTeachersForLessonWithHttpInfo(long id, bool? includeOnlyLessons = null);
        UserDto GetUserByUserId(long userId);
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto> GetUserByUserIdWithHttpInfo(long userId);
        UserDto GetUserByUuid(string uuid, UserDtoUserRoleEnum? userRole = null);
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto> GetUserByUuidWithHttpInfo(string uuid, UserDtoUserRoleEnum? userRole = null);
    }
}
