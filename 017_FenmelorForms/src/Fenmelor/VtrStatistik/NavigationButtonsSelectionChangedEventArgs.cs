/*
 * Carries a tab page index as event data, through a property that stores and returns the value
 * unchanged.
 */
using System;

namespace Fenmelor.VtrStatistik {
	public class NavigationButtonsSelectionChangedEventArgs : EventArgs {
		protected int m_tabPageIndex;

		public int tabPageIndex {
			get {
				return m_tabPageIndex;
			}
			set {
				m_tabPageIndex = value;
			}
		}
	} // NavigationButtonsSelectionChangedEventArgs
}
