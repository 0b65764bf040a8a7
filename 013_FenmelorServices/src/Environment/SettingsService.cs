/*
 * Reads and writes ribbon, lesson sync and sort settings as sections and options of injected
 * IUntisSettings stores, reached through a lazily created shared instance. The user, global and
 * school stores are set through write-only properties after the instance is created. The ribbon
 * and sort getters return null when the user store is missing. The save methods and the lesson
 * sync methods use their stores without a null check, so those stores must be set first. Most
 * results are already-completed tasks; only lesson sync runs its work through Task.Run.
 */
using System.Threading.Tasks;
using System.Linq;
using Fenmelor.FrameworkExtensions.Configuration;
using Fenmelor.Services.Administration;
using System.ComponentModel;

namespace Fenmelor.Services.Environment
{
    public sealed class SettingsService : ISettingsService
    {
        public IUntisSettings UserSettings
        {
            set
            {
                _userSettings = value;
            }
        }

        public IUntisSettings GlobalSettings
        {
            set
            {
                _globalSettings = value;
            }
        }

        public IUntisSettings SchoolSettings
        {
            set
            {
                _schoolSettings = value;
            }
        }

        /// <summary>
        /// Created on first get, without locking; the stores are not set here.
        /// </summary>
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

        public Task<RibbonSettings> GetRibbonSettings()
        {
            // Returns null rather than empty settings when there is no user store or no Ribbon
            // section. Callers must handle null.
            if (_userSettings == null || !_userSettings.HasSection(_ribbonSection))
            {
                return Task.FromResult<RibbonSettings>(null);
            }

            var settings = new RibbonSettings();

            // An option missing from an existing section leaves the RibbonSettings default: an
            // empty string or an empty list.
            if (_userSettings.HasOption(_ribbonSection, "ActiveCategory"))
            {
                settings.ActiveCategory = _userSettings.ReadOption<string>(_ribbonSection, "ActiveCategory");
            }

            // QAT options are read from the Ribbon.QAT sub-section, even though only the Ribbon
            // section was checked above.
            if (_userSettings.HasOption(_ribbonQATSection, "CoverModeButtons"))
            {
                settings.QATCoverModeButtons = _userSettings.ReadArrayOption<string>(_ribbonQATSection, "CoverModeButtons").ToList();
            }

            if (_userSettings.HasOption(_ribbonQATSection, "PlanningModeButtons"))
            {
                settings.QATPlanningModeButtons = _userSettings.ReadArrayOption<string>(_ribbonQATSection, "PlanningModeButtons").ToList();
            }

            if (_userSettings.HasOption(_ribbonQATSection, "HiddenDefaultCommands"))
            {
                settings.QATHiddenDefaultCommands = _userSettings.ReadArrayOption<int>(_ribbonQATSection, "HiddenDefaultCommands").ToList();
            }

            // Each sub-section under Ribbon.Button becomes one entry, keyed by its own name. For
            // example, Ribbon.Button.Plan gives the key Plan with that section's SingleWindow
            // flag.
            foreach (var ribbonSubGroup in _userSettings.GetSubSections(_ribbonButtonsSection))
            {
                var ribbonGroupSection = _ribbonButtonsSection + "." + ribbonSubGroup;
                var buttonSettings = new RibbonButtonSettings();

                buttonSettings.Single = _userSettings.ReadOption<bool>(ribbonGroupSection, "SingleWindow");

                settings.ButtonSettings.Add(ribbonSubGroup, buttonSettings);
            }

            

            return Task.FromResult<RibbonSettings>(settings);
        }

        public Task SaveRibbonSettings(RibbonSettings settings)
        {
            // Every field is written, including empty lists, into the same sections the getter
            // reads.
            _userSettings.WriteOption(_ribbonSection, "ActiveCategory", settings.ActiveCategory);

            _userSettings.WriteArrayOption(_ribbonQATSection, "CoverModeButtons", settings.QATCoverModeButtons);
            _userSettings.WriteArrayOption(_ribbonQATSection, "PlanningModeButtons", settings.QATPlanningModeButtons);
            _userSettings.WriteArrayOption(_ribbonQATSection, "HiddenDefaultCommands", settings.QATHiddenDefaultCommands);


            // Only the groups present in settings are written; other Ribbon.Button sub-sections
            // already in the store are left unchanged.
            foreach (var resPair in settings.ButtonSettings)
            {
                var ribbonGroupSection = _ribbonButtonsSection + "." + resPair.Key;

                _userSettings.WriteOption(ribbonGroupSection, "SingleWindow", resPair.Value.Single);
            }

            return Task.CompletedTask;
        }

        public async Task<LessonSyncSettings> GetLessonSyncSettings()
        {
            return await Task.Run(
                () =>
                {
                    var settings = new LessonSyncSettings();

                    // IdentifierForeignOwner comes from the global store. ResolveLocalSuperClasses
                    // comes from the JoinClassGroups option of the WebTermin section of
                    // UntisSettings.Profile, not from an injected store. An option that is missing
                    // keeps the LessonSyncSettings default.
                    if (_globalSettings.HasOption(_lessonSyncSection, "IdentifierForeignOwner"))
                    {
                        settings.IdentifierForeignOwner = _globalSettings.ReadOption<bool>(_lessonSyncSection, "IdentifierForeignOwner");
                    }

                    if (UntisSettings.Profile.HasOption("WebTermin", "JoinClassGroups"))
                    {
                        settings.ResolveLocalSuperClasses = UntisSettings.Profile.ReadOption<bool>("WebTermin", "JoinClassGroups");
                    }

                    return settings;
                }
                );
        }

        public async Task SaveLessonSyncSettings(LessonSyncSettings settings)
        {
            await Task.Run(
                () =>
                {
                    // Both values are written unconditionally to the same two stores the getter
                    // reads.
                    _globalSettings.WriteOption(_lessonSyncSection, "IdentifierForeignOwner", settings.IdentifierForeignOwner);

                    UntisSettings.Profile.WriteOption("WebTermin", "JoinClassGroups", settings.ResolveLocalSuperClasses);
                });
        }

        public Task<SortSettings> GetSortSettings(string identifier)
        {
            // Each identifier has its own section, such as SortSettings.<identifier>.
            var sectionString = _sortSettingsSection + "." + identifier;
            if (_userSettings != null && _userSettings.HasSection(sectionString))
            {
                // Numbering starts at 1, matching the numbering SaveSortSettings writes.
                int count = 1;
                int criteria = 0;

                var sortSettings = new SortSettings();
                sortSettings.Identifier = identifier;

                 // Reads sort_criteria_1, sort_criteria_2 and so on until the first number that
                 // cannot be read, so a gap ends the list. For example, _1=4 with direction
                 // Ascending and _2=7 with no direction give 4 ascending, then 7 descending.
                 while (_userSettings.TryReadOption<int>(sectionString, "sort_criteria_" + count, ref criteria))
                {
                    string direction = "";

                    _userSettings.TryReadOption<string>(sectionString, "sort_criteria_" + count + "_direction", ref direction);

                    // Any direction text other than exactly Ascending, including an empty one,
                    // gives Descending.
                    ListSortDirection sortDirection = ListSortDirection.Descending;
                    if (direction.Equals("Ascending"))
                    {
                        sortDirection = ListSortDirection.Ascending;
                    }

                    var newSortCriteria = new SortCriterion { Criteria = criteria, Direction = sortDirection };
                    sortSettings.SortCriteria.Add(newSortCriteria);
                    count++;
                }

                return Task.FromResult<SortSettings>(sortSettings);
            }

            return Task.FromResult<SortSettings>(null);
        }

        /// <summary>
        /// Removes the identifier's whole section, then writes the criteria numbered from 1 in list
        /// order, each followed by its direction.
        /// </summary>
        public Task SaveSortSettings(SortSettings settings)
        {
            int count = 1;
            var sectionString = _sortSettingsSection + "." + settings.Identifier;

            // Criteria left from an earlier, longer list would be read back after the new ones.
            _userSettings.RemoveSection(sectionString);

            foreach (var sortCriterion in settings.SortCriteria)
            {
                _userSettings.WriteOption(sectionString, "sort_criteria_" + count, sortCriterion.Criteria);
                _userSettings.WriteOption(sectionString, "sort_criteria_" + count + "_direction", sortCriterion.Direction);
                count++;
            }

            return Task.CompletedTask;
        }

        private IUntisSettings _userSettings;
        private IUntisSettings _globalSettings;
        private IUntisSettings _schoolSettings;

        private static SettingsService _instance = null;

        /// <summary>
        /// Section paths are dotted: Ribbon, Ribbon.QAT, Ribbon.Button.&lt;group&gt;,
        /// DataSync.Lesson and SortSettings.&lt;identifier&gt;.
        /// </summary>
        private static readonly string _ribbonSection = "Ribbon";
        private static readonly string _ribbonQATSection = _ribbonSection + ".QAT";
        private static readonly string _ribbonButtonsSection = _ribbonSection + ".Button";

        private static readonly string _lessonSyncSection = "DataSync.Lesson";

        private static readonly string _sortSettingsSection = "SortSettings";
    }
}
