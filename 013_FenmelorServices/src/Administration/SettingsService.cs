/*
 * Loads and saves ribbon layout, lesson sync and grid sort settings through two injected
 * IUntisSettings stores: ribbon and sorting use UserSettings, and lesson sync uses GlobalSettings.
 * Each interface method delegates to a private synchronous counterpart. The ribbon and sort
 * methods run on the caller's thread and return completed tasks, while the lesson sync methods run
 * on the thread pool through Task.Run. Loads start from default-constructed objects and overwrite
 * only the options that exist, so a missing key keeps its default. Option locations are dotted
 * section paths built from the static section names.
 */
namespace Fenmelor.Services.Administration
{
    using Fenmelor.FrameworkExtensions.Configuration;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;

    public sealed class SettingsService : ISettingsService
    {
        #region Properties Injected

        /// <summary>
        /// Per-user store for ribbon and sort options. The ribbon and sort getters fall back to
        /// defaults when it is null, but the save methods dereference it directly.
        /// </summary>
        private IUntisSettings _userSettings;

        public IUntisSettings UserSettings
        {
            set { _userSettings = value; }
        }

        /// <summary>
        /// Used only for the lesson sync option, and none of its callers checks it for null.
        /// </summary>
        private IUntisSettings _globalSettings;

        public IUntisSettings GlobalSettings
        {
            set { _globalSettings = value; }
        }

        #endregion Properties Injected

        #region Singleton

        static SettingsService()
        {
            // Explicit static constructor to tell C# compiler
            // not to mark type as beforefieldinit.
        }

        public SettingsService()
        {
        }

        /// <summary>
        /// Created on the first read of Instance. Stores must still be injected through the setters
        /// before use.
        /// </summary>
        private static SettingsService _instance = null;

        public static SettingsService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SettingsService();
                }

                return _instance;
            }
        }

        #endregion Singleton

        // Setting section paths.
        private static readonly string _ribbonSection = "Ribbon";
        /// <summary>
        /// Derived paths are "Ribbon.QAT" and "Ribbon.Button". A button's own section then becomes,
        /// for example, "Ribbon.Button.Print".
        /// </summary>
        private static readonly string _ribbonQATSection = _ribbonSection + ".QAT";
        private static readonly string _ribbonButtonsSection = _ribbonSection + ".Button";
        private static readonly string _lessonSyncSection = "DataSync.Lesson";
        private static readonly string _gridSortSettingsSection = "SortSettings";

        #region Implementation of ISettingsService

        /// <summary>
        /// Load the previously saved ribbon settings.
        /// </summary>
        /// <returns><see cref="Task"/> containing the <see cref="RibbonSettings"/> object with the retrieved data.</returns>
        public Task<RibbonSettings> GetRibbonSettings()
        {
            // GetRibbonSettingsSync runs before Task.FromResult, so a failure is thrown from this
            // call itself rather than stored in the returned task.
            return Task.FromResult(GetRibbonSettingsSync());
        }

        /// <summary>
        /// Save the current ribbon settings.
        /// </summary>
        /// <param name="settings">The settings to save.</param>
        public Task SaveRibbonSettings(RibbonSettings settings)
        {
            // The write completes before the task is returned, so exceptions reach the caller
            // directly.
            SaveRibbonSettingsSync(settings);
            return Task.CompletedTask;
        }

        public async Task<LessonSyncSettings> GetLessonSyncSettings()
        {
            // Task.Run moves the read off the calling thread, and awaiting it brings any exception
            // back through the returned task.
            return await Task.Run(() => GetLessonSyncSettingsSync());
        }

        public async Task SaveLessonSyncSettings(LessonSyncSettings settings)
        {
            await Task.Run(() => SaveLessonSyncSettingsSync(settings));
        }

        /// <summary>
        /// Gets the <see cref="SortSettings"/> with the specified identifier.
        /// </summary>
        /// <param name="identifier">Identifier of the requested <see cref="SortSettings"/>.</param>
        /// <returns>
        /// <see cref="Task"/> containing the <see cref="SortSettings"/> with the specified identifier.
        /// </returns>
        public Task<SortSettings> GetGridSortSettings(string identifier)
        {
            return Task.FromResult(GetGridSortSettingsSync(identifier));
        }

        /// <summary>
        /// Saves the specified <see cref="SortSettings"/>.
        /// </summary>
        /// <param name="settings"><see cref="SortSettings"/> to save.</param>
        public Task SaveGridSortSettings(SortSettings settings)
        {
            SaveGridSortSettingsSync(settings);
            return Task.CompletedTask;
        }

        #endregion Implementation of ISettingsService

        #region Synchronous

        private RibbonSettings GetRibbonSettingsSync()
        {
            // Create initial settings object.
            var ribbonSettings = new RibbonSettings();
            // With no store, the result keeps all defaults: an empty category, empty lists and no
            // button entries.
            if (_userSettings == null)
            {
                return ribbonSettings;
            }

            #region Ribbon

            // ActiveCategory
            if (_userSettings.HasOption(_ribbonSection, "ActiveCategory"))
            {
                // The option is read only when present, so an absent key leaves ActiveCategory as
                // "".
                ribbonSettings.ActiveCategory = _userSettings.ReadOption<string>(_ribbonSection, "ActiveCategory");
            }

            #endregion Ribbon

            #region QAT

            // QAT / CoverModeButtons
            if (_userSettings.HasOption(_ribbonQATSection, "CoverModeButtons"))
            {
                // The read sequence is copied into a new list that replaces the default empty one.
                // The same pattern is used for the other two QAT lists.
                ribbonSettings.QATCoverModeButtons = _userSettings.ReadArrayOption<string>(_ribbonQATSection, "CoverModeButtons").ToList();
            }

            // QAT / PlanningModeButtons
            if (_userSettings.HasOption(_ribbonQATSection, "PlanningModeButtons"))
            {
                ribbonSettings.QATPlanningModeButtons = _userSettings.ReadArrayOption<string>(_ribbonQATSection, "PlanningModeButtons").ToList();
            }

            // QAT / HiddenDefaultCommands
            if (_userSettings.HasOption(_ribbonQATSection, "HiddenDefaultCommands"))
            {
                // Hidden default commands are stored as integer IDs, unlike the string button
                // lists above.
                ribbonSettings.QATHiddenDefaultCommands = _userSettings.ReadArrayOption<int>(_ribbonQATSection, "HiddenDefaultCommands").ToList();
            }

            #endregion QAT

            #region ButtonSettings

            // Button settings
            foreach (var buttonSection in _userSettings.GetSubSections(_ribbonButtonsSection))
            {
                // Each subsection name becomes a dictionary key, and its SingleWindow flag is read
                // from the full path. For example, subsection Print is read from
                // "Ribbon.Button.Print".
                string buttonId = $"{_ribbonButtonsSection}.{buttonSection}";

                // Create setitngs object.
                var buttonSettings = new RibbonButtonSettings()
                {
                    Single = _userSettings.ReadOption<bool>(buttonId, "SingleWindow"),
                };

                // Dictionary.Add throws an ArgumentException if the same subsection name comes
                // back twice.
                ribbonSettings.ButtonSettings.Add(buttonSection, buttonSettings);
            }

            #endregion ButtonSettings

            return ribbonSettings;
        }

        /// <summary>
        /// Every field is written unconditionally, including empty lists.
        /// </summary>
        private void SaveRibbonSettingsSync(RibbonSettings settings)
        {
            #region Ribbon Selection

            _userSettings.WriteOption(_ribbonSection, "ActiveCategory", settings.ActiveCategory);

            #endregion Ribbon Selection

            #region QAT

            _userSettings.WriteArrayOption(_ribbonQATSection, "CoverModeButtons", settings.QATCoverModeButtons);
            _userSettings.WriteArrayOption(_ribbonQATSection, "PlanningModeButtons", settings.QATPlanningModeButtons);
            _userSettings.WriteArrayOption(_ribbonQATSection, "HiddenDefaultCommands", settings.QATHiddenDefaultCommands);

            #endregion QAT

            #region Button Settings

            // Save button settings
            foreach (var buttonSettings in settings.ButtonSettings)
            {
                // Only buttons present in the dictionary are written. Nothing under
                // "Ribbon.Button" is removed here.
                string buttonPath = $"{_ribbonButtonsSection}.{buttonSettings.Key}";
                _userSettings.WriteOption(buttonPath, "SingleWindow", buttonSettings.Value.Single);
            }

            #endregion Button Settings
        }

        /// <summary>
        /// Reads from the global store, not the per-user one.
        /// </summary>
        private LessonSyncSettings GetLessonSyncSettingsSync()
        {
            // Create initial settings object.
            var lessonSyncSettings = new LessonSyncSettings();

            // IdentifierForeignOwner
            if (_globalSettings.HasOption(_lessonSyncSection, "IdentifierForeignOwner"))
            {
                lessonSyncSettings.IdentifierForeignOwner = _globalSettings.ReadOption<bool>(_lessonSyncSection,
                    "IdentifierForeignOwner");
            }

            // If the option is missing, IdentifierForeignOwner keeps the value set by the
            // LessonSyncSettings constructor.
            return lessonSyncSettings;
        }

        private void SaveLessonSyncSettingsSync(LessonSyncSettings settings)
        {
            _globalSettings.WriteOption(_lessonSyncSection, "IdentifierForeignOwner", settings.IdentifierForeignOwner);
        }

        private SortSettings GetGridSortSettingsSync(string identifier)
        {
            // Create default.
            var sortSettings = new SortSettings();
            // The identifier is set before the early returns, so even a default result carries the
            // requested identifier.
            sortSettings.Identifier = identifier;

            if (_userSettings == null)
            {
                return sortSettings;
            }

            string gridSection = $"{_gridSortSettingsSection}.{identifier}";

            // A grid with no stored section yields an empty criteria list.
            if (!_userSettings.HasSection(gridSection))
            {
                return sortSettings;
            }

            // Keys are numbered from 1, as in sort_criteria_1 and sort_criteria_1_direction.
            // Reading stops at the first missing number. For example, if keys 1 and 2 exist and 3
            // does not, the result has two criteria, and anything stored at 4 is never read.
            int i = 1;
            int index = 0;
            while(_userSettings.TryReadOption<int>(gridSection, $"sort_criteria_{i}", ref index))
            { 
                string directionString = "";
                // The success flag of this read is ignored, so only the string's value after the
                // call matters.
                _userSettings.TryReadOption<string>(gridSection, $"sort_criteria_{i}_direction", ref directionString);

                var direction = ListSortDirection.Descending;
                // Comparison is case-sensitive against the member name "Ascending". Any other
                // text, including an unchanged initial value, produces Descending.
                if (directionString.Equals(nameof(ListSortDirection.Ascending)))
                {
                    direction = ListSortDirection.Ascending;
                }

                var criterion = new SortCriterion()
                {
                    Criteria = index,
                    Direction = direction,
                };

                sortSettings.SortCriteria.Add(criterion);

                ++i;
            }

            return sortSettings;
        }

        /// <summary>
        /// Removes the grid's section first, so that no key left from an earlier, longer list is
        /// read back on the next load, then writes keys 1 to n.
        /// </summary>
        private void SaveGridSortSettingsSync(SortSettings settings)
        {
            int i = 1;
            string gridSection = $"{_gridSortSettingsSection}.{settings.Identifier}";
            _userSettings.RemoveSection(gridSection);
            foreach (var criterion in settings.SortCriteria)
            {
                // Numbering starts at 1 to match the key names the reader probes.
                _userSettings.WriteOption(gridSection, $"sort_criteria_{i}", criterion.Criteria);
                // The reader recognises Ascending only by its member name text.
                _userSettings.WriteOption(gridSection, $"sort_criteria_{i}_direction", criterion.Direction);
                i++;
            }
        }

        #endregion Synchronous
    }
}
