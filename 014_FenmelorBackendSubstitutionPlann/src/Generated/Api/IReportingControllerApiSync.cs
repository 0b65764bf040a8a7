/*
 * Declares the blocking twins of the awaitable reporting calls: the same names without the Async
 * suffix and the same parameters and defaults, but no CancellationToken, so the caller cannot
 * cancel a call. Each again pairs a plain form that returns only the DTO with a WithHttpInfo form
 * that returns an ApiResponse with the status, headers and raw text.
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
    /// Blocking operations of <see cref="ReportingControllerApi"/>.
    /// </summary>
    public partial interface IReportingControllerApiSync : IApiAccessor
    {
        /// <summary>
        /// Only teacherId is required; the range type, the range number and both LocalDateTime
        /// bounds default to null.
        /// </summary>
        Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto GetCounterDetailsForTeacher(long teacherId, string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?));
        Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterDetailsDto> GetCounterDetailsForTeacherWithHttpInfo(long teacherId, string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?));
        Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto GetCounterOverview(string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?));
        Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.SubstitutionCounterOverviewDto> GetCounterOverviewWithHttpInfo(string rangeType = default(string), int? rangeNumber = default(int?), LocalDateTime? startDate = default(LocalDateTime?), LocalDateTime? endDate = default(LocalDateTime?));
        /// <summary>
        /// Ranges and settings are read without any parameter.
        /// </summary>
        Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto GetCounterRanges();
        Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.ReportingDataRangesDto> GetCounterRangesWithHttpInfo();
        Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto GetCounterSettings();
        Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CounterSettingsDto> GetCounterSettingsWithHttpInfo();
        /// <summary>
        /// Returns void, so the plain update yields nothing; the patch DTO may be omitted and then
        /// defaults to null.
        /// </summary>
        void UpdateCounterSettings(CounterSettingsPatchDto counterSettingsPatchDto = default(CounterSettingsPatchDto));
        /// <summary>
        /// Typed as ApiResponse&lt;Object&gt; because the update has no typed result; the status
        /// and headers are what it carries.
        /// </summary>
        Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Object> UpdateCounterSettingsWithHttpInfo(CounterSettingsPatchDto counterSettingsPatchDto = default(CounterSettingsPatchDto));
    }
}
