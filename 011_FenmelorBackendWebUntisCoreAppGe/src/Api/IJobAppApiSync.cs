using System;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IJobAppApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="replayTimetableJobDto"></param>
        void ReplaySchoolyear(ReplayTimetableJobDto replayTimetableJobDto);

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="replayTimetableJobDto"></param>
        /// <returns>ApiResponse of Object</returns>
        ApiResponse<object> ReplaySchoolyearWithHttpInfo(ReplayTimetableJobDto replayTimetableJobDto);
        #endregion Synchronous Operations
    }
}
