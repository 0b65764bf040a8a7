/*
 * Defines a text block that carries a selection flag and a reference to its timetable period field
 * data.
 */
using Fenmelor.Model.Administration;
using System.Windows.Controls;

namespace Fenmelor.Forms.Controls
{
    public class TimetablePeriodFieldTextBlock : TextBlock
    {
        public TimetablePeriodFieldTextBlock()
        {
        }

        public bool Selected { get; set; }

        public TimetablePeriodFieldData FieldData { get; set; }
    }
}
