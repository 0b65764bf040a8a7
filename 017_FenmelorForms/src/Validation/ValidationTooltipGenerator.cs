/*
 * Builds tooltip text for a validation grid cell. Row 0 maps the column name to a localized header
 * text, and other rows route the cell value by runtime type to a MakeObjectToolTip overload. Null
 * means no tooltip, which is what unknown columns, empty cells and unhandled value types produce.
 */
using System;
using System.Linq;
using C1.Win.C1FlexGrid;
using Fenmelor.Forms.Validation.Model;

namespace Fenmelor.Forms.Validation
{
    public class ValidationTooltipGenerator
    {
        private static string MakeObjectToolTip( ValidationObject object_ )
        {
            return object_.Identifier;
        }

        private static string MakeObjectToolTip( ValidationFailureCollection failures )
        {
            // Each failure is written as HTML, with the title in strong and the full rather than
            // the short description, and failures are separated by br tags. An empty collection
            // gives an empty string.
            return string.Join(
                "<br/>",
                failures.Items.Select( failure => "<strong>" + failure.Title + "</strong>: " + failure.FullDescription )
            );
        }

        private static string MakeObjectToolTip( ValidationFixCollection fixes )
        {
            // Only an in-range Selected index yields that fix's explanation; -1 or an out-of-range
            // index gives null.
            return ( fixes.Selected >= 0 && fixes.Selected < fixes.Items.Count ) ? fixes.Items[ fixes.Selected ].Explanation : null;
        }

        private static string MakeObjectToolTip( dynamic o )
        {
            return null;
        }

        private static string MakeHeaderToolTip( string colName )
        {
            switch( colName )
            {
                case "Object":          return Lingua.LingNet.Instance.GetText( "VALIDATION_UI_COL_OBJECT_TOOLTIP" );
                case "FailureCollection": return Lingua.LingNet.Instance.GetText( "VALIDATION_UI_COL_FAILURES_TOOLTIP" );
                case "FixCollection":   return Lingua.LingNet.Instance.GetText( "VALIDATION_UI_COL_FIXES_TOOLTIP" );

                default:
                    return null;
            }
        }

        public static string MakeToolTip( C1FlexGrid grid, int row, int col )
        {
            if( row == 0 )
                return MakeHeaderToolTip( grid.Cols[ col ].Name );

            dynamic o = grid.GetData( row, col );
            if( o != null )
                return MakeObjectToolTip( o );

            return null;
        }
    }
}
