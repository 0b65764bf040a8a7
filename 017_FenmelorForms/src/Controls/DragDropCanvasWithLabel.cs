/*
 * A WinForms control that shows a drag-and-drop canvas on the left and a text label on the right.
 * The constructor subscribes to the canvas's preview mouse and drag events and raises them again
 * through this control's own events, so a host subscribes here instead of reaching the inner
 * canvas. Host code can pass events back through the public OnCanvas* methods, which mostly
 * forward to the canvas. AddImage places an image, resizes canvas, control and label to fit it,
 * and stores the image for OnCanvasDragEnter to use as the drag preview.
 */
using Fenmelor.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class DragDropCanvasWithLabel : UserControl
    {
        /// <summary>
        /// Element returned by the latest AddImage call. It stays null until an image is added, and
        /// while it is null drag enter shows no preview.
        /// </summary>
        private System.Windows.UIElement _image;
        #region constructor
        public DragDropCanvasWithLabel()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so it replaces the fixed background colour set
            // there.
            this.BackColor = ColorStore.ThemeBkColor;

            // These subscriptions need the canvas created by InitializeComponent, so they must
            // follow that call.
            dragDropCanvas.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(OnCanvasHandleMouseLeftButtonDown);
            dragDropCanvas.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(OnCanvasHandleMouseLeftButtonUp);
            dragDropCanvas.PreviewMouseRightButtonDown += new System.Windows.Input.MouseButtonEventHandler(OnCanvasHandleMouseRightButtonDown);
            dragDropCanvas.PreviewMouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(OnCanvasHandleMouseRightButtonUp);
            dragDropCanvas.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(OnCanvasHandleMouseMove);
            dragDropCanvas.PreviewDragEnter += new System.Windows.DragEventHandler(OnCanvasHandleDragEnter);
            dragDropCanvas.PreviewDragLeave += new System.Windows.DragEventHandler(OnCanvasHandleDragLeave);
            dragDropCanvas.PreviewDragOver += new System.Windows.DragEventHandler(OnCanvasHandleDragOver);
            dragDropCanvas.PreviewDrop += new System.Windows.DragEventHandler(OnCanvasHandleDrop);
        }

        #endregion

        #region properties
        public System.Drawing.Color CanvasBackColor
        {
            get 
            { 
                return dragDropCanvas.BackColor;
            }
            set
            {
                dragDropCanvas.BackColor = value;
            }
        }

        public String CanvasName
        {
            get 
            { 
                return dragDropCanvas.Name;
            }
            set
            {
                dragDropCanvas.Name = value;
            }
        }

        /// <summary>
        /// Text is redirected to the label, so setting Text changes the displayed caption and
        /// replaces the designer placeholder.
        /// </summary>
        public override String Text
        {
            get 
            { 
                return canvasLabel.Text;
            }
            set
            {
                canvasLabel.Text = value;
            }
        }

        #endregion

        #region public methods
        public override void Refresh()
        {
            // A hidden control skips both redraws. Otherwise the control is redrawn first and then
            // the inner canvas.
            if (false == this.Visible) return;
            base.Refresh();
            dragDropCanvas.Refresh();
        }

        #endregion

        #region events
        /// <summary>
        /// Handlers receive the canvas's own sender and args objects, so setting e.Handled in a
        /// handler acts on the original canvas event.
        /// </summary>
        public event System.Windows.Input.MouseButtonEventHandler PreviewMouseLeftButtonDown;
        public event System.Windows.Input.MouseButtonEventHandler PreviewMouseLeftButtonUp;
        public event System.Windows.Input.MouseButtonEventHandler PreviewMouseRightButtonDown;
        public event System.Windows.Input.MouseButtonEventHandler PreviewMouseRightButtonUp;
        public event System.Windows.Input.MouseEventHandler PreviewCanvasMouseMove;
        public event System.Windows.DragEventHandler PreviewDragEnter;
        public event System.Windows.DragEventHandler PreviewDragLeave;
        public event System.Windows.DragEventHandler PreviewDragOver;
        public event System.Windows.DragEventHandler PreviewDrop;

        private void OnCanvasHandleMouseLeftButtonDown(Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // With no subscriber the event is dropped; every relay below follows this pattern.
            if (PreviewMouseLeftButtonDown != null)
            {
                PreviewMouseLeftButtonDown(sender, e);
            }
        }

        private void OnCanvasHandleMouseLeftButtonUp(Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (PreviewMouseLeftButtonUp != null)
            {
                PreviewMouseLeftButtonUp(sender, e);
            }
        }

        private void OnCanvasHandleMouseRightButtonDown(Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (PreviewMouseRightButtonDown != null)
            {
                PreviewMouseRightButtonDown(sender, e);
            }
        }
        
        private void OnCanvasHandleMouseRightButtonUp(Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (PreviewMouseRightButtonUp != null)
            {
                PreviewMouseRightButtonUp(sender, e);
            }
        }

        private void OnCanvasHandleMouseMove(Object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (PreviewCanvasMouseMove != null)
            {
                PreviewCanvasMouseMove(sender, e);
            }
        }

        private void OnCanvasHandleDragEnter(Object sender, System.Windows.DragEventArgs e)
        {
            if (PreviewDragEnter != null)
            {
                PreviewDragEnter(sender, e);
            }
        }

        private void OnCanvasHandleDragLeave(Object sender, System.Windows.DragEventArgs e)
        {
            if (PreviewDragLeave != null)
            {
                PreviewDragLeave(sender, e);
            }
        }

        private void OnCanvasHandleDragOver(Object sender, System.Windows.DragEventArgs e)
        {
            if (PreviewDragOver != null)
            {
                PreviewDragOver(sender, e);
            }
        }

        private void OnCanvasHandleDrop(Object sender, System.Windows.DragEventArgs e)
        {
            if (PreviewDrop != null)
            {
                PreviewDrop(sender, e);
            }
        }
        #endregion

        #region drag/drop support
        /// <summary>
        /// These methods call the canvas's own handlers, so a host can subscribe them to the events
        /// above to keep the canvas's default behaviour.
        /// </summary>
        public void OnCanvasMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            dragDropCanvas.OnCanvasMouseLeftButtonDown(sender, e);
        }
        public void OnCanvasMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            dragDropCanvas.OnCanvasMouseLeftButtonUp(sender, e);
        }
        public void OnCanvasMouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            dragDropCanvas.OnCanvasMouseRightButtonDown(sender, e);
        }
        public void OnCanvasMouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            dragDropCanvas.OnCanvasMouseRightButtonUp(sender, e);
        }
        public void OnCanvasMouseMove(object sender, System.Windows.Input.MouseEventArgs e)          
        {
            dragDropCanvas.OnCanvasMouseMove(sender, e);
        }
        /// <summary>
        /// Unlike the other relays, this one does not call the canvas's drag-enter handler and
        /// decides the preview itself.
        /// </summary>
        public void OnCanvasDragEnter(object sender, System.Windows.DragEventArgs e)
        {
            // handle drag enter event on inner canvas
            DragDropCanvas sourceDragDropCanvas = e.Data.GetData("DragDropCanvas") as DragDropCanvas;
            // Case trace: the data holds no canvas under that key, so the event is marked handled.
            // The data holds another canvas, so it is also handled. The data holds this canvas, so
            // it continues to the preview.
            if (null == sourceDragDropCanvas)
            {
                e.Handled = true; // interested in CanvasSource drag only
            }
            else
            {
                if (sourceDragDropCanvas != dragDropCanvas)
                {
                    e.Handled = true; // drag preview in my canvas only
                }
            }
            
            // This also returns when e.Handled was already true on entry, so an earlier handler
            // suppresses the preview.
            if (e.Handled)
            {
                // quit
                return;
            }

            // The preview adorner uses the most recently added image.
            if (null != _image)
            {
                dragDropCanvas.CreateDragPreviewAdorner(_image);
            }

            // The event is marked handled even when no image exists, so every path through this
            // method ends with e.Handled true.
            e.Handled = true;
        }
        public void OnCanvasDragLeave(object sender, System.Windows.DragEventArgs e)
        {
            dragDropCanvas.OnCanvasDragLeave(sender, e);
        }
        public void OnCanvasDragOver(object sender, System.Windows.DragEventArgs e)
        {
            dragDropCanvas.OnCanvasDragOver(sender, e);
        }
        public void OnCanvasDrop(object sender, System.Windows.DragEventArgs e)
        {
            dragDropCanvas.OnCanvasDrop(sender, e);
        }

        public void ClearCanvas()
        {
            dragDropCanvas.ClearCanvas();
        }

        public void ClearDragDropData()
        {
            dragDropCanvas.ClearDragDropData();
        }
        #endregion

        #region add element
        /// <summary>
        /// The image is placed first, and its returned element becomes the drag preview. Resizing
        /// happens only for positive dimensions.
        /// </summary>
        public void AddImage(double x, double y, string ID, System.Windows.Controls.Image img, int imgWidth, int imgHeight)
        {
            _image = dragDropCanvas.AddImage(x, y, ID, img);
            // The canvas sits at (2,2), so a delta of 4 leaves a 2-pixel margin on each side.
            var delta = 4;
            dragDropCanvas.GetCanvasSize();

            // Zero or negative sizes add the image without any resizing; the 4-argument overload
            // always takes this path.
            if (imgWidth > 0 && imgHeight > 0)
            {
                // Worked example with a 100x50 image, a 55-wide canvas and a 196-wide control: the
                // canvas becomes 104x54, widthDelta is 49, the control becomes 245x58, the label
                // moves to x=108 and is 133 wide and 54 high.
                var canvasWidth = imgWidth + delta;
                var canvasHeight = imgHeight + delta;
                var widthDelta = canvasWidth - dragDropCanvas.Width;

                // The control is resized before the canvas. The canvas is anchored on all four
                // sides, so the resize stretches it; the explicit sizes set below override that
                // stretch.
                this.Height = imgHeight + 2 * delta;
                this.Width += widthDelta;

                dragDropCanvas.Width = canvasWidth;
                dragDropCanvas.Height = canvasHeight;
                dragDropCanvas.SetCanvasSize(canvasWidth, canvasHeight);

                // The label is anchored right and moves during the resize, so its x position is
                // reset next to the new canvas while its y is kept.
                Point p = canvasLabel.Location;
                canvasLabel.Location = new System.Drawing.Point(canvasWidth + delta, p.Y);
                canvasLabel.Width = this.Width - (canvasWidth + 2 * delta);
                canvasLabel.Height = canvasHeight;
            }
        }
        /// <summary>
        /// Adds the image without resizing anything.
        /// </summary>
        public void AddImage(double x, double y, string ID, System.Windows.Controls.Image img)
        {
            AddImage(x, y, ID, img, 0, 0);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes designer components when disposing explicitly, then lets the base class release
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Default layout is a 55x55 canvas at (2,2), a 130x55 label at (63,2) and a 196x59
        /// control. All six z-index defaults start at 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.dragDropCanvas = new Fenmelor.Forms.Controls.DragDropCanvas();
            this.canvasLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.dragDropCanvas.AllowDrop = true;
            this.dragDropCanvas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dragDropCanvas.BackColor = Color.Transparent;
            this.dragDropCanvas.BorderStyle = BorderStyle.FixedSingle;
            this.dragDropCanvas.Location = new Point(2, 2);
            this.dragDropCanvas.m_defaultZIndexImage = 1;
            this.dragDropCanvas.m_defaultZIndexLine = 1;
            this.dragDropCanvas.m_defaultZIndexPolygon = 1;
            this.dragDropCanvas.m_defaultZIndexPolyLine = 1;
            this.dragDropCanvas.m_defaultZIndexRectangle = 1;
            this.dragDropCanvas.m_defaultZIndexTextblock = 1;
            this.dragDropCanvas.Name = "dragDropCanvas";
            this.dragDropCanvas.Size = new Size(55, 55);
            this.dragDropCanvas.TabIndex = 0;

            this.canvasLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.canvasLabel.BackColor = Color.Transparent;
            this.canvasLabel.Location = new Point(63, 2);
            this.canvasLabel.Name = "canvasLabel";
            this.canvasLabel.Size = new Size(130, 55);
            this.canvasLabel.TabIndex = 1;
            this.canvasLabel.Text = "%CanvasLabel";
            this.canvasLabel.TextAlign = ContentAlignment.MiddleLeft;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(213,228,242);
            this.Controls.Add(this.canvasLabel);
            this.Controls.Add(this.dragDropCanvas);
            this.Name = "DragDropCanvasWithLabel";
            this.Size = new Size(196, 59);
            this.ResumeLayout(false);
        }
        private IContainer components;
        /// <summary>
        /// Both child controls are created only in InitializeComponent.
        /// </summary>
        private DragDropCanvas dragDropCanvas;
        private System.Windows.Forms.Label canvasLabel;
        #endregion
    }
}
