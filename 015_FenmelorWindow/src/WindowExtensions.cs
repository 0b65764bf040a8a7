/*
 * Name-based lookups over window sequences: GetNames projects the names, Contains tests a name
 * through them, and GetWindowByName returns the first window whose name matches exactly.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Window {
    public static class WindowExtensions {
        public static IEnumerable<string> GetNames(this IEnumerable<IWindow> windows) {
            return windows.Select(window => window.Name);
        }

        public static bool Contains(this IEnumerable<IWindow> windows, string name) {
            return windows.GetNames().Contains(name);
        }

        public static IWindow GetWindowByName(this IEnumerable<IWindow> windows, string name) {
            IWindow window = windows.Where(w => w.Name == name).FirstOrDefault();
            // A missing name throws KeyNotFoundException instead of returning null.
            if (window == null) {
                throw new KeyNotFoundException(string.Format("No window with the name '{0}' found in the collection.", name));
            }
            return window;
        }
    }
}
