using NodaTime;
using System;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IPeriodControllerApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="onlyPublishable"> (optional)</param>
        /// <returns>long</returns>
        long CountPeriodChanges(bool? onlyPublishable = default(bool?));

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="onlyPublishable"> (optional)</param>
        /// <returns>ApiResponse of long</returns>
        ApiResponse<long> CountPeriodChangesWithHttpInfo(bool? onlyPublishable = default(bool?));
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        void DeleteGlobalPeriodChange(long periodId);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteGlobalPeriodChangeWithHttpInfo(long periodId);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>PeriodGroupCollectionDto</returns>
        Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupCollectionDto GetPeriodGroups(LocalDate startDate, LocalDate endDate, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum groupBy);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of PeriodGroupCollectionDto</returns>
        ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupCollectionDto> GetPeriodGroupsWithHttpInfo(LocalDate startDate, LocalDate endDate, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum groupBy);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDate"> (optional)</param>
        /// <param name="endDate"> (optional)</param>
        /// <param name="groupBy"> (optional)</param>
        /// <returns>PeriodGroupCollectionDto</returns>
        Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupCollectionDto GetTeacherOwnAbsences(LocalDate? startDate = default(LocalDate?), LocalDate? endDate = default(LocalDate?), Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum? groupBy = default(Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum?));

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDate"> (optional)</param>
        /// <param name="endDate"> (optional)</param>
        /// <param name="groupBy"> (optional)</param>
        /// <returns>ApiResponse of PeriodGroupCollectionDto</returns>
        ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupCollectionDto> GetTeacherOwnAbsencesWithHttpInfo(LocalDate? startDate = default(LocalDate?), LocalDate? endDate = default(LocalDate?), Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum? groupBy = default(Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum?));
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        void PublishAllChangesOfPeriod(long periodId);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> PublishAllChangesOfPeriodWithHttpInfo(long periodId);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>PublishablePeriodChangesDto</returns>
        Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PublishablePeriodChangesDto PublishablePeriodChanges();

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of PublishablePeriodChangesDto</returns>
        ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PublishablePeriodChangesDto> PublishablePeriodChangesWithHttpInfo();
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createGlobalPeriodChangeDto"> (optional)</param>
        void SaveGlobalPeriodChange(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = null);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createGlobalPeriodChangeDto"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> SaveGlobalPeriodChangeWithHttpInfo(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = null);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createRoomChangeDto"> (optional)</param>
        void SaveRoomChange(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateRoomChangeDto createRoomChangeDto = null);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createRoomChangeDto"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> SaveRoomChangeWithHttpInfo(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateRoomChangeDto createRoomChangeDto = null);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createTeacherChangeDto"> (optional)</param>
        void SaveTeacherChange(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateTeacherChangeDto createTeacherChangeDto = null);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createTeacherChangeDto"> (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> SaveTeacherChangeWithHttpInfo(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateTeacherChangeDto createTeacherChangeDto = null);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        void UnpublishAllChangesOfPeriod(long periodId);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> UnpublishAllChangesOfPeriodWithHttpInfo(long periodId);
        #endregion Synchronous Operations
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IPeriodControllerApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="onlyPublishable"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of long</returns>
        System.Threading.Tasks.Task<long> CountPeriodChangesAsync(bool? onlyPublishable = default(bool?), System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="onlyPublishable"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (long)</returns>
        System.Threading.Tasks.Task<ApiResponse<long>> CountPeriodChangesWithHttpInfoAsync(bool? onlyPublishable = default(bool?), System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteGlobalPeriodChangeAsync(long periodId, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteGlobalPeriodChangeWithHttpInfoAsync(long periodId, System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of PeriodGroupCollectionDto</returns>
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupCollectionDto> GetPeriodGroupsAsync(LocalDate startDate, LocalDate endDate, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum groupBy, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (PeriodGroupCollectionDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupCollectionDto>> GetPeriodGroupsWithHttpInfoAsync(LocalDate startDate, LocalDate endDate, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum groupBy, System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDate"> (optional)</param>
        /// <param name="endDate"> (optional)</param>
        /// <param name="groupBy"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of PeriodGroupCollectionDto</returns>
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupCollectionDto> GetTeacherOwnAbsencesAsync(LocalDate? startDate = default(LocalDate?), LocalDate? endDate = default(LocalDate?), Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum? groupBy = default(Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum?), System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="startDate"> (optional)</param>
        /// <param name="endDate"> (optional)</param>
        /// <param name="groupBy"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (PeriodGroupCollectionDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupCollectionDto>> GetTeacherOwnAbsencesWithHttpInfoAsync(LocalDate? startDate = default(LocalDate?), LocalDate? endDate = default(LocalDate?), Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum? groupBy = default(Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PeriodGroupByEnum?), System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task PublishAllChangesOfPeriodAsync(long periodId, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> PublishAllChangesOfPeriodWithHttpInfoAsync(long periodId, System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of PublishablePeriodChangesDto</returns>
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PublishablePeriodChangesDto> PublishablePeriodChangesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (PublishablePeriodChangesDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.PublishablePeriodChangesDto>> PublishablePeriodChangesWithHttpInfoAsync(System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createGlobalPeriodChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task SaveGlobalPeriodChangeAsync(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = null, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createGlobalPeriodChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> SaveGlobalPeriodChangeWithHttpInfoAsync(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateGlobalPeriodChangeDto createGlobalPeriodChangeDto = null, System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createRoomChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task SaveRoomChangeAsync(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateRoomChangeDto createRoomChangeDto = null, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createRoomChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> SaveRoomChangeWithHttpInfoAsync(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateRoomChangeDto createRoomChangeDto = null, System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createTeacherChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task SaveTeacherChangeAsync(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateTeacherChangeDto createTeacherChangeDto = null, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createTeacherChangeDto"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> SaveTeacherChangeWithHttpInfoAsync(long periodId, Fenmelor.Backend.SubstitutionPlanning.Generated.Model.CreateTeacherChangeDto createTeacherChangeDto = null, System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task UnpublishAllChangesOfPeriodAsync(long periodId, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> UnpublishAllChangesOfPeriodWithHttpInfoAsync(long periodId, System.Threading.CancellationToken cancellationToken = default);
        #endregion Asynchronous Operations
    }

    /// <summary>
    /// All operations of the Period controller.
    /// </summary>
    public interface IPeriodControllerApi : IPeriodControllerApiSync, IPeriodControllerApiAsync
    {
    }
}
