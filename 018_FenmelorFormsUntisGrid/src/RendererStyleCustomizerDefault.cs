/*
 * RendererStyleCustomizerDefault implements every IRenderStyleCustomizer hook as a no-op or a null
 * result, so RendererC1Flex falls back to its own colors and styles. RendererStyleSimpleCustomizer
 * overrides only the background colors, to mark cells that cannot be edited.
 */
using System.Collections.Generic;
using System.Drawing;
using C1.Win.C1FlexGrid;
using CppExport;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// All hooks are virtual, so a subclass overrides only the ones it needs.
    /// </summary>
    [Class(true, true, true, false, false, false, false)]
    public class RendererStyleCustomizerDefault : IRenderStyleCustomizer
    {
        public virtual void BeforeRenderingCell(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {

        }

        public virtual void AfterRenderingCell(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {

        }
        
        public virtual void RenderAdditionalFX(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {
        }

        public virtual IList<Color> GetBackgroundColors(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {
            return null;
        }

        public virtual CellStyle GetCustomStyle(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {
            return null;
        }
    }

    public class RendererStyleSimpleCustomizer : RendererStyleCustomizerDefault
    {
        protected UntisSimpleGrid UntisGrid { get; set; }
        public RendererStyleSimpleCustomizer(UntisSimpleGrid untisGrid)
        {
            UntisGrid = untisGrid;
        }
        /// <summary>
        /// A non-fixed cell whose row or column disallows editing gets a one-color list with
        /// NonEditableColor, which RenderNormal paints solid. Fixed or editable cells return null,
        /// so the renderer uses its own colors.
        /// </summary>
        public override IList<Color> GetBackgroundColors(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {
            if (!flex.IsCellFixed(e.Row, e.Col))
            {
                if (!flex.Rows[e.Row].AllowEditing || !flex.Cols[e.Col].AllowEditing)
                {
                    return new List<Color>() { UntisGrid.GridAppearance.NonEditableColor };
                }
            }
            return null;
        }
       
    }
}
