namespace Fenmelor.Forms.Controls
{
    partial class PrintSettingsSP0110
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintSettingsSP0110));
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.GroupBoxSelection = new System.Windows.Forms.GroupBox();
            this.BtnSelection = new GpButton();
            this.groupBoxBackgroundImage = new System.Windows.Forms.GroupBox();
            this.btnPicturePlacementMode = new ToggleButton();
            this.toggleButtonBackgroundImage = new ToggleButtonWithLabel();
            this.checkBoxDoorSignMode = new System.Windows.Forms.CheckBox();
            this.btnOptimizeTTSize = new GpButton();
            this.flowLayoutPanelOptimizeTTSize = new System.Windows.Forms.FlowLayoutPanel();
            this.labelOptimizeTTSize = new System.Windows.Forms.Label();
            this.toggleButtonDayText = new ToggleButtonWithLabel();
            this.draggableIconAdditionalTT = new DragDropCanvasWithLabel();
            this.draggableIconClaTeaSub = new DragDropCanvasWithLabel();
            this.draggableIconLesson = new DragDropCanvasWithLabel();
            this.draggableIconAbbrev = new DragDropCanvasWithLabel();
            this.draggableIconLegend = new DragDropCanvasWithLabel();
            this.draggableIconElementText = new DragDropCanvasWithLabel();
            this.GroupBoxSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSelection)).BeginInit();
            this.groupBoxBackgroundImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOptimizeTTSize)).BeginInit();
            this.flowLayoutPanelOptimizeTTSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName(0, "DragMe");
            this.imageListIcons.Images.SetKeyName(1, "DragMeChecked");
            this.imageListIcons.Images.SetKeyName(2, "NotExisting");
            this.imageListIcons.Images.SetKeyName(3, "imgAbbrev");
            this.imageListIcons.Images.SetKeyName(4, "imgAbbrevChecked");
            this.imageListIcons.Images.SetKeyName(5, "imgLegend");
            this.imageListIcons.Images.SetKeyName(6, "imgLegendChecked");
            this.imageListIcons.Images.SetKeyName(7, "imgLesson");
            this.imageListIcons.Images.SetKeyName(8, "imgLessonChecked");
            this.imageListIcons.Images.SetKeyName(9, "imgOpenFile");
            this.imageListIcons.Images.SetKeyName(10, "imgClaTeaSub");
            this.imageListIcons.Images.SetKeyName(11, "imgClaTeaSubChecked");
            this.imageListIcons.Images.SetKeyName(12, "imgTTCla");
            this.imageListIcons.Images.SetKeyName(13, "imgTTClaChecked");
            this.imageListIcons.Images.SetKeyName(14, "imgTTTea");
            this.imageListIcons.Images.SetKeyName(15, "imgTTTeaChecked");
            this.imageListIcons.Images.SetKeyName(16, "imgDayText");
            this.imageListIcons.Images.SetKeyName(17, "imgDayTextChecked");
            this.imageListIcons.Images.SetKeyName(20, "imgElementText");
            this.imageListIcons.Images.SetKeyName(21, "imgElementTextChecked");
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
            this.BtnSelection.BackColor = System.Drawing.Color.White;
            this.BtnSelection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSelection.Location = new System.Drawing.Point(6, 19);
            this.BtnSelection.Name = "BtnSelection";
            this.BtnSelection.Size = new System.Drawing.Size(124, 23);
            this.BtnSelection.TabIndex = 0;
            this.BtnSelection.Text = "$Auswahl";
            this.BtnSelection.UseVisualStyleBackColor = false;
            this.BtnSelection.Click += new System.EventHandler(this.OnClickSelection);
            // 
            // groupBoxBackgroundImage
            // 
            this.groupBoxBackgroundImage.Controls.Add(this.btnPicturePlacementMode);
            this.groupBoxBackgroundImage.Controls.Add(this.toggleButtonBackgroundImage);
            this.groupBoxBackgroundImage.Location = new System.Drawing.Point(2, 629);
            this.groupBoxBackgroundImage.Name = "groupBoxBackgroundImage";
            this.groupBoxBackgroundImage.Size = new System.Drawing.Size(213, 111);
            this.groupBoxBackgroundImage.TabIndex = 24;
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
            this.btnPicturePlacementMode.TabIndex = 23;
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
            // checkBoxDoorSignMode
            // 
            this.checkBoxDoorSignMode.Location = new System.Drawing.Point(8, 746);
            this.checkBoxDoorSignMode.Name = "checkBoxDoorSignMode";
            this.checkBoxDoorSignMode.Size = new System.Drawing.Size(207, 17);
            this.checkBoxDoorSignMode.TabIndex = 27;
            this.checkBoxDoorSignMode.Text = "%DoorSignMode";
            this.checkBoxDoorSignMode.UseVisualStyleBackColor = true;
            this.checkBoxDoorSignMode.Click += new System.EventHandler(this.OnDoorsignModeCheckClicked);
            // 
            // btnOptimizeTTSize
            // 
            this.btnOptimizeTTSize.BackColor = System.Drawing.Color.White;
            this.btnOptimizeTTSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOptimizeTTSize.Image = Fenmelor.Forms.ValbeRaResource.TimetableOptimizeSize_48x48;
            this.btnOptimizeTTSize.Location = new System.Drawing.Point(3, 3);
            this.btnOptimizeTTSize.Name = "btnOptimizeTTSize";
            this.btnOptimizeTTSize.Size = new System.Drawing.Size(50, 50);
            this.btnOptimizeTTSize.TabIndex = 36;
            this.btnOptimizeTTSize.UseVisualStyleBackColor = false;
            this.btnOptimizeTTSize.Click += new System.EventHandler(this.OnOptimizeTimetableSizeClicked);
            // 
            // flowLayoutPanelOptimizeTTSize
            // 
            this.flowLayoutPanelOptimizeTTSize.Controls.Add(this.btnOptimizeTTSize);
            this.flowLayoutPanelOptimizeTTSize.Controls.Add(this.labelOptimizeTTSize);
            this.flowLayoutPanelOptimizeTTSize.Location = new System.Drawing.Point(3, 59);
            this.flowLayoutPanelOptimizeTTSize.Name = "flowLayoutPanelOptimizeTTSize";
            this.flowLayoutPanelOptimizeTTSize.Size = new System.Drawing.Size(200, 55);
            this.flowLayoutPanelOptimizeTTSize.TabIndex = 37;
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
            // toggleButtonDayText
            // 
            this.toggleButtonDayText.BackColor = System.Drawing.Color.Transparent;
            this.toggleButtonDayText.ButtonEnabled = true;
            this.toggleButtonDayText.ButtonSize = new System.Drawing.Size(52, 52);
            this.toggleButtonDayText.CheckedImage = ((System.Drawing.Image)(resources.GetObject("toggleButtonDayText.CheckedImage")));
            this.toggleButtonDayText.Location = new System.Drawing.Point(7, 513);
            this.toggleButtonDayText.Name = "toggleButtonDayText";
            this.toggleButtonDayText.Pressed = false;
            this.toggleButtonDayText.Size = new System.Drawing.Size(196, 52);
            this.toggleButtonDayText.TabIndex = 28;
            this.toggleButtonDayText.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("toggleButtonDayText.UncheckedImage")));
            // 
            // draggableIconAdditionalTT
            // 
            this.draggableIconAdditionalTT.CanvasBackColor = System.Drawing.Color.Transparent;
            this.draggableIconAdditionalTT.CanvasName = "dragDropCanvas";
            this.draggableIconAdditionalTT.Location = new System.Drawing.Point(3, 382);
            this.draggableIconAdditionalTT.Name = "draggableIconAdditionalTT";
            this.draggableIconAdditionalTT.Size = new System.Drawing.Size(196, 59);
            this.draggableIconAdditionalTT.TabIndex = 26;
            // 
            // draggableIconClaTeaSub
            // 
            this.draggableIconClaTeaSub.CanvasBackColor = System.Drawing.Color.Transparent;
            this.draggableIconClaTeaSub.CanvasName = "dragDropCanvas";
            this.draggableIconClaTeaSub.Location = new System.Drawing.Point(3, 317);
            this.draggableIconClaTeaSub.Name = "draggableIconClaTeaSub";
            this.draggableIconClaTeaSub.Size = new System.Drawing.Size(196, 59);
            this.draggableIconClaTeaSub.TabIndex = 25;
            // 
            // draggableIconLesson
            // 
            this.draggableIconLesson.CanvasBackColor = System.Drawing.Color.Transparent;
            this.draggableIconLesson.CanvasName = "dragDropCanvas";
            this.draggableIconLesson.Location = new System.Drawing.Point(3, 123);
            this.draggableIconLesson.Name = "draggableIconLesson";
            this.draggableIconLesson.Size = new System.Drawing.Size(196, 59);
            this.draggableIconLesson.TabIndex = 6;
            // 
            // draggableIconAbbrev
            // 
            this.draggableIconAbbrev.CanvasBackColor = System.Drawing.Color.Transparent;
            this.draggableIconAbbrev.CanvasName = "dragDropCanvas";
            this.draggableIconAbbrev.Location = new System.Drawing.Point(3, 252);
            this.draggableIconAbbrev.Name = "draggableIconAbbrev";
            this.draggableIconAbbrev.Size = new System.Drawing.Size(196, 59);
            this.draggableIconAbbrev.TabIndex = 5;
            // 
            // draggableIconLegend
            // 
            this.draggableIconLegend.BackColor = System.Drawing.Color.Transparent;
            this.draggableIconLegend.CanvasBackColor = System.Drawing.Color.Transparent;
            this.draggableIconLegend.CanvasName = "dragDropCanvas";
            this.draggableIconLegend.Location = new System.Drawing.Point(3, 187);
            this.draggableIconLegend.Name = "draggableIconLegend";
            this.draggableIconLegend.Size = new System.Drawing.Size(196, 59);
            this.draggableIconLegend.TabIndex = 4;
            // 
            // draggableIconElementText
            // 
            this.draggableIconElementText.CanvasBackColor = System.Drawing.Color.Transparent;
            this.draggableIconElementText.CanvasName = "dragDropCanvas";
            this.draggableIconElementText.Location = new System.Drawing.Point(3, 447);
            this.draggableIconElementText.Name = "draggableIconElementText";
            this.draggableIconElementText.Size = new System.Drawing.Size(196, 59);
            this.draggableIconElementText.TabIndex = 38;
            // 
            // PrintSettingsSP0110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.draggableIconElementText);
            this.Controls.Add(this.flowLayoutPanelOptimizeTTSize);
            this.Controls.Add(this.toggleButtonDayText);
            this.Controls.Add(this.checkBoxDoorSignMode);
            this.Controls.Add(this.draggableIconAdditionalTT);
            this.Controls.Add(this.draggableIconClaTeaSub);
            this.Controls.Add(this.GroupBoxSelection);
            this.Controls.Add(this.draggableIconLesson);
            this.Controls.Add(this.draggableIconAbbrev);
            this.Controls.Add(this.draggableIconLegend);
            this.Controls.Add(this.groupBoxBackgroundImage);
            this.Name = "PrintSettingsSP0110";
            this.Size = new System.Drawing.Size(215, 759);
            this.GroupBoxSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnSelection)).EndInit();
            this.groupBoxBackgroundImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnOptimizeTTSize)).EndInit();
            this.flowLayoutPanelOptimizeTTSize.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.ImageList imageListIcons;
        private DragDropCanvasWithLabel draggableIconLegend;
        private DragDropCanvasWithLabel draggableIconAbbrev;
        private DragDropCanvasWithLabel draggableIconLesson;
        public System.Windows.Forms.GroupBox GroupBoxSelection;
        public GpButton BtnSelection;
        private System.Windows.Forms.GroupBox groupBoxBackgroundImage;
        private ToggleButtonWithLabel toggleButtonBackgroundImage;
        private ToggleButton btnPicturePlacementMode;
        private DragDropCanvasWithLabel draggableIconClaTeaSub;
        private DragDropCanvasWithLabel draggableIconAdditionalTT;
        private System.Windows.Forms.CheckBox checkBoxDoorSignMode;
        private ToggleButtonWithLabel toggleButtonDayText;
        public GpButton btnOptimizeTTSize;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOptimizeTTSize;
        private System.Windows.Forms.Label labelOptimizeTTSize;
        private DragDropCanvasWithLabel draggableIconElementText;
    }
}
