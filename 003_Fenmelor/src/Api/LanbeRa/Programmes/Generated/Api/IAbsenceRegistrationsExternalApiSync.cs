/*
 * Declares the blocking counterparts of the absence registration calls, with the same parameters
 * and the same paged result.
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
    /// Blocking operations of <see cref="AbsenceRegistrationsExternalApi"/>.
    /// </summary>
    public partial interface IAbsenceRegistrationsExternalApiSync : Fenmelor.Api.LanbeRa.Programmes.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// dateFrom, dateTo, pageNumber, pageSize, inlineCount and schoolCode are required.
        /// studentId and lessonId default to null and may be left out.
        /// </summary>
        PagedResponseAbsenceRegistrationExternalResponse AbsenceRegistrationsExternalGet(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? studentId = null, Guid? lessonId = null);
        ApiResponse< PagedResponseAbsenceRegistrationExternalResponse > AbsenceRegistrationsExternalGetWithHttpInfo(LocalDate dateFrom, LocalDate dateTo, int pageNumber, int pageSize, bool inlineCount, string schoolCode, Guid? studentId = null, Guid? lessonId = null);
        /// <summary>
        /// Takes one request object in place of the separate arguments of the GET.
        /// </summary>
        PagedResponseAbsenceRegistrationExternalResponse AbsenceRegistrationsExternalPost(AbsenceRegistrationsExternalRequest body = null);
        ApiResponse< PagedResponseAbsenceRegistrationExternalResponse > AbsenceRegistrationsExternalPostWithHttpInfo(AbsenceRegistrationsExternalRequest body = null);
    }
}
