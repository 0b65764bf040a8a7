/*
 * Draws the status cell of a patch as one icon or a numbered circle, chosen by a fixed priority:
 * locked, then failed user action, ignored, reflected, conflicts, and otherwise applyable.
 * ToString reports the same state in the same order. A locked indicator is animated by calling
 * Tick repeatedly. Each Tick advances the frame that RenderTo turns into one of the spinner
 * images.
 */
using System.Collections.Generic;
using System.Drawing;
using C1.Win.C1FlexGrid;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    class PatchStatusIndicator : IRenderable
    {
        /// <summary>
        /// Only ever incremented; RenderTo reduces it modulo the number of spinner frames, so it
        /// needs no reset.
        /// </summary>
        private int _lockedFrame;

        public PatchStatusIndicator(bool userActionFailed, bool reflected, int numberConflicts,
            bool ignored, bool locked)
        {
            UserActionFailed = userActionFailed;
            Reflected = reflected;
            NumberConflicts = numberConflicts;
            Ignored = ignored;
            Locked = locked;
        }

        public bool UserActionFailed { get; }
        public bool Reflected { get; }
        public int NumberConflicts { get; }
        public bool Ignored { get; }
        public bool Locked { get; }

        /// <summary>
        /// Move on to the next frame in case the Status Indicator is locked. Locked Status Indicators
        /// are drawn as spinners. The frame signifies the current position of the rotating spinner.
        /// </summary>
        /// <returns>true iff the Status Indicator is animated (currently Locked)</returns>
        public bool Tick()
        {
            if (Locked)
            {
                _lockedFrame += 1;
                return true;
            }

            return false;
        }


        public void RenderTo(OwnerDrawCellEventArgs e, FontVariants fonts, ColorPalette colorPalette, int regularRowHeight)
        {
            var targetHeight = regularRowHeight - ScalingFactor.Scale(4);

            if (Locked)
            {
                // With the eight frames in Locked, frame 10 shows Spinner3, since 10 % 8 = 2.
                var index = _lockedFrame % MultiResolutionImages.Locked.Count;
                DrawImage(e, MultiResolutionImages.Locked[index].Get(targetHeight), regularRowHeight);
            }
            else if (UserActionFailed)
            {
                DrawImage(e, MultiResolutionImages.Error.Get(targetHeight), regularRowHeight);
            }
            else if (Ignored)
            {
                DrawImage(e, MultiResolutionImages.Ignored.Get(targetHeight), regularRowHeight);
            }
            else if (Reflected)
            {
                DrawImage(e, MultiResolutionImages.Applied.Get(targetHeight), regularRowHeight);
            }
            else if (NumberConflicts > 0)
            {
                RenderCircleIndicator(e, fonts, NumberConflicts, colorPalette.Conflict, targetHeight, regularRowHeight);
            }
            else
            {
                DrawImage(e, MultiResolutionImages.Applyable.Get(targetHeight), regularRowHeight);
            }
        }

        public void RenderCircleIndicator(OwnerDrawCellEventArgs e, FontVariants fonts, int numberConflicts, Color color, int targetHeight, int regularRowHeight)
        {
            // Snaps the circle to the largest listed size not above targetHeight, with 16 as the
            // floor. A targetHeight of 28 gives 24, and a targetHeight of 10 finds 0, which is
            // raised to 16.
            var powers = new List<int> {0, 16, 24, 32, 48, 64};
            var circleSize = System.Math.Max(16, powers.FindLast(v => v <= targetHeight));

            // Centred horizontally in the cell and vertically in at least the regular row height,
            // so a shorter cell still places the circle as a regular row would.
            var bounds = new Rectangle(e.Bounds.X + (e.Bounds.Width - circleSize) / 2,
                e.Bounds.Y + (System.Math.Max(e.Bounds.Height, regularRowHeight) - circleSize) / 2,
                circleSize, circleSize);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The outline width is an eighth of the size by integer division, which is 3 pixels
            // for a 24-pixel circle.
            e.Graphics.DrawEllipse(new Pen(new SolidBrush(color), circleSize / 8), bounds);
            // Moves the text box one pixel right of the circle before the centred number is drawn.
            bounds.Offset(1, 0);

            var text = numberConflicts.ToString();
            var showRepeatedOnGroupHeader = new StringFormat();
            showRepeatedOnGroupHeader.Alignment = StringAlignment.Center;
            showRepeatedOnGroupHeader.LineAlignment = StringAlignment.Center;
            // Bold text in the regular family at three quarters of the circle size in pixels,
            // which is 18 for a 24-pixel circle.
            var monospaceBold = new Font(fonts.Regular.FontFamily, 3 * circleSize / 4, FontStyle.Bold, GraphicsUnit.Pixel);
            e.Graphics.DrawString(text, monospaceBold, new SolidBrush(color), bounds, showRepeatedOnGroupHeader);
        }

        public void DrawImage(OwnerDrawCellEventArgs e, Image image, int regularRowHeight)
        {
            // Uses the same centring rule as RenderCircleIndicator and draws the image at its own
            // pixel size.
            var bounds = new Rectangle(e.Bounds.X + (e.Bounds.Width - image.Width) / 2,
                e.Bounds.Y + (System.Math.Max(e.Bounds.Height, regularRowHeight) - image.Height) / 2, image.Width, image.Height);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            e.Graphics.DrawImage(image, bounds);
        }

        public override string ToString()
        {
            if (Locked)
            {
                return "Locked";
            }            
            if (UserActionFailed)
            {
                return "UserActionFailed";
            }
            if (Ignored)
            {
                return "Ignored";
            }
            if (Reflected)
            {
                return "Reflected";
            }
            if (NumberConflicts > 0)
            {
                return NumberConflicts + " Conflicts";
            }
            return "Applyable";
        }
    }
}
