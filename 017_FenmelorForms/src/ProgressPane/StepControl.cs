using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Forms.Controls;

namespace Fenmelor.Forms.ProgressPane {
    /// <summary>
    /// GUI widget for showing the progress of a single progress step.
    /// </summary>
    public class StepControl: UserControl, IGpUiElement {
        private System.ComponentModel.IContainer components;
        private Label Title;
        private StepStateControl Status;

        /// <summary>
        /// The title width is fixed before the text is set, so the first text already wraps to it.
        /// </summary>
        public StepControl(Step step) {
            InitializeComponent();
            SizeChanged += (a, b) => OnSizeChanged();
            OnSizeChanged();
            Update(step);
            ApplyCurrentUntisStyle();
        }

        /// <summary>
        /// Applies the current style to the UI element.
        ///
        /// Since the UI component may be shown before the style information is available
        /// it needs to be updated some time after it is built to ensure better looks.
        ///
        /// The easiest way to ensure that this occurs is with a lazy algorithm, e.g updated each call.
        /// </summary>
        public void ApplyCurrentUntisStyle() {
            BackColor = ColorStore.ThemeBkColor;
            Title.BackColor = ColorStore.ThemeBkColor;
            Status.BackColor = ColorStore.ThemeBkColor;
        }

        public void Update(Step step) {
            Title.Text = step.Title;
            UpdateProgress(step.Status);
        }

        public void UpdateProgress(StepState state) {
            Status.UpdateState(state);
        }

        // Whenever the layout of the window changes we should make sure that the size constraints are
        // updated accordingly.
        public void OnSizeChanged() {
            // Leaves room for the status icon plus a scaled 10-pixel gap. With width 100 and
            // status 16 at scale 1, 100 - 16 - 10 = 74.
            var titleWidth = Width - Status.Width - ScalingFactor.Scale(10);
            // Equal minimum and maximum pin the width, and height 0 lets the label grow to fit
            // wrapped text.
            Title.MinimumSize = new System.Drawing.Size(titleWidth, 0);
            Title.MaximumSize = new System.Drawing.Size(titleWidth, 0);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Title = new Label();
            Status = new StepStateControl();
            SuspendLayout();

            Title.AutoSize = true;
            Title.BackColor = Color.Transparent;
            Title.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Title.ImageAlign = ContentAlignment.TopLeft;
            Title.Location = new Point(3, 3);
            Title.MaximumSize = new Size(80, 0);
            Title.MinimumSize = new Size(80, 0);
            Title.Name = "Title";
            Title.Size = new Size(80, 13);
            Title.TabIndex = 3;
            Title.Text = "Title";
            Title.TextAlign = ContentAlignment.MiddleLeft;

            Status.AutoSize = true;
            Status.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Status.BackColor = Color.Transparent;
            Status.Dock = DockStyle.Right;
            Status.Location = new Point(81, 3);
            Status.Margin = new Padding(2);
            Status.MinimumSize = new Size(16, 0);
            Status.Name = "Status";
            Status.Size = new Size(16, 13);
            Status.TabIndex = 4;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            BackColor = SystemColors.Control;
            Controls.Add(Status);
            Controls.Add(Title);
            Margin = new Padding(0);
            MinimumSize = new Size(100, 0);
            Name = "StepControl";
            Padding = new Padding(3);
            Size = new Size(100, 19);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
