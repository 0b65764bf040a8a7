/*
 * Declares the awaitable subject lookups, one subject by a long id and all subjects. Each comes as
 * a plain task and as a WithHttpInfo task typed as ApiResponse.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Api;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="SubjectAppApi"/>.
    /// </summary>
    public partial interface ISubjectAppApiAsync : IApiAccessor
    {
        /// <summary>
        /// Omitting cancellationToken passes default(CancellationToken), which never signals
        /// cancellation.
        /// </summary>
        System.Threading.Tasks.Task<SubjectDto> GetSubjectByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        System.Threading.Tasks.Task<ApiResponse<SubjectDto>> GetSubjectByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Takes only the optional token; the result is a list of SubjectDto.
        /// </summary>
        System.Threading.Tasks.Task<List<SubjectDto>> GetSubjectsAsync(System.Threading.CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// The WithHttpInfo variant of GetSubjectsAsync, typed as an ApiResponse of the list.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<List<SubjectDto>>> GetSubjectsWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(CancellationToken));
    }
}
