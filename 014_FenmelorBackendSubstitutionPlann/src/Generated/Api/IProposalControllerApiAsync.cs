using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IProposalControllerApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of RoomProposalViewDto</returns>
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto> GetRoomProposalViewDataAsync(long periodId, long roomId, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RoomProposalViewDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto>> GetRoomProposalViewDataWithHttpInfoAsync(long periodId, long roomId, System.Threading.CancellationToken cancellationToken = default);
        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of TeacherProposalViewDto</returns>
        System.Threading.Tasks.Task<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto> GetTeacherProposalViewDataAsync(long periodId, long teacherId, System.Threading.CancellationToken cancellationToken = default);

        /// <exception cref="Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (TeacherProposalViewDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto>> GetTeacherProposalViewDataWithHttpInfoAsync(long periodId, long teacherId, System.Threading.CancellationToken cancellationToken = default);
        #endregion Asynchronous Operations
    }
}
