/*
 * Blocking query for teacher substitution data on one date, paired with a WithHttpInfo variant
 * typed as ApiResponse.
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
    /// Blocking operations of <see cref="SubstitutionDataAppApi"/>.
    /// </summary>
    public partial interface ISubstitutionDataAppApiSync : Fenmelor.Backend.WebUntisCore.App.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// The date is a NodaTime LocalDate, which carries no time of day or zone.
        /// </summary>
        List<TeacherSubstitutionDataDto> GetTeacherSubstitutionData(LocalDate date);
        ApiResponse<List<TeacherSubstitutionDataDto>> GetTeacherSubstitutionDataWithHttpInfo(LocalDate date);
    }
}
