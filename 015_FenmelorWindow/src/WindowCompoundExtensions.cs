/*
 * Finds the first compound whose attached window is the given instance, compared by reference, or
 * returns null when none matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Window {
    public static class WindowCompoundExtensions {
        public static WindowCompound GetCompoundByWindow(this IEnumerable<WindowCompound> compounds, IWindow window) {
            return compounds.Where(compound => compound.Window == window).FirstOrDefault();
        }
    }
}
