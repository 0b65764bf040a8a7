/*
 * Declares the awaitable reporting calls: counter details for one teacher, a counter overview, the
 * available counter ranges, and reading and patching the counter settings. Each call has a plain
 * form that yields only the DTO and a WithHttpInfo form whose ApiResponse also holds the status,
 * headers, cookies and raw text. Every method ends with an optional CancellationToken, so callers
 * can pass a token without naming the filters before it. IApiAccessor adds the configuration and
 * exception factory that each implementation is built on.
 */
using System;
using System.Collections.Generic;
using System.Net.Mime;
using NodaTime;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// Awaitable operations of <see cref="ReportingControllerApi"/>.
    /// </summary>
    public partial interface IReportingControllerApiAsync : IApiAccessor
    {
        /// <summary>
        /// Only teacherId is required; rangeType, rangeNumber, startDate and endDate all default to
        /// null. The dates are NodaTime LocalDateTime values, which hold no time zone or offset.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto> GetCounterDetailsForTeacherAsync(long teacherId, string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto>> GetCounterDetailsForTeacherWithHttpInfoAsync(long teacherId, string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        /// <summary>
        /// Takes the same four optional filters as the per-teacher call, but without a teacher id.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto> GetCounterOverviewAsync(string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto>> GetCounterOverviewWithHttpInfoAsync(string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        /// <summary>
        /// Takes no filters, only the cancellation token.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto> GetCounterRangesAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto>> GetCounterRangesWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto> GetCounterSettingsAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto>> GetCounterSettingsWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        /// <summary>
        /// Patching returns a bare Task with no data; the patch DTO is optional and defaults to
        /// null.
        /// </summary>
        System.Threading.Tasks.Task UpdateCounterSettingsAsync(CounterSettingsPatchDto counterSettingsPatchDto = default(CounterSettingsPatchDto), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        /// <summary>
        /// With no typed result, the response is typed as Object, so its Data carries no settings
        /// type.
        /// </summary>
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object>> UpdateCounterSettingsWithHttpInfoAsync(CounterSettingsPatchDto counterSettingsPatchDto = default(CounterSettingsPatchDto), System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
    }
}
