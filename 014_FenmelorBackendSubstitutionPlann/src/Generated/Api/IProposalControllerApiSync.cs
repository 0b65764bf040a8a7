/*
 * Declares the blocking calls that fetch proposal view data for one room or for one teacher within
 * a period. Each call comes as a pair: the plain form returns only the DTO, and the WithHttpInfo
 * form returns an ApiResponse that also carries the status, headers and raw text.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Client;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Api
{
    /// <summary>
    /// Blocking operations of <see cref="ProposalControllerApi"/>.
    /// </summary>
    public partial interface IProposalControllerApiSync : Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IApiAccessor
    {
        /// <summary>
        /// Both ids are required longs with no defaults, unlike the optional filters of the
        /// reporting calls.
        /// </summary>
        Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto GetRoomProposalViewData(long periodId, long roomId);
        Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.RoomProposalViewDto> GetRoomProposalViewDataWithHttpInfo(long periodId, long roomId);
        Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto GetTeacherProposalViewData(long periodId, long teacherId);
        Fenmelor.Backend.SubstitutionPlanning.Generated.Client.ApiResponse<Fenmelor.Backend.SubstitutionPlanning.Generated.Model.TeacherProposalViewDto> GetTeacherProposalViewDataWithHttpInfo(long periodId, long teacherId);
    }
}
