/*
 * Owner-draws validation grid cells. Node rows get the dark theme background, and other non-empty
 * cells are routed by their runtime type to a matching OnDrawCell overload. Validators, objects,
 * failure collections and fix collections draw rich text through WithRtfRenderer, which clears the
 * shared renderer, paints the background, runs the content callback and draws the result clipped
 * to the cell. Empty cells and other value types fall back to base drawing.
 */
using System.Drawing;
using C1.Win.C1FlexGrid;
using Fenmelor.Forms.Tools;
using Fenmelor.Forms.Validation.Model;
using Fenmelor.Forms.TimetableLectureChangeUi.View;
using Fenmelor.FrameworkExtensions.UI;

namespace Fenmelor.Forms.Validation
{
    public class ValidationGridRenderer : GridRendererSystem
    {
        /// <summary>
        /// A single instance is reused for every cell, so each pass starts with Clear in
        /// WithRtfRenderer.
        /// </summary>
        private readonly RtfRenderer RtfRenderer;
        private readonly FontVariants FontVariants;

        public ValidationGridRenderer( FontVariants fontVariants )
        {
            this.RtfRenderer = new RtfRenderer();
            this.FontVariants = fontVariants;
        }

        public override void OnDrawCell( C1FlexGridBase flex, OwnerDrawCellEventArgs e, C1FlexGridRenderer.CellType t )
        {
            if( flex.Rows[ e.Row ].IsNode )
            {
                e.Style.BackColor = ColorStore.ThemeBkColorDark;
                base.OnDrawCell( flex, e, t );
                return;
            }

            var obj = flex[ e.Row, e.Col ];
            if( obj != null )
            {
                e.Style.BackColor = ColorStore.ThemeBkColor;

                // Converting to dynamic makes overload resolution run on the value's actual type.
                // A type without its own overload binds to the dynamic-parameter overload at the
                // end of the class.
                dynamic obj_ = obj;
                this.OnDrawCell( flex, e, t, obj_ );
                return;
            }

            base.OnDrawCell( flex, e, t );
        }

        public void OnDrawCell( C1FlexGridBase flex, OwnerDrawCellEventArgs e, C1FlexGridRenderer.CellType t, Validator v )
        {
            WithRtfRenderer( e, r => r.AppendText( v.Name ));
        }

        public void OnDrawCell( C1FlexGridBase flex, OwnerDrawCellEventArgs e, C1FlexGridRenderer.CellType t, ValidationObject o )
        {
            WithRtfRenderer( e, r => r.AppendText( o.Identifier ) );
        }

        public void OnDrawCell( C1FlexGridBase flex, OwnerDrawCellEventArgs e, C1FlexGridRenderer.CellType t, ValidationFailureCollection c )
        {
            WithRtfRenderer( e, r =>
            {
                // e.Text is rebuilt as a plain copy of the rich text. For example, two failures
                // give "• A: x", a newline, then "• B: y", while an empty collection leaves it
                // empty.
                e.Text = "";
                r.Multiline = true;

                var first = true;
                foreach( var failure in c.Items )
                {
                    if( !first )
                    {
                        r.AppendText( System.Environment.NewLine );
                        e.Text += System.Environment.NewLine;
                    }

                    e.Text += "• " + failure.Title + ": " + failure.ShortDescription;

                    r.AppendText( "• " );
                    // Only the title is bold, and the font is switched back before the separator.
                    r.SelectionFont = this.FontVariants.Bold;
                    r.AppendText( failure.Title );
                    r.SelectionFont = this.FontVariants.Regular;
                    r.AppendText( ": " );
                    r.AppendText( failure.ShortDescription );

                    first = false;
                }
            });
        }

        public void OnDrawCell( C1FlexGridBase flex, OwnerDrawCellEventArgs e, C1FlexGridRenderer.CellType t, ValidationFixCollection c )
        {
            WithRtfRenderer( e, r =>
            {
                var i = c.Selected;
                // A Selected value outside 0..Count-1, such as -1, means no fix is chosen, so a
                // grey placeholder prompt is drawn instead.
                if( i >= 0 && i < c.Items.Count )
                {
                    r.AppendText( c.Items[ i ].Identifier );
                }
                else
                {
                    r.SelectionColor = Color.Gray;
                    r.AppendText( "Lösung auswählen ..." );
                }
            } );

            e.Handled = true;
        }

        private void WithRtfRenderer( OwnerDrawCellEventArgs e, System.Action<RtfRenderer> fn )
        {
            this.RtfRenderer.Clear();

            // The style colour's alpha, scaled to 0..1 (255 gives 1.0, 0 gives 0.0), is the
            // LerpRGB factor between ThemeBkColor and the style colour. The result replaces the
            // style background.
            var backColor = UiUtils.LerpRGB( ColorStore.ThemeBkColor, e.Style.BackColor, e.Style.BackColor.A / 255.0 );
            e.Style.BackColor = backColor;


            e.Graphics.FillRectangle( new SolidBrush( backColor ), e.Bounds );

            // This reads the blended colour set above, so the text background matches the filled
            // rectangle.
            this.RtfRenderer.BackColor = e.Style.BackColor;
            this.RtfRenderer.SelectionFont = e.Style.Font;
            fn( this.RtfRenderer );

            var size = this.RtfRenderer.PreferredSize;

            this.RtfRenderer.RenderClipped( e.Graphics, new Rectangle( e.Bounds.X + 3, e.Bounds.Y + 1, e.Bounds.X + 6 + size.Width, e.Bounds.Y + 2 + size.Height ) );
            e.DrawCell( DrawCellFlags.Border );
            e.Handled = true;
        }
        public void OnDrawCell( C1FlexGridBase flex, OwnerDrawCellEventArgs e, C1FlexGridRenderer.CellType t, dynamic o )
        {
            // Catch-all for the dynamic dispatch above, which gives unhandled types the default
            // drawing.
            base.OnDrawCell( flex, e, t );
        }
    }
}
