namespace Fenmelor.Window {
	/// <summary>
	/// A variable window area to be used in conjunction with a vertical
	/// or horizontal stacking of the parent area.
	/// The target height or width can be specified with a template size.
	/// </summary>
	public sealed class ChildArea : WindowArea {
		/// <summary>
		/// The size the area's width or height should shoot for when a div between the
		/// parent area size and the local child sizes exists.
		/// </summary>
		public ISize TemplateSize { get; set; }

		/// <summary>
		/// Deep copies TemplateSize so the clone's size can be changed on its own.
		/// </summary>
		public override WindowArea Clone() {
			ChildArea clone = (ChildArea)base.Clone();
			if (TemplateSize != null)
				clone.TemplateSize = TemplateSize.Clone();
			return clone;
		}
	}
}
