namespace Fenmelor.Window
{
	/// <summary>
	/// Defines methods to calculate and apply layouts to a RootArea.
	/// </summary>
	public interface ILayouter
	{
		/// <summary>
		/// Calculates the bounds of all windows and areas in a RootArea.
		/// </summary>
		/// <param name="rootArea">RootArea in which the bounds shall be calculated.</param>
		void CalcAreaBounds(RootArea rootArea);

		/// <summary>
		/// Called by the WindowArrangement instance before the windows of a WindowArrangement are shown on the screen.
		/// </summary>
		/// <param name="compound">WindowCompound that forms part of the WindowArrangement</param>
		void BeforeShowWindow(WindowCompound compound);
		
		/// <summary>
		/// Called by the WindowArrangement instance after the windows of a WindowArrangement have been shown on the screen.
		/// </summary>
		/// <param name="compound">WindowCompound that forms part of the WindowArrangement</param>
		void AfterShowWindow(WindowCompound compound);
		
		/// <summary>
		/// Called by the WindowArrangement instance after all the windows of a WindowArrangement have been shown on the screen.
		/// </summary>
		/// <param name="rootArea">RootArea that forms part of the WindowArrangement</param>
		void AfterShow(RootArea rootArea);
	}
}
