/*
 * Draws a patch group's cell: an optional category icon at the left, then the group name in the
 * regular font and colour, vertically centred in the remaining width. RenderTo asks DrawIcon for
 * the x offset where the icon ends, and DrawIcon asks GetIcon which icon set belongs to the
 * category.
 */
using System;
using System.Drawing;
using C1.Win.C1FlexGrid;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    /// <summary>
    /// Given a category and a name returns an appropriate icon depending on the category and
    /// a string with the given name to be displayed in the cell.
    /// </summary>
    public class PatchGroupIdRenderer : IRenderable
    {

        private readonly PatchGroupId _patchGroupId;

        public PatchGroupIdRenderer(PatchGroupId patchGroupId)
        {
            _patchGroupId = patchGroupId;
        }

        public void RenderTo(OwnerDrawCellEventArgs e, FontVariants fonts, ColorPalette colorPalette, int regularRowHeight)
        {
            // For Generic no icon is drawn and DrawIcon returns 0, so the text starts at Scale(2).
            // Otherwise the text starts Scale(2) after the icon's right edge; with Scale as
            // identity and a 16-pixel icon, that is 3 + 16 + 2 = 21.
            var x = DrawIcon(e, _patchGroupId.Category, ScalingFactor.Scale(3), regularRowHeight) + ScalingFactor.Scale(2);

            var p = new StringFormat();
            p.LineAlignment = StringAlignment.Center;

            // The offset is relative to the cell's left edge, so the text rectangle shrinks by the
            // same x it is moved.
            var remainingBounds = new Rectangle(e.Bounds.X + x, e.Bounds.Y, e.Bounds.Width - x, e.Bounds.Height);
            e.Graphics.DrawString(_patchGroupId.Name, fonts.Regular, new SolidBrush(colorPalette.Regular), remainingBounds, p);
        }

        private int DrawIcon(OwnerDrawCellEventArgs e, PatchGroupCategory category, int left, int regularRowHeight)
        {
            var multiRes = GetIcon(category);

            if (multiRes == null)
            {
                return 0;
            }

            // Leaves Scale(4) of the row height free; the set returns a taller image only when it
            // has none small enough.
            var image = multiRes.Get(regularRowHeight - ScalingFactor.Scale(4));
            var bounds = new Rectangle(e.Bounds.X + left, e.Bounds.Y + (e.Bounds.Height - image.Height) / 2, image.Width, image.Height);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            e.Graphics.DrawImage(image, bounds);
            return left + image.Width;
        }

        private MultiResolutionImage GetIcon(PatchGroupCategory category)
        {
            switch (category)
            {
                case PatchGroupCategory.WebUntisActivity:
                    return MultiResolutionImages.WebUntisActivity;
                case PatchGroupCategory.WebUntisActivityCancellation:
                    return MultiResolutionImages.WebUntisActivityCancelled;
                case PatchGroupCategory.WebUntisExam:
                    return MultiResolutionImages.WebUntisExam;
                case PatchGroupCategory.WebUntisExamCancellation:
                    return MultiResolutionImages.WebUntisExamCancelled;
                case PatchGroupCategory.WebUntisRoomChange:
                    return MultiResolutionImages.WebUntisRoomChange;
                case PatchGroupCategory.WebUntisRoomChangeCancellation:
                    return MultiResolutionImages.WebUntisRoomChangeCancelled;
                case PatchGroupCategory.Generic:
                    return null;
                // Any category not listed above throws, so a new PatchGroupCategory value needs a
                // case here before it can be rendered.
                default:
                    throw new ArgumentOutOfRangeException(nameof(category), category, null);
            }
        }
    }
}
