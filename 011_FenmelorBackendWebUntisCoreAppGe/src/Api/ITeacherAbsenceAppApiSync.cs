/*
 * Blocking versions of the teacher-absence operations: batch create; delete, read and update by
 * id; reason lookups; and a date-range listing. Each is paired with a WithHttpInfo variant typed
 * as ApiResponse.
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
    /// Blocking operations of <see cref="TeacherAbsenceAppApi"/>.
    /// </summary>
    public partial interface ITeacherAbsenceAppApiSync : Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Omitting the list passes null, since the default of a reference type is null.
        /// </summary>
        List<TeacherAbsenceDto> CreateTeacherAbsence(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>));
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>> CreateTeacherAbsenceWithHttpInfo(List<TeacherAbsenceDto> teacherAbsenceDto = default(List<TeacherAbsenceDto>));
        /// <summary>
        /// Returns object, so the result carries no typed dto.
        /// </summary>
        object DeleteTeacherAbsenceById(long id);
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> DeleteTeacherAbsenceByIdWithHttpInfo(long id);
        TeacherAbsenceDto GetTeacherAbsenceById(long id);
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceDto> GetTeacherAbsenceByIdWithHttpInfo(long id);
        /// <summary>
        /// A reason is looked up by its own long id, separate from the absence ids.
        /// </summary>
        TeacherAbsenceReasonDto GetTeacherAbsenceReasonById(long id);
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<TeacherAbsenceReasonDto> GetTeacherAbsenceReasonByIdWithHttpInfo(long id);
        /// <summary>
        /// Takes no arguments and returns the reasons as a list.
        /// </summary>
        List<TeacherAbsenceReasonDto> GetTeacherAbsenceReasons();
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceReasonDto>> GetTeacherAbsenceReasonsWithHttpInfo();
        /// <summary>
        /// Takes dateFrom, then dateTo, as NodaTime LocalDate values.
        /// </summary>
        List<TeacherAbsenceDto> GetTeacherAbsences(LocalDate dateFrom, LocalDate dateTo);
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<List<TeacherAbsenceDto>> GetTeacherAbsencesWithHttpInfo(LocalDate dateFrom, LocalDate dateTo);
        /// <summary>
        /// Takes the absence id and a TeacherAbsenceUpdateDto that defaults to null; the result is
        /// typed only as object.
        /// </summary>
        object UpdateTeacherAbsenceById(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto));
        Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiResponse<object> UpdateTeacherAbsenceByIdWithHttpInfo(long id, TeacherAbsenceUpdateDto teacherAbsenceUpdateDto = default(TeacherAbsenceUpdateDto));
    }
}
