/*
 * Represents a student group with its classes, students, administration subject and display
 * attributes. Equals and GetHashCode use only Name, so groups are told apart by name, not by
 * RecordId, in comparisons and hash sets.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Fenmelor.Model.Timetabling
{
	public sealed class TTStudentGroup : ITTStudentGroup
	{
        public int RecordId { get; set; }

        IEnumerable<ITTClass> ITTStudentGroup.Classes => Classes;

        public HashSet<ITTClass> Classes { get; set; } = new HashSet<ITTClass>();

        /// <summary>
        /// Refers to the administration model's ISubject, not to the timetable ITTSubject.
        /// </summary>
        public Administration.ISubject Subject { get; set; }

        IEnumerable<ITTStudent> ITTStudentGroup.Students => Students;

        public HashSet<ITTStudent> Students { get; set; } = new HashSet<ITTStudent>();

        #region IElement

        public string Name { get; set; }

        public string LongName { get; set; }

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }

        public int SortKey { get; set; }

        public bool Printable { get; set; }

        public bool Marked { get; set; }

        #endregion

        #region IEntity

        public bool Valid { get; set; } = true;
        #endregion

        /// <summary>
        /// Matches any ITTStudentGroup by name, which is also the test EqualsStudentGroup applies
        /// against administration groups; a null Name throws.
        /// </summary>
        public override bool Equals(object obj)
		{
			if (!(obj is ITTStudentGroup other)) return false;
			return Name.Equals(other.Name);
		}

		public override int GetHashCode()
		{
			return Name.GetHashCode();
		}

		public override string ToString() => Name;
	}
}
