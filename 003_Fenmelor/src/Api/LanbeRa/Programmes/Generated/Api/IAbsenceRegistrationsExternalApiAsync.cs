/*
 * Declares the awaitable calls for absence registrations. A GET pages the registrations of a
 * school between two dates and can be narrowed to a student or lesson. A POST sends a request body
 * and gets the same paged response type.
 */
using System;
using System.Net;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;
using NodaTime;
using System.Collections.Generic;

namespace Fenmelor.Api.LanbeRa.Programmes.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="AbsenceRegistrationsExternalApi"/>.
    /// </summary>
    public partial interface IAbsenceRegistrationsExternalApiAsync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        System.Threading.Tasks.Task<PagedResponseAbsenceRegistrationExternalResponse> AbsenceRegistrationsExternalGetAsync(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? studentId = null, Guid? lessonId = null);
        /// <summary>
        /// WithHttpInfo variants yield the whole ApiResponse instead of just the page, for callers
        /// that need the status or headers.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseAbsenceRegistrationExternalResponse>> AbsenceRegistrationsExternalGetAsyncWithHttpInfo(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? studentId = null, Guid? lessonId = null);
        /// <summary>
        /// The body defaults to null when omitted.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponseAbsenceRegistrationExternalResponse> AbsenceRegistrationsExternalPostAsync(AbsenceRegistrationsExternalRequest body = null);
        System.Threading.Tasks.Task<Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiResponse<PagedResponseAbsenceRegistrationExternalResponse>> AbsenceRegistrationsExternalPostAsyncWithHttpInfo(AbsenceRegistrationsExternalRequest body = null);
    }
}
