namespace Fenmelor.Forms.Controls {
	using CppExport;

	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Wraps the UserControl class of WinForms. Provides functions to handle
	/// relative positioning of UserControls in the Untis main window.
	/// </summary>
	[Class]
	public class UntisUserControl : UserControl {

		/// <summary>
		/// Called when the window frame moves.
		/// </summary>
		/// <param name="e">The new position of the window.</param>
		[Member]
		public virtual void OnParentFrameMove(ParentFrameMoveEventArgs e) {
			// Forwarding reaches only direct children that are UntisUserControl; other controls in
			// between stop the chain for their subtree. Overrides should call the base to keep
			// forwarding.
			foreach(Control c in this.Controls) {
				if (c is UntisUserControl) {
					(c as UntisUserControl).OnParentFrameMove(e);
				}
			}
		}

		/// <summary>
		/// Called when the window frame changes its size.
		/// </summary>
		/// <param name="e">The new size of the window.</param>
		[Member]
		public virtual void OnParentFrameSize(ParentFrameSizeEventArgs e) {
			// Same direct-child forwarding as for moves; the new size is the parent frame's, not
			// this control's.
			foreach(Control c in this.Controls) {
				if (c is UntisUserControl) {
					(c as UntisUserControl).OnParentFrameSize(e);
				}
			}
		}

		/// <summary>
		/// Called when the parent window is closed.
		/// </summary>
		/// <param name="e">The details of the close.</param>
		[Member]
		public virtual void OnParentFrameClose(EventArgs e) {
			// Each nested UntisUserControl gets the close notice; children handle it before
			// anything the override does after calling the base.
			foreach(Control c in this.Controls) {
				if (c is UntisUserControl) {
					(c as UntisUserControl).OnParentFrameClose(e);
				}
			}
		}
	}

	/// <summary>
	/// Event arguments for move events occurring on the window.
	/// </summary>
	[Class]
	public class ParentFrameMoveEventArgs : EventArgs {
		/// <summary>
		/// Gets or sets the new location of the window.
		/// </summary>
		/// <value>The new location of the parent window.</value>
		[Member]
		public System.Drawing.Point NewLocation { get; set; }

		/// <summary>
		/// Constructs an instance of this class.
		/// </summary>
		/// <param name="location">The new location of the parent frame.</param>
		[Member]
		public ParentFrameMoveEventArgs(System.Drawing.Point location) {
			NewLocation = location;
		}
	}

	/// <summary>
	/// Event arguments for resize events occurring on the window.
	/// </summary>
	[Class]
	public class ParentFrameSizeEventArgs : EventArgs {
		/// <summary>
		/// Gets or sets the new size of the window.
		/// </summary>
		/// <value>The new size of the window.</value>
		[Member]
		public System.Drawing.Size NewSize { get; set; }

		/// <summary>
		/// Constructs an instance of this class.
		/// </summary>
		/// <param name="size">The new size of the window.</param>
		[Member]
		public ParentFrameSizeEventArgs(System.Drawing.Size size) {
			NewSize = size;
		}
	}
}
