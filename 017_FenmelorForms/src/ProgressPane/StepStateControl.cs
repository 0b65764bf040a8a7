/*
 * Shows one child for a step state: nothing before the step starts, an animated spinner while it
 * runs, and the Applied or Error image once it has finished or failed. Each UpdateState call
 * clears the previous child first, so at most one child is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Forms.TimetableLectureChangeUi.View;

namespace Fenmelor.Forms.ProgressPane {
    public class StepStateControl : UserControl {
        private System.ComponentModel.IContainer components;

        public StepStateControl() {
            InitializeComponent();
        }

        public void UpdateState(StepState state) {
            Controls.Clear();
            switch (state) {
                case StepState.NotStarted:
                    break;
                case StepState.Running:
                    // The spinner and the images are all requested at the same scaled height of
                    // 16.
                    var spinner = new SpinnerControl(ScalingFactor.Scale(16));
                    Controls.Add(spinner);
                    break;
                case StepState.Finished: {
                    ShowImage(MultiResolutionImages.Applied);
                    break;
                }
                case StepState.Failed:
                    ShowImage(MultiResolutionImages.Error);
                    break;
                default:
                    // An unknown state throws after the old child has already been removed, which
                    // leaves the control empty.
                    throw new ArgumentOutOfRangeException(nameof(state), state, null);
            }
        }

        private void ShowImage(MultiResolutionImage image) {
            var image_ = image.Get(ScalingFactor.Scale(16));
            // The PictureBox takes the size of the fetched image, so the image is neither
            // stretched nor cropped.
            var control = new PictureBox {Width = image_.Width, Height = image_.Height, Image = image_};
            Controls.Add(control);

        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Margin = new Padding(2);
            Name = "StepStateControl";
            Size = new Size(0, 0);
            ResumeLayout(false);
        }
    }
}
