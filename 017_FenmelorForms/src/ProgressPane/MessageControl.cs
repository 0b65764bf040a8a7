/*
 * Draws a rounded, colored message box that holds a wrapping text label and an optional action
 * button, with colors chosen by message type. The constructor builds the child controls and then
 * calls Update. Update can be called again later to show another message in the same control, and
 * it swaps the brush and pen that OnPaint uses to fill and outline the box. UpdateMessageSize
 * fixes the label width so that long text wraps inside a container of the given width.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Fenmelor.Forms.Controls;

namespace Fenmelor.Forms.ProgressPane {
    public class MessageControl : UserControl, IGpUiElement {
        private static int MessagePadding = 10;
        /// <summary>
        /// Integer division: 2 * 10 / 3 gives 6. After scaling, OnPaint uses this value as both the
        /// border inset and the corner radius.
        /// </summary>
        private static int BorderPadding = 2 * MessagePadding / 3;

        private Color _backgroundColor = _defaultBackgroundColor;
        private Color _foregroundColor = _defaultForegroundColor;

        private Brush _backgroundBrush = MakeBackgroundBrush(_defaultBackgroundColor);
        private Pen _borderPen = MakeBorderPen(_defaultForegroundColor);

        private static Color _defaultBackgroundColor = Color.AliceBlue;
        private static Color _defaultForegroundColor = Color.Black;

        private System.ComponentModel.IContainer components;
        private Label MessageTitle;
        private TableLayoutPanel MessageLayout;
        private Button MessageAction;
        private EventHandler _actionClickHandler;

        private static Brush MakeBackgroundBrush(Color backgroundColor) {
            return new SolidBrush(backgroundColor);
        }

        private static Pen MakeBorderPen(Color foregroundColor) {
            return new Pen(new SolidBrush(foregroundColor));
        }

        public MessageControl(Message message){
            InitializeComponent();
            Update(message);
        }

        /// <summary>
        /// A message type outside the four handled cases throws ArgumentOutOfRangeException before
        /// any brush, pen or text is changed.
        /// </summary>
        public void Update(Message message) {
            switch (message.Type) {
                case MessageType.Error:
                    _backgroundColor = Color.FromArgb(255, 255, 200, 200);
                    _foregroundColor = Color.Black;
                    break;
                case MessageType.Warning:
                    _backgroundColor = Color.FromArgb(255, 252, 250, 180);
                    _foregroundColor = Color.Black;
                    break;
                case MessageType.Info:
                    _backgroundColor = Color.AliceBlue;
                    _foregroundColor = Color.Black;
                    break;
                case MessageType.Success:
                    _backgroundColor = Color.FromArgb(255, 233, 255, 233);
                    _foregroundColor = Color.Black;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // OnPaint reads these two fields, so the new colors appear on the control's next
            // repaint.
            _backgroundBrush = MakeBackgroundBrush(_backgroundColor);
            _borderPen = MakeBorderPen(_foregroundColor);
            Padding = new Padding(ScalingFactor.Scale(MessagePadding));
            MessageTitle.BackColor = Color.Transparent;
            // The title is the layout width minus the scaled padding on both sides; with a scale
            // that leaves 10 unchanged and the designer width of 94, that is 94 - 20 = 74.
            MessageTitle.Width = MessageLayout.Width - 2 * ScalingFactor.Scale(MessagePadding);
            MessageTitle.ForeColor = _foregroundColor;
            MessageTitle.Text = message.Text;

            // Set action depending on if it's set or not
            MessageAction.Click -= _actionClickHandler;
            // The previous handler was detached just above, and removing a null handler on the
            // first call does nothing, so repeated Update calls leave at most one handler on the
            // button.
            if (message.Action != null) {
                MessageAction.Visible = true;
                MessageAction.Text = message.Action.Name;
                // If the action has no delegate, the null-conditional calls make a click do
                // nothing.
                _actionClickHandler = (sender, args) => { message.Action?.Action?.Invoke(); };
                MessageAction.Click += _actionClickHandler;
            } else {
                MessageAction.Visible = false;
            }
        }

        /// <summary>
        /// Builds a closed rounded rectangle inset by the scaled border width r, using r as the
        /// corner radius. It goes clockwise from the top edge, joining the edges with quarter arcs
        /// of diameter 2r. With r = 6 and a 114 x 62 control, the path spans 6 to 108 horizontally
        /// and 6 to 56 vertically.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            var borderWidth = ScalingFactor.Scale(BorderPadding);
            var path = new GraphicsPath();
            int x = borderWidth, y = borderWidth, w = Width - 2 * borderWidth, h = Height - 2 * borderWidth;
            var r = borderWidth;
            path.AddLine(x + r, y, x + w - r * 2, y);
            path.AddArc(x + w - r * 2, y, r * 2, r * 2, 270, 90);
            path.AddLine(x + w, y + r, x + w, y + h - r * 2);
            path.AddArc(x + w - r * 2, y + h - r * 2, r * 2, r * 2, 0, 90);
            path.AddLine(x + w - r * 2, y + h, x + r, y + h);
            path.AddArc(x, y + h - r * 2, r * 2, r * 2, 90, 90);
            path.AddLine(x, y + h - r * 2, x, y + r);
            path.AddArc(x, y, r * 2, r * 2, 180, 90);
            path.CloseFigure();
            
            // The fill comes first so the outline stays on top; base.OnPaint runs last so Paint
            // subscribers draw over both.
            e.Graphics.FillPath(_backgroundBrush, path);
            e.Graphics.DrawPath(_borderPen, path);
            base.OnPaint(e);
        }

        /// <summary>
        /// Equal minimum and maximum widths fix the auto-sized label at width minus twice the
        /// scaled padding, which makes it wrap; a height of 0 leaves the height unconstrained.
        /// </summary>
        public void UpdateMessageSize(int width) {
            var padding = ScalingFactor.Scale(MessagePadding);
            MessageTitle.MinimumSize = new Size(width - 2 * padding, 0);
            MessageTitle.MaximumSize = new Size(width - 2 * padding, 0);
        }
        
        public void ApplyCurrentUntisStyle() {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            MessageTitle = new Label();
            MessageLayout = new TableLayoutPanel();
            MessageAction = new Button();
            MessageLayout.SuspendLayout();
            SuspendLayout();

            MessageTitle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            MessageTitle.AutoSize = true;
            MessageTitle.Location = new Point(0, 0);
            MessageTitle.Margin = new Padding(0);
            MessageTitle.Name = "MessageTitle";
            MessageTitle.Size = new Size(94, 13);
            MessageTitle.TabIndex = 0;
            MessageTitle.Text = "Message contents";
            MessageTitle.TextAlign = ContentAlignment.BottomLeft;

            MessageLayout.AutoSize = true;
            MessageLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            MessageLayout.BackColor = Color.Transparent;
            MessageLayout.ColumnCount = 1;
            MessageLayout.ColumnStyles.Add(new ColumnStyle());
            MessageLayout.Controls.Add(MessageTitle, 0, 0);
            MessageLayout.Controls.Add(MessageAction, 0, 2);
            MessageLayout.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            MessageLayout.Location = new Point(10, 10);
            MessageLayout.Margin = new Padding(0);
            MessageLayout.Name = "MessageLayout";
            MessageLayout.RowCount = 3;
            MessageLayout.RowStyles.Add(new RowStyle());
            MessageLayout.RowStyles.Add(new RowStyle());
            MessageLayout.RowStyles.Add(new RowStyle());
            MessageLayout.Size = new Size(94, 42);
            MessageLayout.TabIndex = 2;

            MessageAction.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MessageAction.AutoSize = true;
            MessageAction.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            MessageAction.Location = new Point(36, 16);
            MessageAction.Name = "MessageAction";
            MessageAction.Size = new Size(55, 23);
            MessageAction.TabIndex = 2;
            MessageAction.Text = "$Details";
            MessageAction.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(MessageLayout);
            Margin = new Padding(0);
            Name = "MessageControl";
            Padding = new Padding(10);
            Size = new Size(114, 62);
            MessageLayout.ResumeLayout(false);
            MessageLayout.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
