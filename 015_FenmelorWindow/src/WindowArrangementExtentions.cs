using Fenmelor.Services.Environment;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Window {
    public static class WindowArrangementExtentions {
        public static IEnumerable<IWindow> GetWindows(this IWindowArrangement arrangement) {
            return arrangement.WindowCompounds.Select(compound => compound.Window).Where(window => window != null);
        }

        /// <summary>
        /// Builds a WindowInfo for every compound that has an attached window; compounds without
        /// an attached window are skipped.
        /// </summary>
        public static WindowArrangementInfo ToInfo(this IWindowArrangement arrangement, string name) {
            var infos = 
                from c in arrangement.WindowCompounds
                where c.Window != null
                select new WindowInfo {
                    // The compound name is used, not c.Window.Name, because the compound keeps its
                    // name even when no window is attached.
                    Name = c.WindowName, // wichtig: Nicht c.Window.Name, denn das Window kann null sein, wenn z.B. das zu startende Window noch null ist
                    Height = c.Window.Bounds.Height,
                    Left = c.Window.Bounds.Left,
                    Top = c.Window.Bounds.Top,
                    Width = c.Window.Bounds.Width,
                    Type = c.Window.GetType().ToString(),
                    Parameters = c.WindowParameters.ToDictionary(p => p.Key, p => p.Value)
                };
            return new WindowArrangementInfo {
                Name = name,
                WindowInfos = new HashSet<WindowInfo>(infos)
            };
        }
    }
}
