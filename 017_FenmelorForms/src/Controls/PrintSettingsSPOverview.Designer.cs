using Fenmelor.Forms.UntisGrid;

namespace Fenmelor.Forms.Controls
{
    partial class PrintSettingsSPOverview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintSettingsSPOverview));
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.GroupBoxSelection = new System.Windows.Forms.GroupBox();
            this.BtnSelection = new GpButton();
            this.groupBoxBackgroundImage = new System.Windows.Forms.GroupBox();
            this.btnPicturePlacementMode = new ToggleButton();
            this.toggleButtonBackgroundImage = new ToggleButtonWithLabel();
            this.toggleButtonPageHeadline = new ToggleButtonWithLabel();
            this.toggleButtonLegend = new ToggleButtonWithLabel();
            this.toggleButtonAbsenceHeader = new ToggleButtonWithLabel();
            this.draggableIconInlineHeader = new DragDropCanvasWithLabel();
            this.flowLayoutPanelOptimizeTTSize = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOptimizeTTSize = new GpButton();
            this.labelOptimizeTTSize = new System.Windows.Forms.Label();
            this.GroupBoxSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSelection)).BeginInit();
            this.groupBoxBackgroundImage.SuspendLayout();
            this.flowLayoutPanelOptimizeTTSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOptimizeTTSize)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName(0, "DragMe");
            this.imageListIcons.Images.SetKeyName(1, "DragMeChecked");
            this.imageListIcons.Images.SetKeyName(2, "NotExisting");
            this.imageListIcons.Images.SetKeyName(3, "imgAbsHeader");
            this.imageListIcons.Images.SetKeyName(4, "imgAbsHeaderChecked");
            this.imageListIcons.Images.SetKeyName(5, "imgLegend");
            this.imageListIcons.Images.SetKeyName(6, "imgLegendChecked");
            this.imageListIcons.Images.SetKeyName(7, "imgPageHeader");
            this.imageListIcons.Images.SetKeyName(8, "imgPageHeaderChecked");
            this.imageListIcons.Images.SetKeyName(9, "imgInlineHeader");
            this.imageListIcons.Images.SetKeyName(10, "imgInlineHeaderChecked");
            this.imageListIcons.Images.SetKeyName(11, "imgOpenFile");
            // 
            // GroupBoxSelection
            // 
            this.GroupBoxSelection.Controls.Add(this.BtnSelection);
            this.GroupBoxSelection.Location = new System.Drawing.Point(3, 3);
            this.GroupBoxSelection.Name = "GroupBoxSelection";
            this.GroupBoxSelection.Size = new System.Drawing.Size(136, 50);
            this.GroupBoxSelection.TabIndex = 19;
            this.GroupBoxSelection.TabStop = false;
            this.GroupBoxSelection.Text = "$Auswahl";
            // 
            // BtnSelection
            // 
            this.BtnSelection.Location = new System.Drawing.Point(6, 19);
            this.BtnSelection.Name = "BtnSelection";
            this.BtnSelection.Size = new System.Drawing.Size(124, 23);
            this.BtnSelection.TabIndex = 0;
            this.BtnSelection.Text = "$Auswahl";
            this.BtnSelection.Click += new System.EventHandler(this.OnClickSelection);
            // 
            // groupBoxBackgroundImage
            // 
            this.groupBoxBackgroundImage.Controls.Add(this.btnPicturePlacementMode);
            this.groupBoxBackgroundImage.Controls.Add(this.toggleButtonBackgroundImage);
            this.groupBoxBackgroundImage.Location = new System.Drawing.Point(3, 416);
            this.groupBoxBackgroundImage.Name = "groupBoxBackgroundImage";
            this.groupBoxBackgroundImage.Size = new System.Drawing.Size(213, 111);
            this.groupBoxBackgroundImage.TabIndex = 23;
            this.groupBoxBackgroundImage.TabStop = false;
            this.groupBoxBackgroundImage.Text = "%Hintergrundbild";
            // 
            // btnPicturePlacementMode
            // 
            this.btnPicturePlacementMode.ButtonSize = new System.Drawing.Size(201, 27);
            this.btnPicturePlacementMode.ButtonText = "%Txt";
            this.btnPicturePlacementMode.Checked = false;
            this.btnPicturePlacementMode.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnPicturePlacementMode.CheckedImage")));
            this.btnPicturePlacementMode.Location = new System.Drawing.Point(6, 73);
            this.btnPicturePlacementMode.Name = "btnPicturePlacementMode";
            this.btnPicturePlacementMode.Size = new System.Drawing.Size(201, 27);
            this.btnPicturePlacementMode.TabIndex = 24;
            this.btnPicturePlacementMode.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("btnPicturePlacementMode.UncheckedImage")));
            this.btnPicturePlacementMode.Click += new System.EventHandler(this.OnClickPicturePlacementMode);
            // 
            // toggleButtonBackgroundImage
            // 
            this.toggleButtonBackgroundImage.BackColor = System.Drawing.Color.Transparent;
            this.toggleButtonBackgroundImage.ButtonEnabled = true;
            this.toggleButtonBackgroundImage.ButtonSize = new System.Drawing.Size(52, 52);
            this.toggleButtonBackgroundImage.CheckedImage = ((System.Drawing.Image)(resources.GetObject("toggleButtonBackgroundImage.CheckedImage")));
            this.toggleButtonBackgroundImage.Location = new System.Drawing.Point(6, 15);
            this.toggleButtonBackgroundImage.Name = "toggleButtonBackgroundImage";
            this.toggleButtonBackgroundImage.Pressed = false;
            this.toggleButtonBackgroundImage.Size = new System.Drawing.Size(196, 52);
            this.toggleButtonBackgroundImage.TabIndex = 22;
            this.toggleButtonBackgroundImage.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("toggleButtonBackgroundImage.UncheckedImage")));
            // 
            // toggleButtonPageHeadline
            // 
            this.toggleButtonPageHeadline.BackColor = System.Drawing.Color.Transparent;
            this.toggleButtonPageHeadline.ButtonEnabled = true;
            this.toggleButtonPageHeadline.ButtonSize = new System.Drawing.Size(52, 52);
            this.toggleButtonPageHeadline.CheckedImage = ((System.Drawing.Image)(resources.GetObject("toggleButtonPageHeadline.CheckedImage")));
            this.toggleButtonPageHeadline.Location = new System.Drawing.Point(9, 301);
            this.toggleButtonPageHeadline.Name = "toggleButtonPageHeadline";
            this.toggleButtonPageHeadline.Pressed = false;
            this.toggleButtonPageHeadline.Size = new System.Drawing.Size(196, 52);
            this.toggleButtonPageHeadline.TabIndex = 21;
            this.toggleButtonPageHeadline.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("toggleButtonPageHeadline.UncheckedImage")));
            // 
            // toggleButtonLegend
            // 
            this.toggleButtonLegend.BackColor = System.Drawing.Color.Transparent;
            this.toggleButtonLegend.ButtonEnabled = true;
            this.toggleButtonLegend.ButtonSize = new System.Drawing.Size(52, 52);
            this.toggleButtonLegend.CheckedImage = ((System.Drawing.Image)(resources.GetObject("toggleButtonLegend.CheckedImage")));
            this.toggleButtonLegend.Location = new System.Drawing.Point(9, 185);
            this.toggleButtonLegend.Name = "toggleButtonLegend";
            this.toggleButtonLegend.Pressed = false;
            this.toggleButtonLegend.Size = new System.Drawing.Size(196, 52);
            this.toggleButtonLegend.TabIndex = 20;
            this.toggleButtonLegend.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("toggleButtonLegend.UncheckedImage")));
            // 
            // toggleButtonAbsenceHeader
            // 
            this.toggleButtonAbsenceHeader.BackColor = System.Drawing.Color.Transparent;
            this.toggleButtonAbsenceHeader.ButtonEnabled = true;
            this.toggleButtonAbsenceHeader.ButtonSize = new System.Drawing.Size(52, 52);
            this.toggleButtonAbsenceHeader.CheckedImage = ((System.Drawing.Image)(resources.GetObject("toggleButtonAbsenceHeader.CheckedImage")));
            this.toggleButtonAbsenceHeader.Location = new System.Drawing.Point(9, 243);
            this.toggleButtonAbsenceHeader.Name = "toggleButtonAbsenceHeader";
            this.toggleButtonAbsenceHeader.Pressed = false;
            this.toggleButtonAbsenceHeader.Size = new System.Drawing.Size(196, 52);
            this.toggleButtonAbsenceHeader.TabIndex = 5;
            this.toggleButtonAbsenceHeader.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("toggleButtonAbsenceHeader.UncheckedImage")));
            // 
            // draggableIconInlineHeader
            // 
            this.draggableIconInlineHeader.CanvasBackColor = System.Drawing.Color.Transparent;
            this.draggableIconInlineHeader.CanvasName = "dragDropCanvas";
            this.draggableIconInlineHeader.Location = new System.Drawing.Point(3, 120);
            this.draggableIconInlineHeader.Name = "draggableIconInlineHeader";
            this.draggableIconInlineHeader.Size = new System.Drawing.Size(196, 59);
            this.draggableIconInlineHeader.TabIndex = 2;
            // 
            // flowLayoutPanelOptimizeTTSize
            // 
            this.flowLayoutPanelOptimizeTTSize.Controls.Add(this.btnOptimizeTTSize);
            this.flowLayoutPanelOptimizeTTSize.Controls.Add(this.labelOptimizeTTSize);
            this.flowLayoutPanelOptimizeTTSize.Location = new System.Drawing.Point(3, 59);
            this.flowLayoutPanelOptimizeTTSize.Name = "flowLayoutPanelOptimizeTTSize";
            this.flowLayoutPanelOptimizeTTSize.Size = new System.Drawing.Size(202, 55);
            this.flowLayoutPanelOptimizeTTSize.TabIndex = 38;
            // 
            // btnOptimizeTTSize
            // 
            this.btnOptimizeTTSize.Image = ValbeRaResource.TimetableOptimizeSize_48x48;
            this.btnOptimizeTTSize.Location = new System.Drawing.Point(3, 3);
            this.btnOptimizeTTSize.Name = "btnOptimizeTTSize";
            this.btnOptimizeTTSize.Size = new System.Drawing.Size(50, 50);
            this.btnOptimizeTTSize.TabIndex = 36;
            this.btnOptimizeTTSize.Click += new System.EventHandler(this.OnOptimizeTimetableSizeClicked);
            // 
            // labelOptimizeTTSize
            // 
            this.labelOptimizeTTSize.Location = new System.Drawing.Point(59, 0);
            this.labelOptimizeTTSize.Name = "labelOptimizeTTSize";
            this.labelOptimizeTTSize.Size = new System.Drawing.Size(137, 55);
            this.labelOptimizeTTSize.TabIndex = 37;
            this.labelOptimizeTTSize.Text = "$Optimize TT Size";
            this.labelOptimizeTTSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PrintSettingsSPOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.Controls.Add(this.flowLayoutPanelOptimizeTTSize);
            this.Controls.Add(this.groupBoxBackgroundImage);
            this.Controls.Add(this.toggleButtonPageHeadline);
            this.Controls.Add(this.toggleButtonLegend);
            this.Controls.Add(this.GroupBoxSelection);
            this.Controls.Add(this.toggleButtonAbsenceHeader);
            this.Controls.Add(this.draggableIconInlineHeader);
            this.Name = "PrintSettingsSPOverview";
            this.Size = new System.Drawing.Size(219, 541);
            this.GroupBoxSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnSelection)).EndInit();
            this.groupBoxBackgroundImage.ResumeLayout(false);
            this.flowLayoutPanelOptimizeTTSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnOptimizeTTSize)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageListIcons;
        private DragDropCanvasWithLabel draggableIconInlineHeader;
        private ToggleButtonWithLabel toggleButtonAbsenceHeader;
        public System.Windows.Forms.GroupBox GroupBoxSelection;
        public GpButton BtnSelection;
        private ToggleButtonWithLabel toggleButtonLegend;
        private ToggleButtonWithLabel toggleButtonPageHeadline;
        private ToggleButtonWithLabel toggleButtonBackgroundImage;
        private System.Windows.Forms.GroupBox groupBoxBackgroundImage;
        private ToggleButton btnPicturePlacementMode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOptimizeTTSize;
        public GpButton btnOptimizeTTSize;
        private System.Windows.Forms.Label labelOptimizeTTSize;
    }
}
