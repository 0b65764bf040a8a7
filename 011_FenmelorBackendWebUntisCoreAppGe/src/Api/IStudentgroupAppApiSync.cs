/*
 * Blocking student-group query over a date range, paired with a WithHttpInfo variant typed as
 * ApiResponse.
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
    /// Blocking operations of <see cref="StudentgroupAppApi"/>.
    /// </summary>
    public partial interface IStudentgroupAppApiSync : IApiAccessor
    {
        /// <summary>
        /// The parameters are the end date, then the start date, the reverse of the usual order for
        /// a range.
        /// </summary>
        List<StudentgroupDto> GetStudentGroups(LocalDate endDate, LocalDate startDate);
        ApiResponse< List<StudentgroupDto> > GetStudentGroupsWithHttpInfo(LocalDate endDate, LocalDate startDate);
    }
}
