/*
 * Keeps a flat list of window compounds with no layout logic; each window is positioned by its own
 * bounds. CreateFrom builds an arrangement from stored window infos and obtains each window from
 * the window manager or, failing that, creates one from its type name. Windows that cannot be
 * obtained are traced together in one message instead of stopping the load. ShowWindows only shows
 * the compounds in list order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using CppExport;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Services.Environment;
using Fenmelor.Util.Tracing;
using WindowManagerException = Fenmelor.Window.WindowManagerException;

namespace Fenmelor.Window
{
    /// <summary>
    /// The CppExport attribute marks the class for export, as described in DebugTemplate's own
    /// remark about C++ access.
    /// </summary>
    [Class(true, false, false, false, false, false, false)]
    public sealed class SimpleWindowArrangement : IWindowArrangement
    {
        /// <summary>
        /// Returns null instead of throwing when neither the lookup nor the creation yields a
        /// window.
        /// </summary>
        private static IWindow CreateIWindowInstance(WindowManager windowManager, string windowName, string windowTypeName)
        {
            try
            {
                // Try to receive the window from the window manager
                return windowManager.GetWindow(windowName);
            }
            catch (WindowManagerException)
            {
                // If it is not contained in the window manager, load a new instance from the type.
                var window = WindowManager.CreateWindowFromTypeName(windowTypeName);
                // A newly created window is named and registered, so later lookups for the same
                // name find it. A NullReferenceException during this step discards the window.
                if (window != null)
                {
                    try
                    {
                        window.Name = windowName;
                        windowManager.RegisterWindow(window);
                    }
                    catch (NullReferenceException)
                    {
                        window = null;
                    }
                }

                return window;
            }
        }

        /// <summary>
        /// Grabs a window arrangement info using the <c>Environment</c> and builds a <c>SimpleWindowArrangement</c> using the <c>WindowManager</c>.
        /// </summary>
        public static SimpleWindowArrangement CreateFrom(WindowArrangementInfo arrangementInfo, WindowManager windowManager)
        {
            var windowArrangement = new SimpleWindowArrangement();
            var missingWindows = new List<string>();

            foreach (var windowInfo in arrangementInfo.WindowInfos)
            {
                var window = CreateIWindowInstance(windowManager, windowInfo.Name, windowInfo.Type);
                // A missing window is recorded and skipped, so the arrangement still contains all
                // windows that could be loaded.
                if (window == null)
                {
                    var info = string.Format("Name: {0}, Type: {1}", windowInfo.Name, windowInfo.Type);
                    missingWindows.Add(info);
                    continue;
                }

                var windowCompound = new WindowCompound();
                windowCompound.Window = window;
                windowArrangement._windowCompounds.Add(windowCompound);

                // The stored position and size are applied directly to the window; no layouter is
                // involved.
                var bounds = new Rectangle(windowInfo.Left, windowInfo.Top, windowInfo.Width, windowInfo.Height);
                window.Bounds = bounds;

                windowCompound.WindowParameters = windowInfo.Parameters;
            }

            if (missingWindows.Count != 0)
            {
                var builder = new StringBuilder();
                builder.AppendLine("Failed to load window arrangements from window manager");
                builder.AppendLine("Following window names could not be loaded: ");
                foreach (var windowName in missingWindows)
                    builder.Append(windowName);

                var message = builder.ToString();
                // The message is traced, not thrown, so CreateFrom always returns an arrangement.
                Tracer.TraceInternal(windowArrangement, message);
            }

            return windowArrangement;
        }

        /// <summary>
        /// The field initializer gives every constructor a list; the window-list constructor
        /// replaces it with a fresh one.
        /// </summary>
        private List<WindowCompound> _windowCompounds = new List<WindowCompound>();

        public SimpleWindowArrangement()
        { }

        [Member]
        public SimpleWindowArrangement(IEnumerable<IWindow> windows)
        {
            _windowCompounds = new List<WindowCompound>();
            foreach (var window in windows)
            {
                var windowCompound = new WindowCompound();
                windowCompound.Window = window;
                _windowCompounds.Add(windowCompound);
            }
        }

        /// <summary>
        /// Each compound is cloned through compound.Clone, so the new list holds different compound
        /// objects from the other arrangement.
        /// </summary>
        public SimpleWindowArrangement(IWindowArrangement otherArrangement)
        {
            Canvas = otherArrangement.Canvas;
            foreach (var compound in otherArrangement.WindowCompounds)
                _windowCompounds.Add(compound.Clone());
        }

        public WindowCanvas Canvas { get; set; }
        public IEnumerable<WindowCompound> WindowCompounds { get { return _windowCompounds; } }

        public void Add(IWindow window, IDictionary<string, string> parameters)
        {
            // Adding a window that is already present reuses its compound, so a window appears at
            // most once through this method.
            var existingCompound = _windowCompounds.GetCompoundByWindow(window);
            if (existingCompound == null)
            {
                existingCompound = new WindowCompound();
                existingCompound.Window = window;
                _windowCompounds.Add(existingCompound);
            }

            // A null parameters argument leaves any existing parameters unchanged.
            if (parameters != null)
                existingCompound.WindowParameters = parameters;

        }

        public void Add(IWindow window)
        {
            Add(window, null);
        }

        public void Remove(IWindow window)
        {
            var compound = _windowCompounds.GetCompoundByWindow(window);
            // Removing a window that is not present does nothing.
            if (compound != null)
                _windowCompounds.Remove(compound);
        }

        public void ShowWindows()
        {
            foreach (var compound in _windowCompounds)
                compound.Show();
        }
    }

}
