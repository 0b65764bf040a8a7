/*
 * Declares the awaitable operations on teacher absences and their reasons: create a batch of
 * absences; delete, read and update one absence by id; read one reason or all reasons; and list
 * the absences between two dates. Every operation comes as a plain task and as a WithHttpInfo task
 * typed as ApiResponse of the same result type. Each takes an optional cancellation token whose
 * default, default(CancellationToken), never signals cancellation.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Mime;
using NodaTime;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="TeacherAbsenceAppApi"/>.
    /// </summary>
    public partial interface ITeacherAbsenceAppApiAsync : Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Takes a list, so several absences go in one call, and returns a list of
        /// TeacherAbsenceDto. The list parameter defaults to null when omitted.
        /// </summary>
        System.Threading.Tasks.Task<List<TeacherAbsenceDto>> CreateTeacherAbsenceAsync(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        /// <summary>
        /// Takes the same list parameter, with the same default, as CreateTeacherAbsenceAsync,
        /// typed as an ApiResponse of the returned list.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>>> CreateTeacherAbsenceWithHttpInfoAsync(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        /// <summary>
        /// Deletion and update results are typed only as object, so callers get no typed dto back
        /// from them.
        /// </summary>
        System.Threading.Tasks.Task<object> DeleteTeacherAbsenceByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object>> DeleteTeacherAbsenceByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        /// <summary>
        /// Absences and reasons are fetched through separate methods by their own ids, both of them
        /// long.
        /// </summary>
        System.Threading.Tasks.Task<TeacherAbsenceDto> GetTeacherAbsenceByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceDto>> GetTeacherAbsenceByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<TeacherAbsenceReasonDto> GetTeacherAbsenceReasonByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonByIdWithHttpInfoAsync(long id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        /// <summary>
        /// Takes no filter and yields the reasons as a list.
        /// </summary>
        System.Threading.Tasks.Task<List<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceReasonDto>>> GetTeacherAbsenceReasonsWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        /// <summary>
        /// dateFrom comes before dateTo, the opposite order to the student-group query.
        /// </summary>
        System.Threading.Tasks.Task<List<TeacherAbsenceDto>> GetTeacherAbsencesAsync(LocalDate dateFrom, LocalDate dateTo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>>> GetTeacherAbsencesWithHttpInfoAsync(LocalDate dateFrom, LocalDate dateTo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        /// <summary>
        /// The update body is a TeacherAbsenceUpdateDto, not a TeacherAbsenceDto, and it defaults
        /// to null when omitted.
        /// </summary>
        System.Threading.Tasks.Task<object> UpdateTeacherAbsenceByIdAsync(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        /// <summary>
        /// Returns ApiResponse&lt;object&gt;, matching the untyped result of the plain update.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object>> UpdateTeacherAbsenceByIdWithHttpInfoAsync(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
}
