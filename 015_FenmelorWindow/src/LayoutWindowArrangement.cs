/*
 * Holds a root area tree, a layouter and per-window parameter maps. ShowWindows drives the
 * layouter in a fixed order: compute the bounds, show each window between the before and after
 * hooks, and then run the final adjustment pass. Canvas reads and writes through RootArea, so
 * RootArea must be assigned first.
 */
using System.Collections.Generic;
using WindowManagerException = Fenmelor.Window.WindowManagerException;

namespace Fenmelor.Window
{
	public sealed class LayoutWindowArrangement : IWindowArrangement
	{
		private Dictionary<IWindow, IDictionary<string, string>> _windowParametersCollection;
		private ILayouter _layouter;

		public WindowCanvas Canvas
		{
			get { return RootArea.Canvas; }
			set { RootArea.Canvas = value; }
		}
		public RootArea RootArea { get; set; }
		public IEnumerable<WindowCompound> WindowCompounds { get { return RootArea.WindowCompounds; } }
		public IDictionary<IWindow, IDictionary<string, string>> WindowParametersCollection
		{
			get
			{
				// The dictionary is created on first access, so callers never get null.
				if (_windowParametersCollection == null)
					_windowParametersCollection = new Dictionary<IWindow, IDictionary<string, string>>();

				return _windowParametersCollection;
			}
		}

		public ILayouter Layouter
		{
			get { return _layouter; }
			set { _layouter = value; }
		}

		public void ShowWindows()
		{
			// The layouter must be set before this call; bounds are computed before any window is
			// shown.
			_layouter.CalcAreaBounds(RootArea);

			foreach (var compound in RootArea.WindowCompounds)
			{
				_layouter.BeforeShowWindow(compound);
				compound.Show();
				_layouter.AfterShowWindow(compound);
			}

			_layouter.AfterShow(RootArea);
		}
	}
}
