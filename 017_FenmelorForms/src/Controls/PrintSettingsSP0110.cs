/*
 * Hosts a column of print-setting controls: a selection group, a size-optimizing button, six
 * draggable icons, a day-text toggle, a background-image group and a door-sign check box. Callers
 * switch parts on or off through the Visible properties and then call InitPositions, which stacks
 * only the visible parts top-down so hidden ones leave no gap. The Get methods hand out a control
 * only while it is visible and return null otherwise. The click handlers wired in the designer
 * part raise matching public events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Lingua;
namespace Fenmelor.Forms.Controls
{
    public partial class PrintSettingsSP0110 : System.Windows.Forms.UserControl
    {
        public PrintSettingsSP0110() {
            // Must come first, since every following line reads controls that InitializeComponent
            // creates.
            this.InitializeComponent();
            this.BackColor = ColorStore.ThemeBkColor;
            this.BtnSelection.Text          = LingNet.Instance.Txt(12906, 2);
            this.groupBoxBackgroundImage.Text = LingNet.Instance.Txt(50209, 1);
            this.checkBoxDoorSignMode.Text = LingNet.Instance.Txt(19062, 5);     // Klassentuerschild
            this.labelOptimizeTTSize.Text = LingNet.Instance.Txt(50210, 1);
            // Only the unchecked image of the background toggle is set here, so its checked image
            // stays the designer one until SetToggleButtonBackgroundImagePicture supplies another.
            // The lookups use key names assigned to the image list in the designer part.
            this.toggleButtonBackgroundImage.UncheckedImage = this.imageListIcons.Images["imgOpenFile"];
            this.toggleButtonDayText.CheckedImage = this.imageListIcons.Images["imgDayTextChecked"];
            this.toggleButtonDayText.UncheckedImage = this.imageListIcons.Images["imgDayText"];
            this.btnPicturePlacementMode.ButtonText = LingNet.Instance.Txt(50209, 3);
        }

        /// <summary>
        /// Sets up the coordinates of all components depending on the visibility.
        /// </summary>
        public void InitPositions() {
            // Stacking starts at the selection group's corner, (3, 3) in the designer layout, and
            // every visible control is aligned to that X.
            int YPos = this.GroupBoxSelection.Location.Y;
            int XPos = this.GroupBoxSelection.Location.X;

            // With the group visible and 50 high, the first stacked control starts at 3 + 50 + 5 =
            // 58; with the group hidden, it starts at 3.
            if (this.GroupBoxSelection.Visible) {
                YPos += this.GroupBoxSelection.Height + 5;
            }

            // The order of these checks sets the top-to-bottom order on screen, not the designer
            // order. Controls left out keep their old location but are hidden.
            List<Control> tmpControls = new List<Control>();
            if (this.OptimizeTimetableSizeButtonVisible) { tmpControls.Add(this.flowLayoutPanelOptimizeTTSize); }
            if (this.LessonVisible) { tmpControls.Add(this.draggableIconLesson); }
            if (this.LegendVisible) { tmpControls.Add(this.draggableIconLegend); }
            if (this.AbbrevVisible) { tmpControls.Add(this.draggableIconAbbrev); }
            if (this.ClaTeaSubVisible) { tmpControls.Add(this.draggableIconClaTeaSub); }
            if (this.AdditionalTTVisible) { tmpControls.Add(this.draggableIconAdditionalTT); }
            if (this.ElementTextVisible) { tmpControls.Add(this.draggableIconElementText); }
            if (this.DayTextButtonVisible) { tmpControls.Add(this.toggleButtonDayText); }
            if (this.BackgroundImageVisible) { tmpControls.Add(this.groupBoxBackgroundImage); }
            if (this.CheckboxDoorSignModeVisible) { tmpControls.Add(this.checkBoxDoorSignMode); }

            // Each call places the control at YPos with 5 passed as spacing and returns the
            // position for the next one, so YPos accumulates down the list.
            foreach (Control control in tmpControls) {
                YPos = Utils.SetYPos(control, YPos, 5);
                Utils.SetXPos(control, XPos, 5);
            }
        }

        /// <summary>
        /// Change the Picture.
        /// </summary>
        public void SetToggleButtonBackgroundImagePicture(Image img) {
            // Sets only the checked image; the unchecked image is the open-file icon set in the
            // constructor.
            this.toggleButtonBackgroundImage.CheckedImage = img;
        }

        /// <summary>
        /// Sets the enabled state of the picture placement mode button.
        /// </summary>
        public bool PicturePlacementButtonEnabled {
            set { this.btnPicturePlacementMode.Enabled = value; }
            get { return this.btnPicturePlacementMode.Enabled; }
        }

        /// <summary>
        /// Sets the checked state of the picture placement mode button.
        /// </summary>
        public bool PicturePlacementButtonPressed {
            set { this.btnPicturePlacementMode.Checked = value; }
            get { return this.btnPicturePlacementMode.Checked; }
        }

        public bool PicturePlacementMode {
            get {
                // Placement mode counts only when the background group is shown and the toggle
                // carries text; otherwise the pressed state of the placement button is ignored.
                if (!this.BackgroundImageVisible) { return false; }
                if (this.toggleButtonBackgroundImage.Text.Length == 0) { return false; }
                return this.btnPicturePlacementMode.Checked;
            }
        }

        /// <summary>
        /// Each Visible getter in this class reads Control.Visible, which in WinForms is false
        /// while this control or any parent is hidden. It can therefore read false even right after
        /// being set true, and InitPositions and the Get methods rely on these getters.
        /// </summary>
        public bool LessonVisible {
            set { this.draggableIconLesson.Visible = value; }
            get { return this.draggableIconLesson.Visible; }
        }
        public bool ClaTeaSubVisible {
            set { this.draggableIconClaTeaSub.Visible = value; }
            get { return this.draggableIconClaTeaSub.Visible; }
        }
        public bool AdditionalTTVisible {
            set { this.draggableIconAdditionalTT.Visible = value; }
            get { return this.draggableIconAdditionalTT.Visible; }
        }
        public bool LegendVisible {
            set { this.draggableIconLegend.Visible = value; }
            get { return this.draggableIconLegend.Visible; }
        }
        public bool AbbrevVisible {
            set { this.draggableIconAbbrev.Visible = value; }
            get { return this.draggableIconAbbrev.Visible; }
        }
        public bool ElementTextVisible {
            set { this.draggableIconElementText.Visible = value; }
            get { return this.draggableIconElementText.Visible; }
        }
        public bool DayTextButtonVisible {
            set { this.toggleButtonDayText.Visible = value; }
            get { return this.toggleButtonDayText.Visible; }
        }
        /// <summary>
        /// Shows or hides the toggle, the placement button and their group together. The getter
        /// reads only the toggle, which sits inside the group and so also reads hidden when the
        /// group is.
        /// </summary>
        public bool BackgroundImageVisible {
            set {
                this.toggleButtonBackgroundImage.Visible = value;
                this.btnPicturePlacementMode.Visible = value;
                this.groupBoxBackgroundImage.Visible = value;
            }
            get { return this.toggleButtonBackgroundImage.Visible; }
        }
        public bool CheckboxDoorSignModeVisible {
            set { this.checkBoxDoorSignMode.Visible = value; }
            get { return this.checkBoxDoorSignMode.Visible; }
        }
        public bool OptimizeTimetableSizeButtonVisible {
            set { this.flowLayoutPanelOptimizeTTSize.Visible = value; }
            get { return this.flowLayoutPanelOptimizeTTSize.Visible; }
        }

        public String TextSelection {
            set { this.GroupBoxSelection.Text = value; }
            get { return this.GroupBoxSelection.Text; }
        }

        public bool DoorsignModeChecked {
            set { this.checkBoxDoorSignMode.Checked = value; }
            get { return this.checkBoxDoorSignMode.Checked; }
        }

        /// <summary>
        /// Returns null when the icon is hidden, so callers must check for null; the same holds for
        /// every Get method below except GetImageList.
        /// </summary>
        public DragDropCanvasWithLabel GetDragDropIconLegend() {
            if (this.LegendVisible) { return this.draggableIconLegend; }
            return null;
        }
        public DragDropCanvasWithLabel GetDragDropIconAbbrev() {
            if (this.AbbrevVisible) { return this.draggableIconAbbrev; }
            return null;
        }
        public DragDropCanvasWithLabel GetDragDropIconLesson() {
            if (this.LessonVisible) { return this.draggableIconLesson; }
            return null;
        }
        public DragDropCanvasWithLabel GetDragDropIconClaTeaSub() {
            if (this.ClaTeaSubVisible) { return this.draggableIconClaTeaSub; }
            return null;
        }
        public DragDropCanvasWithLabel GetDragDropIconAdditionalTT() {
            if (this.AdditionalTTVisible) { return this.draggableIconAdditionalTT; }
            return null;
        }

        public DragDropCanvasWithLabel GetDragDropIconElementText() {
            if (this.ElementTextVisible) { return this.draggableIconElementText; }
            return null;
        }

        public ToggleButtonWithLabel GetToggleButtonDayText() {
            if (this.DayTextButtonVisible) { return this.toggleButtonDayText; }
            return null;
        }

        public ToggleButtonWithLabel GetToggleButtonBackgroundImage() {
            if (this.BackgroundImageVisible) { return this.toggleButtonBackgroundImage; }
            return null;
        }

        /// <summary>
        /// Returns the icon list itself, with images keyed by the names set in the designer part.
        /// </summary>
        public ImageList GetImageList() {
            return this.imageListIcons;
        }

        public event EventHandler ClickPicInForeground;
        private void OnClickPicInForeground(object sender, EventArgs e) {
            if (this.ClickPicInForeground != null) {
                this.ClickPicInForeground(sender, e);
            }
        }

        public event EventHandler ClickPicturePlacementMode;
        /// <summary>
        /// Passes the inner button on as sender, so subscribers receive that button rather than
        /// this user control; the other forwarding handlers do the same with their own controls.
        /// </summary>
        private void OnClickPicturePlacementMode(object sender, EventArgs e) {
            if (this.ClickPicturePlacementMode != null) {
                this.ClickPicturePlacementMode(sender, e);
            }
        }

        public event EventHandler ClickSelection;
        private void OnClickSelection(object sender, EventArgs e) {
            if (this.ClickSelection != null) {
                this.ClickSelection(sender, e);
            }
        }

        public event EventHandler DoorsignModeCheckClicked;
        private void OnDoorsignModeCheckClicked(object sender, EventArgs e) {
            if (this.DoorsignModeCheckClicked != null) {
                this.DoorsignModeCheckClicked(sender, e);
            }
        }

        public event EventHandler OptimizeTimetableSizeClicked;

        private void OnOptimizeTimetableSizeClicked(object sender, EventArgs e) {
            // Same forwarding as the handlers above, written with the null-conditional operator;
            // with no subscriber, nothing happens.
            OptimizeTimetableSizeClicked?.Invoke(sender, e);
        }
    }
}
