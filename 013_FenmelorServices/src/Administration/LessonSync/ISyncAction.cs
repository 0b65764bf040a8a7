using Fenmelor.Model.Administration;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration.LessonSync
{
    /// <summary>
    /// Defines an action that causes the local xls environment lesson to be synced with the remote Untis api lesson.
    /// </summary>
    public interface ISyncAction
    {
        /// <summary>
        /// The direction of the action in regards to local and remote.
        /// </summary>
        ActionType Type { get; }

        /// <summary>
        /// A short summary about what action this object describes.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// A more detailed description about what action this object describes.
        /// </summary>
        string Description { get; }
        /// <summary>
        /// Applies the <see cref="ISyncAction"/> to the local object.
        /// </summary>
        Task Apply();
    }
}
