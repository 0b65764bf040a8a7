using System.Drawing;
using System.Windows.Forms;
using CppExport;

namespace Fenmelor.Window {
    /// <summary>
    /// A dedicated canvas that represents a rectangular region (with a certain width/height and position)
    /// on the gui window. Is stated in the according xml template file.
    /// </summary>
    [Class(true, false, false, false, false, false, false)]
    public sealed class WindowCanvas {
        private static WindowCanvas _mainFrameCanvas;

        [Member]
        public static WindowCanvas MainFrame {
            get {
                if (_mainFrameCanvas == null) {
                    _mainFrameCanvas = new WindowCanvas();
                }
                return _mainFrameCanvas;
            }
        }

        /// <summary>
        /// A rectangle containing the region's width/height and position.
        /// </summary>
        [Member]
        public Rectangle Region {
            get; set;
        }

    }
}
