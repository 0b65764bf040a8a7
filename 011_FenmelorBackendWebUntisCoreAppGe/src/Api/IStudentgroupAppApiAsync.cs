/*
 * Declares the awaitable student-group query over a date range. It comes as a plain task and as a
 * WithHttpInfo task typed as ApiResponse.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Api;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="StudentgroupAppApi"/>.
    /// </summary>
    public partial interface IStudentgroupAppApiAsync : IApiAccessor
    {
        /// <summary>
        /// endDate comes before startDate, so positional callers must pass the end first. The token
        /// defaults to one that never cancels.
        /// </summary>
        System.Threading.Tasks.Task<List<StudentgroupDto>> GetStudentGroupsAsync(LocalDate endDate, LocalDate startDate, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<ApiResponse<List<StudentgroupDto>>> GetStudentGroupsWithHttpInfoAsync(LocalDate endDate, LocalDate startDate, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
    }
}
