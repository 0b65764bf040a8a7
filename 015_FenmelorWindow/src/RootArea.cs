namespace Fenmelor.Window {
    /// <summary>
    /// The root element of the window manager that serves as the starting point
    /// for enumerating windows and areas.
    /// </summary>
    public sealed class RootArea : WindowArea {

        /// <summary>
        /// The rectangular region in the gui manager that this area should target.
        /// </summary>
        public WindowCanvas Canvas { get; set; }

        /// <summary>
        /// The height stated in the corresponding template file.
        /// </summary>
        public ISize TemplateHeight { get; set; }

        /// <summary>
        /// The width stated in the corresponding template file.
        /// </summary>
        public ISize TemplateWidth { get; set; }

        /// <summary>
        /// Directions the window manager is allowed to strech itself into.
        /// </summary>
        public DimensionEnum TemplateStretch { get; set; }

        /// <summary>
        /// Deep copies the template sizes, which the base clone would otherwise share with the
        /// original.
        /// </summary>
        public override WindowArea Clone() {
            RootArea rootClone = (RootArea)base.Clone();
            if (TemplateHeight != null)
                rootClone.TemplateHeight = TemplateHeight.Clone();
            if (TemplateWidth != null)
                rootClone.TemplateWidth = TemplateWidth.Clone();
            return rootClone;
        }
    }
}
