/*
 * Represents a timetable subject with its departments, home room or room group, and display
 * attributes. Equality and hashing use only Name, so subject lookups in hash sets and Distinct
 * calls treat same-named subjects as one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Fenmelor.Model.Timetabling
{
	public sealed class TTSubject : ITTSubject
	{
        public int RecordId { get; set; }

        /// <summary>
        /// The interface reads the same HashSet of departments as a sequence.
        /// </summary>
        IEnumerable<ITTDepartment> ITTSubject.Departments => Departments;

        public HashSet<ITTDepartment> Departments { get; set; } = new HashSet<ITTDepartment>();

        #region IElement

        public string Name { get; set; }

        public string LongName { get; set; }

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }

        public int SortKey { get; set; }

        public bool Printable { get; set; }

        public bool Marked { get; set; }

        #endregion

        public ITTRoom HomeRoom { get; set; }

        public ITTRoomGroup HomeRoomGroup { get; set; }

        #region IEntity

        public bool Valid { get; set; } = true;
        #endregion

        /// <summary>
        /// Matches any ITTSubject implementation by Name, ignoring RecordId; a null Name on this
        /// side throws.
        /// </summary>
        public override bool Equals(object obj)
		{
			if (!(obj is ITTSubject other)) return false;
			return Name.Equals(other.Name);
		}

		public override int GetHashCode()
		{
			return Name.GetHashCode();
		}

		public override string ToString() => Name;
	}
}
