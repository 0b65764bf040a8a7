/*
 * Blocking subject lookups, by id and for all subjects, each paired with a WithHttpInfo variant
 * typed as ApiResponse.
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
    /// Blocking operations of <see cref="SubjectAppApi"/>.
    /// </summary>
    public partial interface ISubjectAppApiSync : IApiAccessor
    {
        /// <summary>
        /// The id is a long, and the single result is a SubjectDto.
        /// </summary>
        SubjectDto GetSubjectById(long id);
        ApiResponse< SubjectDto > GetSubjectByIdWithHttpInfo(long id);
        List<SubjectDto> GetSubjects();
        ApiResponse< List<SubjectDto> > GetSubjectsWithHttpInfo();
    }
}
