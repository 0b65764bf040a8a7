/*
 * A WinForms user control with two panes. The left pane holds a scrollable drag-and-drop canvas
 * under a page toolstrip. The right pane stacks print-settings views in a one-column table. The
 * constructor replaces the designer's z-index values, colours and placeholder texts after
 * InitializeComponent has built the controls. Callers add settings views through the Add methods,
 * then call SetInitialSplitterSize so the left pane takes the remaining width. Portrait and
 * landscape menu clicks are passed on as public events before the dropdown's image is swapped, and
 * a chosen background picture file is opened once only to record its pixel size.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.Controls
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class DragDropCanvasPreview : UserControl
    {
        /// <summary>
        /// Set by OpenBackgroundPictureFile as soon as the dialog returns OK, before the image is
        /// loaded; if loading throws, this holds the new path while backgroundPictureSize keeps its
        /// earlier value.
        /// </summary>
        private string backgroundPictureFile;
        private Size backgroundPictureSize;
        /// <summary>
        /// Public so owners can work on the canvas directly; the designer creates it and the
        /// constructor then changes its default z-indices.
        /// </summary>
        public DragDropCanvas m_DragDropCanvasPreview;
        /// <summary>
        /// One text block that is reused: AddDragDropPositionLabel puts it on the canvas,
        /// SetPositionLabelText fills it and RemoveDragDropPositionLabel takes it off.
        /// </summary>
        public System.Windows.Controls.TextBlock m_DragPositionText;
        /// <summary>
        /// Auto-scrolling host of the canvas; its scroll offsets are what GetLeftScrollPositionX/Y
        /// report.
        /// </summary>
        private Panel DragDropCanvasPanel;
        private IContainer components;
        private System.Windows.Forms.ToolStrip m_ToolStripPageChange;
        private ToolStripLabel m_LblPagePosition;
        public ToolStripButton m_ButtonPrev1;
        public ToolStripButton m_ButtonNext1;
        public ToolStripButton m_ButtonPrevN;
        public ToolStripButton m_ButtonNextN;
        private ImageList ImageListPreview;
        public GpContextMenuStrip contextMenuStripTemplate;

        private ToolStripDropDownButton dropDownPortraitLandscape;
        private ToolStripMenuItem itemPortrait;
        private ToolStripMenuItem itemLandscape;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Single-column table in the right pane; every Add method appends one new settings view to
        /// it.
        /// </summary>
        private TableLayoutPanel PanelPrintSettings;

        public DragDropCanvasPreview()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Overrides the designer's value of 1 for every kind so shapes stack in a fixed order:
            // text blocks 20, lines and polylines 15, images 10, rectangles and polygons 5. The
            // drag position label uses the text block value, so it draws above everything else.
            m_DragDropCanvasPreview.m_defaultZIndexLine = 15;
            m_DragDropCanvasPreview.m_defaultZIndexPolyLine = 15;
            m_DragDropCanvasPreview.m_defaultZIndexImage = 10;
            m_DragDropCanvasPreview.m_defaultZIndexRectangle = 5;
            m_DragDropCanvasPreview.m_defaultZIndexPolygon = 5;
            m_DragDropCanvasPreview.m_defaultZIndexTextblock = 20;

            var s = this.splitContainer1.Panel2.ClientSize.Width;
            m_DragPositionText = new System.Windows.Controls.TextBlock();

            // Theme colour replaces the fixed colour set in InitializeComponent, so these
            // assignments must come after that call.
            itemPortrait.BackColor = ColorStore.ThemeBkColor;
            itemLandscape.BackColor = ColorStore.ThemeBkColor;

            this.splitContainer1.Panel1.BackColor = ColorStore.ThemeBkColor;
            this.splitContainer1.Panel2.BackColor = ColorStore.ThemeBkColor;
            this.m_DragDropCanvasPreview.BackColor = ColorStore.ThemeBkColor;

            // The dropdown starts by showing the portrait item's image, matching the state after a
            // portrait click.
            SetToolstripImagePortrait();
            // Localised text and tooltip are fetched by number and index and replace the
            // designer's placeholder strings.
            this.itemPortrait.Text = LingNet.Instance.Txt(50384, 1);
			this.itemPortrait.ToolTipText = LingNet.Instance.Txt(50384, 2); 
			this.itemLandscape.Text = LingNet.Instance.Txt(50385, 1);
			this.itemLandscape.ToolTipText = LingNet.Instance.Txt(50385, 2);
        }
        public bool ToolstripButtonPortraitLandscapeVisible
        {
            get { return this.dropDownPortraitLandscape.Visible; }
            set { this.dropDownPortraitLandscape.Visible = value; }
        }

        public string TextBtnPortraitLandscape 
        { 
            get { return this.dropDownPortraitLandscape.Text; } 
            set { this.dropDownPortraitLandscape.Text = value; } 
        }

        public double FactorXCanvasToScreen()
        {
            return (m_DragDropCanvasPreview.FactorXCanvasToScreen());
        }

        public double FactorYCanvasToScreen()
        {
            return (m_DragDropCanvasPreview.FactorYCanvasToScreen());
        }

        /// <summary>
        /// The dropdown shows the image of whichever item was chosen last; the constructor and
        /// OnClickPortrait/OnClickLandscape call these.
        /// </summary>
        public void SetToolstripImagePortrait()
        {
            dropDownPortraitLandscape.Image = itemPortrait.Image;
        }

        public void SetToolstripImageLandscape()
        {
            dropDownPortraitLandscape.Image = itemLandscape.Image;
        }

        /// <summary>
        /// Repaints the canvas after scrolling; it is wired to both the left panel and the canvas
        /// host panel, for scroll and for mouse wheel.
        /// </summary>
        private void OnScrollCanvas(object sender, ScrollEventArgs e)
        {
            m_DragDropCanvasPreview.Refresh();
        }

        private void OnMouseWheelCanvas(object sender, MouseEventArgs e)
        {
            m_DragDropCanvasPreview.Refresh();
        }

        /// <summary>
        /// Places the splitter so that the right pane fits its widest settings view, which only
        /// works once the views have been added. Example: Width 610 and a widest right edge of 400
        /// give min(400, 305) = 305, and 610 - 305 - 45 = 260. With no views the right edge is 0
        /// and the distance becomes Width - 45.
        /// </summary>
        public void SetInitialSplitterSize()
        {
            var k = this.Controls.Count; 

            var maxWidth = 0;
            IEnumerator enumerator = this.PanelPrintSettings.Controls.GetEnumerator();
            while(enumerator.MoveNext())
            {
                var ctrl = (Control) enumerator.Current;
                maxWidth = Math.Max(maxWidth, ctrl.Location.X + ctrl.Size.Width);
            }
            // Capping at half the width keeps the canvas pane at least as wide as the settings
            // pane.
            maxWidth = Math.Min(maxWidth, this.Width / 2);

            var rightAdditionalMargin = 45;
            // Math.Max keeps the distance at least 1 when the control is narrower than the margin
            // plus the views.
            var leftSplitterWidth = Math.Max(1, this.Width - maxWidth - rightAdditionalMargin);

            splitContainer1.SplitterDistance = leftSplitterWidth;
        }

        /// <summary>
        /// Adds the label at canvas coordinates xPos/yPos with the text block z-index and blank
        /// text; it is meant to be paired with RemoveDragDropPositionLabel.
        /// </summary>
        public void AddDragDropPositionLabel(double xPos, double yPos)
        {
            this.m_DragDropCanvasPreview.Add(m_DragPositionText);
            System.Windows.Controls.Canvas.SetLeft(m_DragPositionText, xPos);
            System.Windows.Controls.Canvas.SetTop(m_DragPositionText, yPos);
            System.Windows.Controls.Panel.SetZIndex(m_DragPositionText, this.m_DragDropCanvasPreview.m_defaultZIndexTextblock);
            m_DragPositionText.Text = "";
        }

        public void RemoveDragDropPositionLabel()
        {
            // Returns early when the label is not on the canvas, so removal can be called when no
            // label is shown.
            if (!this.m_DragDropCanvasPreview.Contains(m_DragPositionText))
            {
                return;
            }
            m_DragPositionText.Text = "";
            this.m_DragDropCanvasPreview.Remove(m_DragPositionText);
        }

        public void SetPositionLabelText(int Position)
        {
            // Appends the unit to the whole number; for example 42 becomes "42 mm".
            m_DragPositionText.Text = Position.ToString() + " mm";
        }

        private void OnClickBtnNext1(object sender, EventArgs e)
        {
        }

        private void OnClickBtnPrev1(object sender, EventArgs e)
        {
        }

        private void OnClickBtnPrevN(object sender, EventArgs e)
        {
        }

        private void OnClickBtnNextN(object sender, EventArgs e)
        {
        }

        public void TXTButtonNext1(string Text)
        {
            m_ButtonNext1.Text = Text;
        }

        public void TXTButtonNextN(string Text)
        {
            m_ButtonNextN.Text = Text;
        }

        public void TXTButtonPrev1(string Text)
        {
            m_ButtonPrev1.Text = Text;
        }

        public void TXTButtonPrevN(string Text)
        {
            m_ButtonPrevN.Text = Text;
        }

        public void SetPagePositionText(string Text)
        {
            m_LblPagePosition.Text = Text;
        }

        /// <summary>
        /// Keeps the page toolstrip as wide as the left pane whenever that pane changes size.
        /// </summary>
        private void OnCanvasPreviewSizeChanged(object sender, EventArgs e)
        {
            var splitterWidth = splitContainer1.Panel1.ClientSize.Width;
            this.m_ToolStripPageChange.Width = splitterWidth;
        }

        /// <summary>
        /// Each Add method creates a new view, appends it to the table and returns it for the
        /// caller to set up; repeated calls add further instances. This view and the lesson view
        /// are anchored left and right, so they stretch with the column.
        /// </summary>
        public PrintSettingsListDru AddPrintSettingsListDru()
        {
            var PrintSettings = new PrintSettingsListDru();
            PrintSettings.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            PanelPrintSettings.Controls.Add(PrintSettings);
            return PrintSettings;
        }

        public PrintSettingsSubstView AddPrintSettingsSubstView()
        {
            var PrintSettings = new PrintSettingsSubstView();
            PanelPrintSettings.Controls.Add(PrintSettings);
            return PrintSettings;
        }

        public PrintSettingsMiscView AddPrintSettingsMiscView()
        {
            var PrintSettings = new PrintSettingsMiscView();
            PanelPrintSettings.Controls.Add(PrintSettings);
            return PrintSettings;
        }

        public PrintSettingsLessonView AddPrintSettingsLessonView()
        {
            var PrintSettings = new PrintSettingsLessonView();
            PrintSettings.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            PanelPrintSettings.Controls.Add(PrintSettings);
            return PrintSettings;
        }

        public PrintSettingsSP0110 AddPrintSettings0110()
        {
            var PrintSettings = new PrintSettingsSP0110();
            PanelPrintSettings.Controls.Add(PrintSettings);
            return PrintSettings;
        }

        public PrintSettingsSPOverview AddPrintSettingsOverview()
        {
            var PrintSettings = new PrintSettingsSPOverview();
            PanelPrintSettings.Controls.Add(PrintSettings);
            return PrintSettings;
        }

        public ImageList GetImageList()
        {
            return ImageListPreview;
        }

        /// <summary>
        /// These getters report the left pane's size and the canvas host's current scroll offsets,
        /// letting callers map screen positions to the visible part of the canvas.
        /// </summary>
        public int GetLeftSplitterHeight()
        {
            return splitContainer1.Panel1.Height;
        }

        public int GetLeftSplitterWidth()
        {
            return splitContainer1.Panel1.Width;
        }

        public int GetLeftScrollPositionX()
        {
            return DragDropCanvasPanel.HorizontalScroll.Value;
        }

        public int GetLeftScrollPositionY()
        {
            return DragDropCanvasPanel.VerticalScroll.Value;
        }

        public bool IsDragActive()
        {
            return (m_DragDropCanvasPreview.IsDragActive());
        }

        public string BackgroundPictureFile
        {
            get
            {
                return (backgroundPictureFile);
            }
        }

        public Size BackgroundPictureSize
        {
            get
            {
                return (backgroundPictureSize);
            }
        }

        /// <summary>
        /// Filter for OpenFileDialog with two entries: the four image extensions first, then all
        /// files.
        /// </summary>
        public static string GetOpenFileDialogFilterString4BackgroundPic()
        {
            return ("Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG" +
                    "|All files (*.*)|*.*");
        }

        /// <summary>
        /// If the dialog is cancelled, the stored path and size stay unchanged. On OK the image is
        /// loaded only to read its size and is disposed right away, so the file is not held open.
        /// Exceptions from Image.FromFile reach the caller.
        /// </summary>
        public void OpenBackgroundPictureFile()
        {
            var fileOpenDialog = new OpenFileDialog();
            fileOpenDialog.Filter = DragDropCanvasPreview.GetOpenFileDialogFilterString4BackgroundPic();
            if (fileOpenDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            backgroundPictureFile = fileOpenDialog.FileName;
            if (backgroundPictureFile == "")
            {
                return;
            }

            Image img = null;
            try
            {
                img = Image.FromFile(backgroundPictureFile);
            }
            catch (System.IO.FileNotFoundException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if (img == null)
            {
                backgroundPictureFile = "";
                return;
            }
            backgroundPictureSize = img.Size;
            img.Dispose();
        }

        /// <summary>
        /// Raised by the menu item click handlers; they stay null until someone subscribes.
        /// </summary>
        public event EventHandler ClickPortrait = null;
        public event EventHandler ClickLandscape = null;
        public event SplitterEventHandler SplitterMoved = null;

        private void OnClickPortrait(object sender, EventArgs e)
        {
            // Subscribers run before the dropdown image changes, so an exception in a handler
            // leaves the old image in place.
            if (ClickPortrait != null)
                ClickPortrait(sender, e);

            SetToolstripImagePortrait();
        }

        private void OnClickLandscape(object sender, EventArgs e)
        {
            if (ClickLandscape != null)
                ClickLandscape(sender, e);

            SetToolstripImageLandscape();
        }

        /// <summary>
        /// Builds a canvas image from the embedded next-page resource, encoded as PNG.
        /// </summary>
        public static System.Windows.Controls.Image GetNextPageImage()
        {
            return DragDropCanvas.CreateCanvasImage(ValbeRaResource.NextPage_48x48, ImageFormat.Png);
        }

        /// <summary>
        /// Forwards the split container's SplitterMoved to subscribers of this control.
        /// </summary>
        private void OnSplitterMoved(object sender, SplitterEventArgs e)
        {
            if (SplitterMoved != null)
                SplitterMoved(sender, e);
        }

        /// <summary>
        /// The table's height follows the right pane and its width never goes below 360 (the
        /// designer's MinimumSize of 400 also applies); when the table is wider than the pane,
        /// Panel2's AutoScroll shows a scrollbar.
        /// </summary>
        private void splitContainer1_Panel2_Resize(object sender, EventArgs e)
        {
            PanelPrintSettings.Size = new Size(Math.Max(splitContainer1.Panel2.ClientSize.Width, 360), splitContainer1.Panel2.ClientSize.Height);
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list and the context menu template, which were created
            // with it in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DragDropCanvasPreview));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.DragDropCanvasPanel = new System.Windows.Forms.Panel();
            this.m_DragDropCanvasPreview = new Fenmelor.Forms.Controls.DragDropCanvas();
            this.m_ToolStripPageChange = new System.Windows.Forms.ToolStrip();
            this.m_ButtonPrevN = new System.Windows.Forms.ToolStripButton();
            this.m_ButtonPrev1 = new System.Windows.Forms.ToolStripButton();
            this.m_LblPagePosition = new System.Windows.Forms.ToolStripLabel();
            this.m_ButtonNext1 = new System.Windows.Forms.ToolStripButton();
            this.m_ButtonNextN = new System.Windows.Forms.ToolStripButton();
            this.dropDownPortraitLandscape = new System.Windows.Forms.ToolStripDropDownButton();
            this.itemPortrait = new System.Windows.Forms.ToolStripMenuItem();
            this.itemLandscape = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelPrintSettings = new System.Windows.Forms.TableLayoutPanel();
            this.ImageListPreview = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStripTemplate = new Fenmelor.Forms.Controls.GpContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.DragDropCanvasPanel.SuspendLayout();
            this.m_ToolStripPageChange.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(-1, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.splitContainer1.Panel1.Controls.Add(this.DragDropCanvasPanel);
            this.splitContainer1.Panel1.Controls.Add(this.m_ToolStripPageChange);
            this.splitContainer1.Panel1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnScrollCanvas);
            this.splitContainer1.Panel1.SizeChanged += new System.EventHandler(this.OnCanvasPreviewSizeChanged);
            this.splitContainer1.Panel1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.OnMouseWheelCanvas);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.splitContainer1.Panel2.Controls.Add(this.PanelPrintSettings);
            this.splitContainer1.Panel2.Resize += new System.EventHandler(this.splitContainer1_Panel2_Resize);
            this.splitContainer1.Size = new System.Drawing.Size(611, 394);
            this.splitContainer1.SplitterDistance = 356;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnSplitterMoved);
            // 
            // DragDropCanvasPanel
            // 
            this.DragDropCanvasPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DragDropCanvasPanel.AutoScroll = true;
            this.DragDropCanvasPanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.DragDropCanvasPanel.Controls.Add(this.m_DragDropCanvasPreview);
            this.DragDropCanvasPanel.Location = new System.Drawing.Point(-2, 22);
            this.DragDropCanvasPanel.Name = "DragDropCanvasPanel";
            this.DragDropCanvasPanel.Size = new System.Drawing.Size(355, 369);
            this.DragDropCanvasPanel.TabIndex = 3;
            this.DragDropCanvasPanel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnScrollCanvas);
            this.DragDropCanvasPanel.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.OnMouseWheelCanvas);
            // 
            // m_DragDropCanvasPreview
            // 
            this.m_DragDropCanvasPreview.AllowDragStart = true;
            this.m_DragDropCanvasPreview.AllowDrop = true;
            this.m_DragDropCanvasPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.m_DragDropCanvasPreview.BackgroundColorSelected = System.Windows.Media.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(0)), ((byte)(0)));
            this.m_DragDropCanvasPreview.BackgroundColorUnselected = System.Windows.Media.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.m_DragDropCanvasPreview.BorderColorSelected = System.Windows.Media.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(0)), ((byte)(0)));
            this.m_DragDropCanvasPreview.BorderColorUnselected = System.Windows.Media.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.m_DragDropCanvasPreview.CanvasAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_DragDropCanvasPreview.DeltaXArrowKey = 1D;
            this.m_DragDropCanvasPreview.DeltaYArrowKey = 1D;
            this.m_DragDropCanvasPreview.Focusable = true;
            this.m_DragDropCanvasPreview.HasBackgroundSelect = false;
            this.m_DragDropCanvasPreview.HasBorderSelect = false;
            this.m_DragDropCanvasPreview.HasDeletableItems = false;
            this.m_DragDropCanvasPreview.HasMultiSelect = false;
            this.m_DragDropCanvasPreview.HasSelectionMovedByArrowKeys = false;
            this.m_DragDropCanvasPreview.HasSnaplines = false;
            this.m_DragDropCanvasPreview.Location = new System.Drawing.Point(3, 3);
            this.m_DragDropCanvasPreview.m_defaultZIndexImage = 1;
            this.m_DragDropCanvasPreview.m_defaultZIndexLine = 1;
            this.m_DragDropCanvasPreview.m_defaultZIndexPolygon = 1;
            this.m_DragDropCanvasPreview.m_defaultZIndexPolyLine = 1;
            this.m_DragDropCanvasPreview.m_defaultZIndexRectangle = 1;
            this.m_DragDropCanvasPreview.m_defaultZIndexTextblock = 1;
            this.m_DragDropCanvasPreview.Name = "m_DragDropCanvasPreview";
            this.m_DragDropCanvasPreview.Size = new System.Drawing.Size(150, 154);
            this.m_DragDropCanvasPreview.SnapsToDevicePixels = false;
            this.m_DragDropCanvasPreview.TabIndex = 1;
            // 
            // m_ToolStripPageChange
            // 
            this.m_ToolStripPageChange.AutoSize = false;
            this.m_ToolStripPageChange.BackColor = System.Drawing.Color.Transparent;
            this.m_ToolStripPageChange.Dock = System.Windows.Forms.DockStyle.None;
            this.m_ToolStripPageChange.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_ButtonPrevN,
            this.m_ButtonPrev1,
            this.m_LblPagePosition,
            this.m_ButtonNext1,
            this.m_ButtonNextN,
            this.dropDownPortraitLandscape});
            this.m_ToolStripPageChange.Location = new System.Drawing.Point(1, 0);
            this.m_ToolStripPageChange.Name = "m_ToolStripPageChange";
            this.m_ToolStripPageChange.Size = new System.Drawing.Size(290, 25);
            this.m_ToolStripPageChange.TabIndex = 2;
            this.m_ToolStripPageChange.Text = "Show Pages";
            // 
            // m_ButtonPrevN
            // 
            this.m_ButtonPrevN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_ButtonPrevN.Image = ((System.Drawing.Image)(resources.GetObject("m_ButtonPrevN.Image")));
            this.m_ButtonPrevN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_ButtonPrevN.Name = "m_ButtonPrevN";
            this.m_ButtonPrevN.Size = new System.Drawing.Size(23, 22);
            this.m_ButtonPrevN.Text = "%n Zurück";
            this.m_ButtonPrevN.Click += new System.EventHandler(this.OnClickBtnPrevN);
            // 
            // m_ButtonPrev1
            // 
            this.m_ButtonPrev1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_ButtonPrev1.Image = ((System.Drawing.Image)(resources.GetObject("m_ButtonPrev1.Image")));
            this.m_ButtonPrev1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_ButtonPrev1.Name = "m_ButtonPrev1";
            this.m_ButtonPrev1.Size = new System.Drawing.Size(23, 22);
            this.m_ButtonPrev1.Text = "%1 Zurück";
            this.m_ButtonPrev1.Click += new System.EventHandler(this.OnClickBtnPrev1);
            // 
            // m_LblPagePosition
            // 
            this.m_LblPagePosition.Name = "m_LblPagePosition";
            this.m_LblPagePosition.Size = new System.Drawing.Size(63, 22);
            this.m_LblPagePosition.Text = "%1 - 8 / 24";
            // 
            // m_ButtonNext1
            // 
            this.m_ButtonNext1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_ButtonNext1.Image = ((System.Drawing.Image)(resources.GetObject("m_ButtonNext1.Image")));
            this.m_ButtonNext1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_ButtonNext1.Name = "m_ButtonNext1";
            this.m_ButtonNext1.Size = new System.Drawing.Size(23, 22);
            this.m_ButtonNext1.Text = "%1 Vor";
            this.m_ButtonNext1.Click += new System.EventHandler(this.OnClickBtnNext1);
            // 
            // m_ButtonNextN
            // 
            this.m_ButtonNextN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_ButtonNextN.Image = ((System.Drawing.Image)(resources.GetObject("m_ButtonNextN.Image")));
            this.m_ButtonNextN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_ButtonNextN.Name = "m_ButtonNextN";
            this.m_ButtonNextN.Size = new System.Drawing.Size(23, 22);
            this.m_ButtonNextN.Text = "%n Vor";
            this.m_ButtonNextN.Click += new System.EventHandler(this.OnClickBtnNextN);
            // 
            // dropDownPortraitLandscape
            // 
            this.dropDownPortraitLandscape.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dropDownPortraitLandscape.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemPortrait,
            this.itemLandscape});
            this.dropDownPortraitLandscape.Image = ((System.Drawing.Image)(resources.GetObject("dropDownPortraitLandscape.Image")));
            this.dropDownPortraitLandscape.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dropDownPortraitLandscape.Name = "dropDownPortraitLandscape";
            this.dropDownPortraitLandscape.Size = new System.Drawing.Size(29, 22);
            this.dropDownPortraitLandscape.Text = "%PortraitLandscape";
            // 
            // itemPortrait
            // 
            this.itemPortrait.Image = ((System.Drawing.Image)(resources.GetObject("itemPortrait.Image")));
            this.itemPortrait.Name = "itemPortrait";
            this.itemPortrait.Size = new System.Drawing.Size(140, 22);
            this.itemPortrait.Text = "%Portrait";
            this.itemPortrait.Click += new System.EventHandler(this.OnClickPortrait);
            // 
            // itemLandscape
            // 
            this.itemLandscape.Image = ((System.Drawing.Image)(resources.GetObject("itemLandscape.Image")));
            this.itemLandscape.Name = "itemLandscape";
            this.itemLandscape.Size = new System.Drawing.Size(140, 22);
            this.itemLandscape.Text = "%Landscape";
            this.itemLandscape.Click += new System.EventHandler(this.OnClickLandscape);
            // 
            // PanelPrintSettings
            // 
            this.PanelPrintSettings.AutoSize = true;
            this.PanelPrintSettings.ColumnCount = 1;
            this.PanelPrintSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PanelPrintSettings.Location = new System.Drawing.Point(0, 0);
            this.PanelPrintSettings.Margin = new System.Windows.Forms.Padding(0);
            this.PanelPrintSettings.MinimumSize = new System.Drawing.Size(400, 0);
            this.PanelPrintSettings.Name = "PanelPrintSettings";
            this.PanelPrintSettings.RowCount = 1;
            this.PanelPrintSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.PanelPrintSettings.Size = new System.Drawing.Size(400, 0);
            this.PanelPrintSettings.TabIndex = 0;
            // 
            // ImageListPreview
            // 
            this.ImageListPreview.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListPreview.ImageStream")));
            this.ImageListPreview.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListPreview.Images.SetKeyName(0, "DragDropCanvasOpen");
            this.ImageListPreview.Images.SetKeyName(1, "DragDropCanvasDelete");
            this.ImageListPreview.Images.SetKeyName(2, "DragDropCanvasSettings");
            // 
            // contextMenuStripTemplate
            // 
            this.contextMenuStripTemplate.Name = "contextMenuStrip";
            this.contextMenuStripTemplate.ShowImageMargin = false;
            this.contextMenuStripTemplate.Size = new System.Drawing.Size(36, 4);
            // 
            // DragDropCanvasPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "DragDropCanvasPreview";
            this.Size = new System.Drawing.Size(610, 396);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.DragDropCanvasPanel.ResumeLayout(false);
            this.m_ToolStripPageChange.ResumeLayout(false);
            this.m_ToolStripPageChange.PerformLayout();
            this.ResumeLayout(false);

        }

        public void ClearCanvasPreview()
        {
            m_DragDropCanvasPreview.ClearCanvas();
        }

        /// <summary>
        /// Starts an enumeration over the canvas children selected by ID, and by element type in
        /// this overload; GetNextCanvasPreviewChild must then be called repeatedly, so the Init
        /// call has to come first.
        /// </summary>
        public void InitCanvasPreviewChildrenEnumerator(string ID, string ElementType)
        {
            m_DragDropCanvasPreview.InitCanvasChildrenEnumerator(ID, ElementType);
        }

        public void InitCanvasPreviewChildrenEnumerator(string ID)
        {
            m_DragDropCanvasPreview.InitCanvasChildrenEnumerator(ID);
        }

        public System.Windows.UIElement GetNextCanvasPreviewChild()
        {
            return (m_DragDropCanvasPreview.GetNextCanvasChild());
        }

        /// <summary>
        /// Sets both the WinForms control size and the canvas's own size, so the two stay in step;
        /// the host panel scrolls if they exceed its area.
        /// </summary>
        public void SetCanvasPreviewSize(int width, int height)
        {
            m_DragDropCanvasPreview.Size = new Size(width, height);
            m_DragDropCanvasPreview.SetCanvasSize(width, height);
        }

        // get size of current drag drop control
        public Size GetCanvasPreviewPanelSize()
        {
            return (new Size(splitContainer1.Panel1.DisplayRectangle.Width, splitContainer1.Panel1.DisplayRectangle.Height));
        }

        // convert bitmap file into canvas image
        public System.Windows.Controls.Image CreateCanvasImage(string FilePath)
        {
            // An empty path returns null without touching the file system; a file that cannot be
            // read makes Image.FromFile throw to the caller.
            if (FilePath == "")
            {
                return (null);
            }
            Image img = null;
            try
            {
                img = Image.FromFile(FilePath);
            }
            catch (System.IO.FileNotFoundException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if (img == null)
            {
                return (null);
            }
            // The loaded bitmap is converted with BMP encoding and then disposed, so the file is
            // not kept locked.
            System.Windows.Controls.Image image = DragDropCanvas.CreateCanvasImage(img, ImageFormat.Bmp);
            img.Dispose();
            return (image);
        }
    }
}
