// Stand-in for the native program's environment: what it told the libraries about itself (data
// sources, version, modules), and where it kept window arrangements, view states and the debug
// settings. The host keeps them in memory, over HostStore.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Fenmelor.Model.Administration;
using Fenmelor.Services.Environment;

namespace Fenmelor.Host.Data
{
    internal sealed class HostEnvironmentService : IEnvironmentService
    {
        private readonly HostStore _store;
        private readonly IDataSourceToken _mainDataSource;

        public HostEnvironmentService(HostStore store, string dataFile)
        {
            _store = store;
            _mainDataSource = new DataSource(dataFile);
        }

        public IDataSourceToken GetMainDataSource() => _mainDataSource;

        /// <summary>The host opens no second file to compare with.</summary>
        public IDataSourceToken GetCompareDataSource() => null;

        /// <summary>The host keeps no earlier school years.</summary>
        public IDataSourceToken GetHistoryDataSource(HistoryEpoch epoch) => null;

        /// <summary>
        /// The version reported is this host assembly's, with its build number as the hotfix and
        /// the release type always Development, not the native program's own.
        /// </summary>
        public ClientVersionInfo GetClientVersionInfo()
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            return new ClientVersionInfo
            {
                MajorVersion = version.Major,
                MinorVersion = version.Minor,
                HotfixVersion = version.Build,
                ReleaseType = ReleaseType.Development,
            };
        }

        public bool HasCalendarModule() => _store.Option("HasCalendarModule");

        public bool IsIstSchool() => _store.Option("IsIstSchool");

        public bool IsMinutMode() => _store.Option("IsMinutMode");

        private sealed class DataSource : IDataSourceToken
        {
            private readonly string _file;

            public DataSource(string file)
            {
                _file = file;
            }

            public override string ToString() => _file;
        }
    }

    internal sealed class HostWindowArrangements : IWindowArrangementsAccessor
    {
        private readonly Dictionary<string, WindowArrangementInfo> _arrangements = new Dictionary<string, WindowArrangementInfo>();

        public WindowArrangementInfo GetWindowArrangement(string name) => _arrangements.TryGetValue(name, out var info) ? info : null;

        public IEnumerable<string> GetAllWindowArrangements() => _arrangements.Keys.ToList();

        public void SaveWindowArrangement(WindowArrangementInfo arrangement) => _arrangements[arrangement.Name] = arrangement;

        public void RemoveWindowArrangement(string name) => _arrangements.Remove(name);
    }

    internal sealed class HostViewStates : IViewStateAccessor
    {
        private readonly Dictionary<string, string> _states = new Dictionary<string, string>();

        public string GetViewState(string viewIdentifier) => _states.TryGetValue(viewIdentifier, out var state) ? state : null;

        public void SaveViewState(string viewIdentifier, string value) => _states[viewIdentifier] = value;
    }

    internal sealed class HostDebugSettings : IDebugSettingsAccessor
    {
        private readonly HostStore _store;

        public HostDebugSettings(HostStore store)
        {
            _store = store;
        }

        public List<DebugOptionHelper> GetGlobalSettings() => Options(_store.GlobalSettings);

        public List<DebugOptionHelper> GetUserSettings() => Options(_store.UserSettings);

        private static List<DebugOptionHelper> Options(IEnumerable<string[]> settings) =>
            settings.Select(s => new DebugOptionHelper { section = s[0], option = s[1], value = s[2] }).ToList();
    }
}
