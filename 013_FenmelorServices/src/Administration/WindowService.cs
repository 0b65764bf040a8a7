/*
 * Saves, loads, lists and removes named window arrangements kept under the "WindowArrangements"
 * section of one injected IUntisSettings store. Each public method wraps its private synchronous
 * counterpart in a new Task, starts it, and returns it. Within an arrangement,
 * "ArrangementProperties"/"Windows" holds the window names. Each window has a section with Type
 * and geometry, plus an optional ".Parameters" subsection of string pairs. Saving builds this
 * layout in an in-memory settings object and merges it into the store in one call. Loading returns
 * null when the section or a key it reads is missing.
 */
namespace Fenmelor.Services.Administration
{
    using Fenmelor.FrameworkExtensions.Configuration;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public sealed class WindowService : IWindowService
    {
        #region Properties Injected

        /// <summary>
        /// The only store used, and no method checks it for null, so it must be injected before the
        /// first call.
        /// </summary>
        private IUntisSettings _settings;

        public IUntisSettings Settings
        {
            set { _settings = value; }
        }

        #endregion Properties Injected

        #region Singleton

        static WindowService()
        {
            // Explicit static constructor to tell C# compiler
            // not to mark type as beforefieldinit.
        }

        public WindowService()
        {
        }

        /// <summary>
        /// Created on the first read of Instance. Separately constructed objects need their own
        /// Settings injection.
        /// </summary>
        private static WindowService _instance = null;

        public static WindowService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new WindowService();
                }

                return _instance;
            }
        }

        #endregion Singleton

        // Setting section paths.
        private static readonly string _windowArrangementSection = "WindowArrangements";

        #region Implementation of IWindowService

        /// <summary>
        /// Gets an existing <see cref="WindowArrangementInfo"/> by its name.
        /// </summary>
        /// <param name="name">Name of the requested <see cref="WindowArrangementInfo"/>.</param>
        /// <returns><see cref="Task"/> with the requested <see cref="WindowArrangementInfo"/>.</returns>
        public Task<WindowArrangementInfo> GetWindowArrangement(string name)
        {
            // Task.Start schedules on TaskScheduler.Current, so the read runs asynchronously and
            // any exception surfaces when the task is awaited. The other three methods follow the
            // same pattern.
            var task = new Task<WindowArrangementInfo>(() => GetWindowArrangementSync(name));
            task.Start();
            return task;
        }

        /// <summary>
        /// Gets all available <see cref="WindowArrangementInfo"/> names.
        /// </summary>
        /// <returns><see cref="Task"/> with available <see cref="WindowArrangementInfo"/> names.</returns>
        public Task<IEnumerable<string>> GetAllWindowArrangements()
        {
            var task = new Task<IEnumerable<string>>(() => GetAllWindowArrangementsSync());
            task.Start();
            return task;
        }

        /// <summary>
        /// Saves a <see cref="WindowArrangementInfo"/>.
        /// </summary>
        /// <param name="arrangement"><see cref="WindowArrangementInfo"/> to save. Existing window arrangements with the same <see cref="WindowArrangementInfo.Name"/> property are overwritten.</param>
        public Task SaveWindowArrangement(WindowArrangementInfo arrangement)
        {
            var task = new Task(() => SaveWindowArrangementSync(arrangement));
            task.Start();
            return task;
        }

        /// <summary>
        /// Removes the <see cref="WindowArrangementInfo"/> with the specified name.
        /// </summary>
        /// <param name="name"><see cref="WindowArrangementInfo.Name"/> of the <see cref="WindowArrangementInfo"/> to remove.</param>
        public Task RemoveWindowArrangement(string name)
        {
            var task = new Task(() => RemoveWindowArrangementSync(name));
            task.Start();
            return task;
        }

        #endregion Implementation of IWindowService

        #region Synchronous

        private WindowArrangementInfo GetWindowArrangementSync(string name)
        {
            // For name Default, the path is "WindowArrangements.Default". If that section is
            // absent, the result is null rather than an empty arrangement.
            var arrangementSection = _settings.ReadSection($"{_windowArrangementSection}.{name}");

            if (arrangementSection == null)
            {
                return null;
            }

            var windowArrangementInfo = new WindowArrangementInfo()
            {
                Name = name,
            };

            try
            {
                // Select is lazy, so each WindowInfo is created as the loop enumerates. Paths from
                // here on are relative to the arrangement section.
                var windows = arrangementSection.ReadArrayOption<string>("ArrangementProperties", 
                    "Windows").Select(n => new WindowInfo() { Name = n });

                foreach (var window in windows)
                {
                    // Each window's options sit in a section named after the window inside the
                    // arrangement.
                    window.Type = arrangementSection.ReadOption<string>(window.Name, "Type");
                    window.Height = arrangementSection.ReadOption<int>(window.Name, "Height");
                    window.Width = arrangementSection.ReadOption<int>(window.Name, "Width");
                    window.Top = arrangementSection.ReadOption<int>(window.Name, "Top");
                    window.Left = arrangementSection.ReadOption<int>(window.Name, "Left");

                    // Parameters are optional. A null section leaves the window's dictionary
                    // empty.
                    var parameters = arrangementSection.ReadSection(window.Name + ".Parameters");
                    if (parameters != null)
                    {
                        foreach (var parameter in parameters)
                        {
                            // Indexer assignment overwrites a repeated option instead of throwing,
                            // as Add would.
                            window.Parameters[parameter.Option] = parameters.ReadOption<string>(parameter.Section,
                                parameter.Option);
                        }
                    }

                    // The set compares with WindowInfo.Equals. A window name listed twice reads
                    // the same section, yields equal objects, and is kept once.
                    windowArrangementInfo.WindowInfos.Add(window);
                }
            }
            catch (KeyNotFoundException)
            {
                // A KeyNotFoundException during any read discards the partly filled arrangement,
                // giving the same null result as a missing section.
                return null;
            }

            return windowArrangementInfo;
        }

        private IEnumerable<string> GetAllWindowArrangementsSync()
        {
            // Names are requested as relative paths under "WindowArrangements".
            return _settings.GetSubSections(_windowArrangementSection, SectionPathKind.Relative);
        }

        private void SaveWindowArrangementSync(WindowArrangementInfo arrangementInfo)
        {
            // Building into a separate memory store lets the whole arrangement be applied with the
            // single UpdateSection call at the end.
            var arrangementSection = UntisSettings.CreateMemorySettings(SettingsScope.Global);
            string arrangementName = arrangementInfo.Name;

            // Save all WindowInfos in an own section.
            foreach(var window in arrangementInfo.WindowInfos)
            {
                // Window sections are "<arrangement>.<window>", for example "Default.Main". They
                // are relative to the target passed to UpdateSection, which matches the path
                // GetWindowArrangementSync reads from.
                string windowSection = $"{arrangementName}.{window.Name}";
                arrangementSection.WriteOption(windowSection, "Type", window.Type);
                arrangementSection.WriteOption(windowSection, "Left", window.Left);
                arrangementSection.WriteOption(windowSection, "Top", window.Top);
                arrangementSection.WriteOption(windowSection, "Width", window.Width);
                arrangementSection.WriteOption(windowSection, "Height", window.Height);

                string windowParamSection = windowSection + ".Parameters";

                // Parameters are written only when present. The reader treats an absent
                // ".Parameters" section as no parameters.
                foreach (var parameter in window.Parameters)
                {
                    arrangementSection.WriteOption(windowParamSection, parameter.Key, parameter.Value);
                }
            }

            // Write array of window names.
            string windowsSection = arrangementName + ".ArrangementProperties";
            // The reader loads only the windows named in this list.
            arrangementSection.WriteArrayOption(windowsSection, "Windows",
                arrangementInfo.WindowInfos.Select(w => w.Name));

            _settings.UpdateSection(arrangementSection, "", _windowArrangementSection);
        }

        private void RemoveWindowArrangementSync(string name)
        {
            string arrangementSectionName = $"{_windowArrangementSection}.{name}";
            // Removes the section named after the arrangement, for example
            // "WindowArrangements.Default".
            _settings.RemoveSection(arrangementSectionName);
        }

        #endregion Synchronous
    }
}
