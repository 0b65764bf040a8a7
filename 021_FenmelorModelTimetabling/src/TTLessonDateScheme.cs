/*
 * Attaches a DateScheme and a set of periodic weeks to a lesson, with Ignored and Fixed flags and
 * display attributes. It does not override Equals, so hash sets compare instances by reference,
 * and Valid is fixed at true.
 */
using System.Collections.Generic;
using System.Drawing;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    public sealed class TTLessonDateScheme : ITTLessonDateScheme
    {
        public int Id { get; set; }

        public DateScheme DateScheme { get; set; }

        /// <summary>
        /// The interface's sequence of periodic weeks is the same HashSet as the public property.
        /// </summary>
        IEnumerable<TTPeriodicWeek> ITTLessonDateScheme.PeriodicWeeks => PeriodicWeeks;

        public HashSet<TTPeriodicWeek> PeriodicWeeks { get; set; } = new HashSet<TTPeriodicWeek>();

        public bool Ignored { get; set; }

        public bool Fixed { get; set; }

        #region IEntity

        public bool Valid => true;

        #endregion

        #region IElement

        public string Name { get; set; }

        public string LongName { get; set; }

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }

        public int SortKey { get; set; }

        public bool Printable { get; set; }

        public bool Marked { get; set; }

        #endregion
    }
}
