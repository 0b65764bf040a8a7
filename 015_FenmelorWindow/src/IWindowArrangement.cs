using System.Collections.Generic;

namespace Fenmelor.Window
{
	/// <summary>
	/// Represents a collection of visible windows with their size, position, and z-order.
	/// </summary>
	[CppExport.Class(true, false, false, false, false, false, false)]
	public interface IWindowArrangement
	{
		/// <summary>
		/// Shows the windows of this WindowArrangement on the screen.
		/// </summary>
		[CppExport.Member]
		void ShowWindows();

		/// <summary>
		/// WindowCompounds of this WindowArrangement.
		/// </summary>
		IEnumerable<WindowCompound> WindowCompounds {get; }

		/// <summary>
		/// Gets or sets the size and position of this WindowArrangement.
		/// </summary>
		WindowCanvas Canvas { get; set; }
	}
}
