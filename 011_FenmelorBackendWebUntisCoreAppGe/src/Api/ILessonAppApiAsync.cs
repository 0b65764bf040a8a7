using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface ILessonAppApiAsync : IApiAccessor
    {
        #region Asynchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons"> (optional, default to false)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of List&lt;LessonDto&gt;</returns>
        System.Threading.Tasks.Task<List<LessonDto>> GetAllLessonsAsync(bool? includeOnlyLessons = default(bool?), CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons"> (optional, default to false)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (List&lt;LessonDto&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<LessonDto>>> GetAllLessonsWithHttpInfoAsync(bool? includeOnlyLessons = default(bool?), CancellationToken cancellationToken = default(CancellationToken));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="lessonId">The ID of the lesson to fetch</param>
        /// <param name="includeOnlyLessons"> (optional, default to false)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of LessonDto</returns>
        System.Threading.Tasks.Task<LessonDto> GetLessonByIdAsync(long lessonId, bool? includeOnlyLessons = default(bool?), CancellationToken cancellationToken = default(CancellationToken));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="lessonId">The ID of the lesson to fetch</param>
        /// <param name="includeOnlyLessons"> (optional, default to false)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (LessonDto)</returns>
        System.Threading.Tasks.Task<ApiResponse<LessonDto>> GetLessonByIdWithHttpInfoAsync(long lessonId, bool? includeOnlyLessons = default(bool?), CancellationToken cancellationToken = default(CancellationToken));
        #endregion Asynchronous Operations
    }
}
