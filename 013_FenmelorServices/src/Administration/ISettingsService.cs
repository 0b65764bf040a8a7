namespace Fenmelor.Services.Administration
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Wraps a ribbon button's settings.
    /// </summary>
    public sealed class RibbonButtonSettings
    {
        public bool Single { get; set; }

        /// <summary>
        /// Two ribbon button settings are equal when their Single flags match.
        /// </summary>
        public override bool Equals(object obj)
        {
            RibbonButtonSettings otherSettings = obj as RibbonButtonSettings;
            // With a null or non-matching obj, otherSettings?.Single is null, which never equals a
            // bool, so the result is false.
            if (otherSettings?.Single == Single)
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Only Single feeds the hash, consistent with Equals.
            return Single.GetHashCode();
        }
    }

    /// <summary>
    /// Wraps a ribbon's settings.
    /// </summary>
    public sealed class RibbonSettings
    {
        public string ActiveCategory { get; set; } = "";

        /// <summary>
        /// Quick access toolbar layout applied in planning mode.
        /// </summary>
        public List<string> QATPlanningModeButtons { get; set; } = new List<string>();

        /// <summary>
        /// Quick access toolbar layout applied in cover mode.
        /// </summary>
        public List<string> QATCoverModeButtons { get; set; } = new List<string>();

        /// <summary>
        /// IDs of hidden commands of the default item group of the quick access toolbar.
        /// </summary>
        public List<int> QATHiddenDefaultCommands { get; set; } = new List<int>();

        /// <summary>
        /// Ribbon button settings.
        /// </summary>
        public Dictionary<string, RibbonButtonSettings> ButtonSettings { get; set; } = new Dictionary<string, RibbonButtonSettings>();

        /// <summary>
        /// Compares every field. Toolbar button order counts, so the same buttons in another order
        /// are not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            RibbonSettings otherSettings = obj as RibbonSettings;
            if (otherSettings == null)
            {
                return false;
            }

            // ActiveCategory must not be null on this instance or an exception is thrown.
            if (otherSettings.ActiveCategory.Equals(ActiveCategory)
                && otherSettings.QATCoverModeButtons.SequenceEqual(QATCoverModeButtons)
                && otherSettings.QATPlanningModeButtons.SequenceEqual(QATPlanningModeButtons)
                && otherSettings.QATHiddenDefaultCommands.SequenceEqual(QATHiddenDefaultCommands)
                && otherSettings.ButtonSettings.SequenceEqual(ButtonSettings))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reference hash while Equals compares contents, so equal instances can hash differently
        /// and should not be used as hash keys.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Wrapt the settings of a grid.
    /// </summary>
    public sealed class SortSettings
    {
        /// <summary>
        /// Unique identifier for this grid.
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Criteria in priority order; order counts for equality and for the numbered keys written
        /// by the settings service.
        /// </summary>
        public List<SortCriterion> SortCriteria { get; set; } = new List<SortCriterion>();

        public override bool Equals(object obj)
        {
            SortSettings otherSettings = obj as SortSettings;
            if (otherSettings == null)
            {
                return false;
            }
            if (otherSettings.Identifier != Identifier)
            {
                return false;
            }
            if (!otherSettings.SortCriteria.SequenceEqual(SortCriteria))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reference hash while Equals compares contents, so equal instances can hash differently.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class SortCriterion
    {
        public int Criteria { get; set; }
        public ListSortDirection Direction { get; set; }

        /// <summary>
        /// Equal when Direction and Criteria both match. For a null or non-criterion obj,
        /// criterion?.Direction is null, which differs from any direction, so the result is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var criterion = obj as SortCriterion;
            if (criterion?.Direction != Direction)
            {
                return false;
            }
            if (criterion?.Criteria != Criteria)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Combines both fields with factor 29 inside unchecked, so overflow wraps instead of
        /// throwing. Example: Criteria 2, Ascending (0) gives (493 + 2) * 29 + 0 = 14355.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17 * 29;
                hash = hash + Criteria.GetHashCode();
                hash = hash * 29 + Direction.GetHashCode();
                return hash;
            }
        }
    }

    /// <summary>
    /// Reads and writes user interface and lesson sync settings.
    /// </summary>
    public interface ISettingsService
    {
        /// <summary>
        /// Load the previously saved ribbon settings.
        /// </summary>
        /// <returns>A <see cref="RibbonSettings"/> object with the retrieved data.</returns>
        Task<RibbonSettings> GetRibbonSettings();

        /// <summary>
        /// Save the current ribbon settings.
        /// </summary>
        /// <param name="settings">The settings to save.</param>
        Task SaveRibbonSettings(RibbonSettings settings);

        /// <summary>
        /// Gets the <see cref="LessonSyncSettings"/>.
        /// </summary>
        /// <returns>The <see cref="LessonSyncSettings"/>.</returns>
        Task<LessonSyncSettings> GetLessonSyncSettings();

        /// <summary>
        /// Saves the provided <see cref="LessonSyncSettings"/>.
        /// </summary>
        /// <param name="settings">The <see cref="LessonSyncSettings"/> to save.</param>
        Task SaveLessonSyncSettings(LessonSyncSettings settings);

        /// <summary>
        /// Gets the <see cref="SortSettings"/> with the specified identifier.
        /// </summary>
        /// <param name="identifier">Identifier of the requested <see cref="SortSettings"/>.</param>
        /// <returns><see cref="SortSettings"/> with the specified identifier.</returns>
        Task<SortSettings> GetGridSortSettings(string identifier);

        /// <summary>
        /// Saves the specified <see cref="SortSettings"/>.
        /// </summary>
        /// <param name="settings"><see cref="SortSettings"/> to save.</param>
        Task SaveGridSortSettings(SortSettings settings);
    }
}
