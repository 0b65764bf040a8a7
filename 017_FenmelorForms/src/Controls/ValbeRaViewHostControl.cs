namespace Fenmelor.Forms.Controls
{
	using CppExport;

	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// A simple parent class that can be used to host one of the Windows Forms user
	/// controls. The class stretches the control to fill all the available space.
	/// </summary>
	[Class]
	public sealed class ValbeRaViewHostControl : UntisUserControl
	{
		/// <summary>
		/// Gets the current form.
		/// </summary>
		/// <value>The form, if available, otherwise null.</value>
		private Control View
		{
			// The hosted view is always the first child, since SetView clears all children before
			// adding one; null until SetView runs.
			get
			{
				if (this.Controls.Count > 0)
				{
					return this.Controls[0];
				}
				return null;
			}
		}

		/// <summary>
		/// Gets the storable interface from the current form.
		/// </summary>
		/// <value>The storable interface, if available, otherwise null.</value>
		private IStorableStateView Storable
		{
			get
			{
				return this.View as IStorableStateView;
			}
		}

		/// <summary>
		/// Sets a new Windows Forms control to be displayed by this hosting class.
		/// </summary>
		/// <param name="view">The new control.</param>
		[Member]
		public void SetView(UserControl view)
		{
			// Clearing first keeps exactly one child, so View and Storable refer to the newest
			// view. Removed views are not disposed here.
			this.Controls.Clear();
			this.Controls.Add(view);
			view.AutoSize = true;
			view.Dock = DockStyle.Fill;
			view.BorderStyle = BorderStyle.None;
			// Sizing the host to the view before docking fill takes over keeps the view's designed
			// size as the starting client size.
			this.ClientSize = view.Size;
			// Style is applied after the view is added so the new view and its children are
			// included.
			ApplyCurrentUntisStyleOnAllChildren();
		}

		[Member]
		public void ApplyCurrentUntisStyleOnAllChildren()
		{
			GpUiUtils.ForEachChildControl<IGpUiElement>(this, (IGpUiElement i) =>
			{
				i.ApplyCurrentUntisStyle();
			});
		}

		/// <summary>
		/// Checks whether the current form's view state has changed.
		/// </summary>
		/// <returns>true if it has changed, otherwise false</returns>
		[Member]
		public bool HasViewStateChanged()
		{
			// Views without IStorableStateView count as unchanged.
			if (this.Storable != null)
			{
				return this.Storable.HasViewStateChanged();
			}
			return false;
		}

		/// <summary>
		/// Restores the view state of the current form, if it contains any.
		/// </summary>
		[Member]
		public void RestoreViewState()
		{
			// Does nothing when no view is set or the view stores no state.
			if (this.Storable != null)
			{
				this.Storable.RestoreViewState();
			}
		}

		/// <summary>
		/// Stores the view state of the current form, if it contains any.
		/// </summary>
		[Member]
		public void StoreViewState()
		{
			if (this.Storable != null)
			{
				this.Storable.StoreViewState();
			}
		}
	}
}
