/*
 * A user control that shows one bubble message (timestamp, title and optional body text) on a
 * white rounded box and passes copy and remove clicks to the shared model. The constructor stores
 * the message and model, builds the child controls, then fills them from the message. The
 * container calls UpdateMessageSize to fit the control to a width. HasBubbleMessage lets the owner
 * find the control for a given message.
 */
using Fenmelor.Forms.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Fenmelor.Forms.BubbleMessagesPane
{
    public partial class BubbleMessageControl : UserControl, IGpUiElement
    {
        /// <summary>
        /// Unscaled inset and corner radius of the painted box; it is scaled at each use.
        /// </summary>
        private static int BorderPadding = 5;
        private static Color _backgroundColor = Color.White;
        private static Color _foregroundColor = Color.SteelBlue;
        private static Color _foregroundTextColor = Color.Black;
        private BubbleMessage _message;
        /// <summary>
        /// Static fields initialise in textual order, so the colour fields above must stay first or
        /// this brush and the pen get default colours; all instances share both.
        /// </summary>
        private static Brush _backgroundBrush = MakeBackgroundBrush(_backgroundColor);
        private static Pen _borderPen = MakeBorderPen(_foregroundTextColor);
        private BubbleMessagesModel _model;

        private static Brush MakeBackgroundBrush(Color backgroundColor)
        {
            return new SolidBrush(backgroundColor);
        }

        private static Pen MakeBorderPen(Color foregroundColor)
        {
            return new Pen(new SolidBrush(foregroundColor));
        }

        public BubbleMessageControl(BubbleMessage message, BubbleMessagesModel model)
        {
            this._model = model;
            this._message = message;
            // The child controls are null until InitializeComponent runs, so UpdateMessage must
            // come after it.
            InitializeComponent();
            UpdateMessage();
        }

        public void UpdateMessage()
        {
            Timestamp.Text = _message.Timestamp.ToString();
            MessageTitle.BackColor = _backgroundColor;
            MessageTitle.Width = MessageLayout.Width;
            MessageTitle.ForeColor = _foregroundColor;
            MessageTitle.Text = _message.Title;
            MessageText.Text = "";
            // The body box is hidden for empty text; Text must not be null, because its Length is
            // read below.
            MessageText.Visible = _message.Text != "";
            MessageText.Size = new Size(MessageLayout.Width, 20);
            MessageText.Location = new Point(MessageTitle.Location.X, MessageTitle.Location.Y + MessageTitle.Height);
            MessageText.ScrollBars = RichTextBoxScrollBars.None;
            MessageText.BackColor = _backgroundColor;
            MessageText.ForeColor = _foregroundTextColor;
            if (_message.Text.Length > 0)
            {
                // After clearing, assigning SelectedText inserts the message at the caret instead
                // of replacing Text.
                MessageText.SelectedText = _message.Text;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var borderPen = ScalingFactor.Scale(1);
            var borderPadding = ScalingFactor.Scale(BorderPadding);
            GraphicsPath path = new GraphicsPath();
            var left = MessageTitle.Left + borderPadding;
            var top = MessageTitle.Top;
            // Somehow there is a gap on the right side of every control.
            // So make the width a little bit less of what seems to be appropriate.
            var width = this.Width - 2 * left;
            // Subtracting the pen width keeps the bottom border line inside the control; at scale
            // 1 with Height 356 and top 40, height is 315.
            var height = this.Height - top - borderPen;
            var cornerRadius = ScalingFactor.Scale(BorderPadding);
            // The outline runs clockwise from the top edge; each corner arc sits in a square two
            // radii wide.
            path.AddLine(left + cornerRadius, top, left + width - cornerRadius * 2, top); // Across the top
            path.AddArc(left + width - cornerRadius * 2, top, cornerRadius * 2, cornerRadius * 2, 270, 90); // 270 to 360 degrees -> from 12 o'clock to 3 o'clock
            path.AddLine(left + width, top + cornerRadius, left + width, top + height - cornerRadius * 2); // Down the right side
            path.AddArc(left + width - cornerRadius * 2, top + height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90); // 0 to 90 degrees -> from 3 o'clock to 6 o'clock
            path.AddLine(left + width - cornerRadius * 2, top + height, left + cornerRadius, top + height); // Across the bottom
            path.AddArc(left, top + height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90); // 90 to 180 degrees -> from 6 o'clock to 9 o'clock
            path.AddLine(left, top + height - cornerRadius * 2, left, top + cornerRadius); // Up the left side
            path.AddArc(left, top, cornerRadius * 2, cornerRadius * 2, 180, 90); // 180 to 270 degrees -> from 9 o'clock to 12 o'clock
            path.CloseFigure();
            e.Graphics.FillPath(_backgroundBrush, path);
            e.Graphics.DrawPath(_borderPen, path);
            base.OnPaint(e);
        }

        /// <summary>
        /// Sets the width first, then pins the title to it: at scale 1 with width 300, marginBorder
        /// is 10 and the title is exactly 280 wide.
        /// </summary>
        public void UpdateMessageSize(int width)
        {
            Width = width;
            int marginBorder = ScalingFactor.Scale(2 * BorderPadding);
            MessageTitle.MinimumSize = new Size(width - 2 * marginBorder, 0);
            MessageTitle.MaximumSize = new Size(width - 2 * marginBorder, 0);
            var marginText = ScalingFactor.Scale(MessageText.Margin.Left + MessageText.Margin.Right + 2 * BorderPadding);
            // A zero height asks for the height the content needs at that width; with margins
            // 18+18 and 10, the text is measured at 254 wide for width 300.
            MessageText.Size = MessageText.GetPreferredSize(new Size(width - marginText, 0));
        }

        public bool HasBubbleMessage(BubbleMessage message)
        {
            // Matches by reference, so an equal but separate message object does not match.
            return ReferenceEquals(this._message, message);
        }

        public void ApplyCurrentUntisStyle() { }

        private void Copy_Click(object sender, EventArgs e)
        {
            _model.CopyMessage(_message);
        }

        private void MessageTitle_MouseClick(object sender, MouseEventArgs e)
        {
            // Only clicks inside the title image's area at the top right remove the message; the
            // title must have an image.
            if (MessageTitle.ClientRectangle.Right - MessageTitle.Image.Width < e.X && MessageTitle.Image.Height > e.Y)
            {
                _model.RemoveMessage(_message);
            }
        }
    }
}
