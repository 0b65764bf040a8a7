/*
 * Declares the awaitable query for teacher substitution data on one date. It comes as a plain task
 * of a list and as a WithHttpInfo task typed as ApiResponse.
 */
using System;
using System.Collections.Generic;
using System.Net.Mime;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="SubstitutionDataAppApi"/>.
    /// </summary>
    public partial interface ISubstitutionDataAppApiAsync : Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Takes a single NodaTime LocalDate, not a range. Omitting the token passes
        /// default(CancellationToken), which never cancels.
        /// </summary>
        System.Threading.Tasks.Task<List<TeacherSubstitutionDataDto>> GetTeacherSubstitutionDataAsync(LocalDate date, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherSubstitutionDataDto>>> GetTeacherSubstitutionDataWithHttpInfoAsync(LocalDate date, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
    }
}
