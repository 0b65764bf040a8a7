/*
 * Animates a spinner by cycling through eight frames in a picture box on a timer. The frames are
 * fetched at the requested height, and the picture box takes the size of the first frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Forms.TimetableLectureChangeUi.View;

namespace Fenmelor.Forms.ProgressPane {
    public class SpinnerControl : UserControl {
        int _currentImageIndex;
        List<Image> _images;
        PictureBox _pictureBox;

        private System.ComponentModel.IContainer components;
        private Timer AnimationTimer;

        public SpinnerControl(int height, int tickRate = 8) {
            InitializeComponent();

            // The interval is in milliseconds: the default tickRate of 8 gives 125 ms per frame,
            // so the eight frames cycle once a second. A tickRate of 0 throws
            // DivideByZeroException.
            AnimationTimer.Interval = 1000 / tickRate;
            AnimationTimer.Enabled = true;
            AnimationTimer.Start();
            AnimationTimer.Tick += OnTick;

            _images = new List<Image> {
                MultiResolutionImages.Spinner1.Get(height),
                MultiResolutionImages.Spinner2.Get(height),
                MultiResolutionImages.Spinner3.Get(height),
                MultiResolutionImages.Spinner4.Get(height),
                MultiResolutionImages.Spinner5.Get(height),
                MultiResolutionImages.Spinner6.Get(height),
                MultiResolutionImages.Spinner7.Get(height),
                MultiResolutionImages.Spinner8.Get(height)
            };

            _pictureBox = new PictureBox {Width = _images[0].Width, Height = _images[0].Height, Image = _images[0]};
            Controls.Add(_pictureBox);
        }

        private void OnTick(object sender, EventArgs e) {
            // Wraps from the last frame, index 7, back to 0.
            _currentImageIndex = (_currentImageIndex + 1) % _images.Count;
            _pictureBox.Image = _images[_currentImageIndex];
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is created inside the components container, so Dispose(true) disposes it as
        /// well.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            AnimationTimer = new Timer(components);
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Name = "SpinnerControl";
            Size = new Size(0, 0);
            ResumeLayout(false);
        }
    }
}
