/*
 * Declares the awaitable user queries: users filtered by an optional role, the students or
 * teachers of one lesson, the users for a list of teacher ids, and a single user by numeric id or
 * by uuid string. Each comes as a plain task and as a WithHttpInfo task typed as ApiResponse. Each
 * also takes an optional cancellation token whose default never cancels.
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
    /// Awaitable operations of <see cref="UserAppApi"/>.
    /// </summary>
    public partial interface IUserAppApiAsync : Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// userRole is nullable and defaults to null when omitted; the result is a UserListDto, not
        /// a List.
        /// </summary>
        System.Threading.Tasks.Task<UserListDto> GetAllUsersForUserRoleAsync(UserDtoUserRoleEnum? userRole = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto>> GetAllUsersForUserRoleWithHttpInfoAsync(UserDtoUserRoleEnum? userRole = null, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// includeOnlyLessons is a nullable bool that defaults to null, so omitting it passes
        /// neither true nor false.
        /// </summary>
        System.Threading.Tasks.Task<UserListDto> GetStudentsForLessonAsync(long id, bool? includeOnlyLessons = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto>> GetStudentsForLessonWithHttpInfoAsync(long id, bool? includeOnlyLessons = null, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// teacherIds has no default and must be supplied. Unlike the lesson and role queries, this
        /// one returns List&lt;UserDto&gt;.
        /// </summary>
        System.Threading.Tasks.Task<List<UserDto>> GetTeacherUsersAsync(List<long> teacherIds, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<UserDto>>> GetTeacherUsersWithHttpInfoAsync(List<long> teacherIds, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Takes the same id and includeOnlyLessons parameters as GetStudentsForLessonAsync, with
        /// the same UserListDto result type.
        /// </summary>
        System.Threading.Tasks.Task<UserListDto> GetTeachersForLessonAsync(long id, bool? includeOnlyLessons = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserListDto>> GetTeachersForLessonWithHttpInfoAsync(long id, bool? includeOnlyLessons = null, CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<UserDto> GetUserByUserIdAsync(long userId, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto>> GetUserByUserIdWithHttpInfoAsync(long userId, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Looks up by a string uuid, with the same optional nullable userRole as
        /// GetAllUsersForUserRoleAsync.
        /// </summary>
        System.Threading.Tasks.Task<UserDto> GetUserByUuidAsync(string uuid, UserDtoUserRoleEnum? userRole = null, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<UserDto>> GetUserByUuidWithHttpInfoAsync(string uuid, UserDtoUserRoleEnum? userRole = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
