/*
 * Stores and loads window arrangements in the settings store under the WindowArrangements section,
 * with one subsection per arrangement name. Each public method starts a new task that runs its
 * private synchronous counterpart, so Settings must be assigned on the shared Instance before any
 * call. Saving writes an arrangement into an in-memory settings object and hands it to
 * UpdateSection. Loading reads the same layout back into WindowArrangementInfo and WindowInfo
 * objects.
 */
using Fenmelor.FrameworkExtensions.Configuration;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace Fenmelor.Services.Environment
{
    public sealed class WindowService : IWindowService
    {
        private static WindowService _instance = null;
        private IUntisSettings _settings;
        private static readonly string _windowArrangementSection = "WindowArrangements";

        public IUntisSettings Settings { set { _settings = value; } }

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
            

        public Task<WindowArrangementInfo> GetWindowArrangement(string name)
        {
            // Start queues the read on TaskScheduler.Current, so the caller gets back a running
            // task instead of blocking on the settings read.
            var task = new Task<WindowArrangementInfo>(() => GetWindowArrangementSync(name));
            task.Start();
            return task;
        }

        public Task<IEnumerable<string>> GetAllWindowArrangements()
        {
            var task = new Task<IEnumerable<string>>(() => GetAllWindowArrangementsSync());
            task.Start();
            return task;
        }

        public Task SaveWindowArrangement(WindowArrangementInfo arrangement)
        {
            var task = new Task(() =>
            {
                SaveWindowArrangementSync(arrangement);
            });
            task.Start();
            return task;
        }

        public Task RemoveWindowArrangement(string name)
        {
            var task = new Task(() =>
            {
                RemoveWindowArrangementSync(name);
            });
            task.Start();
            return task;
        }

        private WindowArrangementInfo GetWindowArrangementSync(string name)
        {
            var settings = _settings.ReadSection($"{_windowArrangementSection}.{name}");

            // A missing arrangement section yields null rather than an empty arrangement.
            if (settings == null)
            {
                return null;
            }

            var arrangement = new WindowArrangementInfo { Name = name };

            try
            {
                // Window names come from the Windows array in ArrangementProperties; each name
                // then serves as the section holding that window's Type, size and position,
                // relative to the arrangement section.
                foreach (var windowInfo in settings.ReadArrayOption<string>("ArrangementProperties", "Windows").Select(n => new WindowInfo { Name = n }))
                {
                    windowInfo.Type = settings.ReadOption<string>(windowInfo.Name, "Type");
                    windowInfo.Height = settings.ReadOption<int>(windowInfo.Name, "Height");
                    windowInfo.Width = settings.ReadOption<int>(windowInfo.Name, "Width");
                    windowInfo.Top = settings.ReadOption<int>(windowInfo.Name, "Top");
                    windowInfo.Left = settings.ReadOption<int>(windowInfo.Name, "Left");

                    // The Parameters subsection is optional; when it is absent the window keeps an
                    // empty dictionary.
                    var param = settings.ReadSection($"{windowInfo.Name}.Parameters");

                    if (param != null)
                    {
                        foreach (var option in param)
                        {
                            windowInfo.Parameters[option.Option] = param.ReadOption<string>(option.Section, option.Option);
                        }
                    }
                    
                    arrangement.WindowInfos.Add(windowInfo);
                }
            }
            catch (KeyNotFoundException)
            {
                // A missing option in any window discards the whole arrangement rather than
                // returning it partly filled.
                return null;
            }

            return arrangement;
        }

        private IEnumerable<string> GetAllWindowArrangementsSync()
        {
            // The subsection names under the root are the arrangement names accepted by
            // GetWindowArrangement and RemoveWindowArrangement.
            return _settings.GetSubSections(_windowArrangementSection);
        }

        private void SaveWindowArrangementSync(WindowArrangementInfo arrangementInfo)
        {
            // Example layout: arrangement Main with window Grid produces the sections Main.Grid,
            // Main.Grid.Parameters and Main.ArrangementProperties. After opening
            // WindowArrangements.Main, the loader reads them back as Grid, Grid.Parameters and
            // ArrangementProperties.
            var settings = UntisSettings.CreateMemorySettings();

            var section = arrangementInfo.Name;
            foreach (var window in arrangementInfo.WindowInfos)
            {
                var windowSection = $"{section}.{window.Name}";
                settings.WriteOption(windowSection, "Type", window.Type);
                settings.WriteOption(windowSection, "Left", window.Left);
                settings.WriteOption(windowSection, "Top", window.Top);
                settings.WriteOption(windowSection, "Width", window.Width);
                settings.WriteOption(windowSection, "Height", window.Height);

                var parametersSection = windowSection + ".Parameters";
                foreach (var pair in window.Parameters)
                {
                    settings.WriteOption(parametersSection, pair.Key, pair.Value);
                }
            }

            var arrangementPropertiesSection = section + ".ArrangementProperties";
            // The window names are written as an array so the loader knows which window sections
            // to read.
            settings.WriteArrayOption<string>(arrangementPropertiesSection, "Windows", arrangementInfo.WindowInfos.Select(w => w.Name));

            // The in-memory settings, built with names relative to the root, are passed to
            // UpdateSection together with the WindowArrangements section name.
            _settings.UpdateSection(settings, "", _windowArrangementSection);
        }

        private void RemoveWindowArrangementSync(string name)
        {
            var section = $"{_windowArrangementSection}.{name}";
            _settings.RemoveSection(section);
        }
    }
}
