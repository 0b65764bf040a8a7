// Stand-in for the native program's flag store behind the flags editor (IFlagsAccessor): feature
// and debug flags kept in memory for the session; SetFlag writes the value and reports it.
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.FlagsEditor;

namespace Fenmelor.Host.Screens
{
    internal sealed class HostFlags : IFlagsAccessor
    {
        private readonly List<Flag> _feature = new List<Flag>
        {
            new Flag { GroupLabel = "FLAGS_GROUP_FEATURES", FlagLabel = "FLAG_BOOKING_IMPORT", FlagId = 1, Value = true },
            new Flag { GroupLabel = "FLAGS_GROUP_FEATURES", FlagLabel = "FLAG_LECTURE_SYNC", FlagId = 2, Value = false, RequiresReload = true },
        };

        private readonly List<Flag> _debug = new List<Flag>
        {
            new Flag { GroupLabel = "FLAGS_GROUP_DEBUG", FlagLabel = "FLAG_TRACE_GRID", FlagId = 101, Value = false },
            new Flag { GroupLabel = "FLAGS_GROUP_DEBUG", FlagLabel = "FLAG_TRACE_SERVICES", FlagId = 102, Value = false, RequiresRestart = true },
        };

        public System.Action<int, bool> Written { get; set; }

        public List<Flag> GetDebugFlags() => _debug;

        public List<Flag> GetFeatureFlags() => _feature;

        public void SetFlag(int flagId, bool value)
        {
            var flag = _feature.Concat(_debug).First(f => f.FlagId == flagId);
            flag.Value = value;
            Written?.Invoke(flagId, value);
        }
    }
}
