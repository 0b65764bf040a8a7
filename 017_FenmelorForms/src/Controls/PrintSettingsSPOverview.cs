/*
 * Hosts print settings for an overview: a selection button, a timetable-size button, and toggle or
 * drag controls for the legend, absence header, page headline, inline header and background image.
 * Callers set the visibility properties and then call InitPositions to restack whatever is shown.
 * The Get accessors hand out inner controls only while they are visible. The three Click events
 * pass inner button clicks on to the host.
 */
using Fenmelor.Forms.UntisGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Lingua;
namespace Fenmelor.Forms.Controls
{
    public partial class PrintSettingsSPOverview : UserControl
    {
        public PrintSettingsSPOverview()
        {
            // InitializeComponent must run first, because it creates every child control that the
            // following lines localize and give images to.
            InitializeComponent();
            this.BackColor = ColorStore.ThemeBkColor;
            groupBoxBackgroundImage.Text = LingNet.Instance.Txt(50209, 1);
            labelOptimizeTTSize.Text = LingNet.Instance.Txt(50210, 1);
            BtnSelection.Text = LingNet.Instance.Txt(12906, 2);//Auswahl
            toggleButtonPageHeadline.CheckedImage = imageListIcons.Images["imgPageHeaderChecked"];
            toggleButtonPageHeadline.UncheckedImage = imageListIcons.Images["imgPageHeader"];
            toggleButtonAbsenceHeader.CheckedImage = imageListIcons.Images["imgAbsHeaderChecked"];
            toggleButtonAbsenceHeader.UncheckedImage = imageListIcons.Images["imgAbsHeader"];
            toggleButtonLegend.CheckedImage = imageListIcons.Images["imgLegendChecked"];
            toggleButtonLegend.UncheckedImage = imageListIcons.Images["imgLegend"];
            // Only the unchecked image comes from the list. The checked image of the background
            // toggle is supplied later through SetToggleButtonBackgroundImagePicture.
            toggleButtonBackgroundImage.UncheckedImage = imageListIcons.Images["imgOpenFile"];
            btnPicturePlacementMode.ButtonText = LingNet.Instance.Txt(50209, 3);// Bild platzieren
        }

        /// <summary>
        /// Stacks the visible controls top-down in a fixed order below the selection box and skips
        /// hidden ones, so no gaps remain. Hidden controls keep their old location.
        /// </summary>
        public void InitPositions()
        {
            int y = this.GroupBoxSelection.Location.Y;
            int x = this.GroupBoxSelection.Location.X;
            // Example: with the designer layout the box sits at y 3 with height 50, so stacking
            // starts at 3 + 50 + 5 = 58. If the box is hidden, stacking starts at 3.
            if (this.GroupBoxSelection.Visible)
                y += this.GroupBoxSelection.Height + 5;

            List<Control> list = new List<Control>();
            if (this.OptimizeTimetableSizeButtonVisible)
                list.Add(this.flowLayoutPanelOptimizeTTSize);
            if (this.draggableIconInlineHeader.Visible)
                list.Add(this.draggableIconInlineHeader);
            if (this.toggleButtonLegend.Visible)
                list.Add(this.toggleButtonLegend);
            if (this.toggleButtonAbsenceHeader.Visible)
                list.Add(this.toggleButtonAbsenceHeader);
            if (this.toggleButtonPageHeadline.Visible)
                list.Add(this.toggleButtonPageHeadline);
            if (this.groupBoxBackgroundImage.Visible)
                list.Add(this.groupBoxBackgroundImage);
            foreach (var control in list)
            {
                // The y returned by SetYPos becomes the start for the next control, so each
                // placement feeds the following one. 5 is the spacing passed to both helpers.
                y = Utils.SetYPos(control, y, 5);
                Utils.SetXPos(control, x, 5);
            }
        }

        public bool PicturePlacementButtonEnabled
        {
            get => btnPicturePlacementMode.Enabled;
            set
            {
                btnPicturePlacementMode.Enabled = value;
            }
        }

        public bool PicturePlacementButtonPressed
        {
            get => btnPicturePlacementMode.Checked;
            set
            {
                btnPicturePlacementMode.Checked = value;
            }
        }
        public bool PicturePlacementMode
        {
            get
            {
                // True only when the background toggle is visible, its Text is non-empty and the
                // placement button is checked. Failing any one of these gives false.
                if (!BackgroundImageVisible) return false;
                return toggleButtonBackgroundImage.Text.Length != 0 && btnPicturePlacementMode.Checked;
            }
        }

        /// <summary>
        /// Sets only the checked image. The unchecked one stays the open-file icon assigned in the
        /// constructor.
        /// </summary>
        public void SetToggleButtonBackgroundImagePicture(Image img)
        {
            toggleButtonBackgroundImage.CheckedImage = img;
        }

        public string TextSelection
        {
            get => GroupBoxSelection.Text;
            set => GroupBoxSelection.Text = value;
        }

        public bool OptimizeTimetableSizeButtonVisible
        {
            get => flowLayoutPanelOptimizeTTSize.Visible;
            set => flowLayoutPanelOptimizeTTSize.Visible = value;
        }

        /// <summary>
        /// These accessors return null while their control is hidden, so callers must check for
        /// null before using the result.
        /// </summary>
        public ToggleButtonWithLabel GetToggleButtonLegend()
        {
            return toggleButtonLegend.Visible ? toggleButtonLegend : null;
        }

        public DragDropCanvasWithLabel GetDragDropIconInlineHeader()
        {
            return draggableIconInlineHeader.Visible ? draggableIconInlineHeader : null;
        }

        public ToggleButtonWithLabel GetToggleButtonAbsenceHeader()
        {
            return AbsenceHeaderVisible ? toggleButtonAbsenceHeader : null;
        }

        public ToggleButtonWithLabel GetToggleButtonPageHeadline()
        {
            return PageHeadlineVisible ? toggleButtonPageHeadline : null;
        }

        public ToggleButtonWithLabel GetToggleButtonBackgroundImage()
        {
            return BackgroundImageVisible ? toggleButtonBackgroundImage : null;
        }

        public bool AbsenceHeaderVisible
        {
            get => toggleButtonAbsenceHeader.Visible;
            set => toggleButtonAbsenceHeader.Visible = value;
        }

        public bool PageHeadlineVisible
        {
            get => toggleButtonPageHeadline.Visible;
            set => toggleButtonPageHeadline.Visible = value;
        }

        public bool BackgroundImageVisible
        {
            get => toggleButtonBackgroundImage.Visible;
            set => toggleButtonBackgroundImage.Visible = value;
        }
        /// <summary>
        /// Returns the list object itself, so changes the caller makes to its images also change
        /// the icons this control draws from.
        /// </summary>
        public ImageList GetImageList()
        {
            return imageListIcons;
        }


        /// <summary>
        /// Each handler passes the inner button on as sender, not this control. The ?. skips the
        /// call when no handler is attached.
        /// </summary>
        public event EventHandler ClickPicturePlacementMode;
        private void OnClickPicturePlacementMode(object sender, EventArgs e)
        {
            ClickPicturePlacementMode?.Invoke(sender, e);
        }

        public event EventHandler ClickSelection;
        private void OnClickSelection(object sender, EventArgs e)
        {
            ClickSelection?.Invoke(sender, e);
        }

        public event EventHandler OptimizeTimetableSizeClicked;
        private void OnOptimizeTimetableSizeClicked(object sender, EventArgs e)
        {
            OptimizeTimetableSizeClicked?.Invoke(sender, e);
        }
    }
}
