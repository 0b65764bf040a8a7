using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenmelor.Window {
    /// <summary>
    /// A compound that contains either a concrete initialized window or alternatively
    /// a string for the window's name. Also holds parameterization for the window and automatic resize
    /// information in form of minimum/maximum width/height properties.
    /// </summary>
    public sealed class WindowCompound : ICloneable {
        /// <summary>
        /// Window object
        /// </summary>
        public IWindow _window;
        /// <summary>
        /// Window Name. Is only evaluated if no concrete window object is assigned yet.
        /// </summary>
        private string _windowName;
        public WindowCompound() {
            WindowParameters = new Dictionary<string, string>();
            ResizeToOptimal = false;
        }

        /// <summary>
        /// Setting a window makes WindowName return that window's name; clearing it brings back the
        /// stored name.
        /// </summary>
        public IWindow Window { 
            get {
                return _window;
            } 
            set {
                _window = value;
            } 
        }

        public string WindowName {
            get {
                if (_window != null) {
                    return _window.Name;
                } else {
                    return _windowName;
                }
            }
            set {
                // Once a window is attached the name is fixed; assign the name before attaching
                // the window.
                if (_window != null) {
                    throw new WindowManagerException("There is already a concrete window set who's name cannot be changed.");
                } else {
                    _windowName = value;
                }
            }
        }

        public PixelSize WidthMin { get; set; }

        public PixelSize WidthMax { get; set; }

        public PixelSize HeightMin { get; set; }

        public PixelSize HeightMax { get; set; }

        public IDictionary<string, string> WindowParameters { get; set; }

        public bool ResizeToOptimal { get; set; }

        public DimensionEnum NoStretch { get; set; }

        public void Show() {
            if (_window != null) {
                if (WindowParameters.Count > 0) {
                    // The parameters are passed only when there are any; otherwise the overload
                    // without arguments is called.
                    _window.Show(WindowParameters);
                } else {
                    _window.Show();
                }
            }
        }

        #region ICloneable Members
        public WindowCompound Clone() {
            // The window and the size objects stay shared with the original; only the parameter
            // dictionary is copied.
            var clone = (WindowCompound)this.MemberwiseClone();
            clone.WindowParameters = new Dictionary<string, string>(this.WindowParameters);
            return clone;
        }

        object ICloneable.Clone() {
            return this.Clone();
        }

        #endregion
    }
}
