/*
 * Holds a user settings object and a global settings object on one lazily created shared instance,
 * and returns each wrapped in an already completed task. Callers assign them through the
 * write-only properties first; until then the matching getter's task result is null.
 */
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    public sealed class DebugService
    {
        private static DebugService _instance;
        private Fenmelor.FrameworkExtensions.Configuration.IUntisSettings _userSettings;
        private Fenmelor.FrameworkExtensions.Configuration.IUntisSettings _globalSettings;

        public Fenmelor.FrameworkExtensions.Configuration.IUntisSettings UserSettings { set { _userSettings = value; } }
        public Fenmelor.FrameworkExtensions.Configuration.IUntisSettings GlobalSettings { set { _globalSettings = value; } }

        /// <summary>
        /// The instance is created on first read and reused afterwards, so settings assigned once
        /// are seen by every caller of Instance.
        /// </summary>
        public static DebugService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DebugService();
                }

                return _instance;
            }
        }

        public Task<Fenmelor.FrameworkExtensions.Configuration.IUntisSettings> GetUserSettings() { return Task.FromResult(_userSettings); }
        public Task<Fenmelor.FrameworkExtensions.Configuration.IUntisSettings> GetGlobalSettings() { return Task.FromResult(_globalSettings); }
    }
}
