/*
 * Declares asynchronous load and save pairs for ribbon, lesson sync and sort settings. Sort
 * settings are fetched by a string identifier, while saving takes only the settings object.
 */
using Fenmelor.Services.Administration;
using System.Threading.Tasks;

namespace Fenmelor.Services.Environment
{
    /// <summary>
    /// Defines a service that provides and saves application settings.
    /// </summary>
    public interface ISettingsService
    {
        Task<RibbonSettings> GetRibbonSettings();
        Task SaveRibbonSettings(RibbonSettings settings);
        Task<LessonSyncSettings> GetLessonSyncSettings();
        Task SaveLessonSyncSettings(LessonSyncSettings settings);
        Task<SortSettings> GetSortSettings(string identifier);
        Task SaveSortSettings(SortSettings settings);
    }
}
