using System.Collections.Generic;
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;

namespace Fenmelor.Backend.WebUntisCore.App.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface ILessonAppApiSync : IApiAccessor
    {
        #region Synchronous Operations
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons"> (optional, default to false)</param>
        /// <returns>List&lt;LessonDto&gt;</returns>
        List<LessonDto> GetAllLessons(bool? includeOnlyLessons = default(bool?));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="includeOnlyLessons"> (optional, default to false)</param>
        /// <returns>ApiResponse of List&lt;LessonDto&gt;</returns>
        ApiResponse<List<LessonDto>> GetAllLessonsWithHttpInfo(bool? includeOnlyLessons = default(bool?));
        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="lessonId">The ID of the lesson to fetch</param>
        /// <param name="includeOnlyLessons"> (optional, default to false)</param>
        /// <returns>LessonDto</returns>
        LessonDto GetLessonById(long lessonId, bool? includeOnlyLessons = default(bool?));

        /// <exception cref="Fenmelor.Backend.WebUntisCore.App.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="lessonId">The ID of the lesson to fetch</param>
        /// <param name="includeOnlyLessons"> (optional, default to false)</param>
        /// <returns>ApiResponse of LessonDto</returns>
        ApiResponse<LessonDto> GetLessonByIdWithHttpInfo(long lessonId, bool? includeOnlyLessons = default(bool?));
        #endregion Synchronous Operations
    }
}
