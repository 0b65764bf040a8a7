/*
 * Represents a timetable teacher with departments, weekly and yearly targets, home room, export
 * flag and display attributes. As with the other element classes, Equals and GetHashCode use only
 * Name. Distinct in GetLessonTeachers and the teacher match in GetDateSchemeForTeacher therefore
 * treat same-named teachers as one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Fenmelor.FrameworkExtensions.Accounting;

namespace Fenmelor.Model.Timetabling
{
	public sealed class TTTeacher : ITTTeacher
	{
        public int RecordId { get; set; }

        IEnumerable<ITTDepartment> ITTTeacher.Departments => Departments;

        public HashSet<ITTDepartment> Departments { get; set; } = new HashSet<ITTDepartment>();

        public bool IsQuestionMarkTeacher { get; set; }

        /// <summary>
        /// Targets are IValue objects with no default, so they stay null until assigned.
        /// </summary>
        public IValue WeeklyTarget { get; set; }

        public IValue YearlyTarget { get; set; }

        public ITTRoom HomeRoom { get; set; }

        public ITTRoomGroup HomeRoomGroup { get; set; }

        public bool WebUntisExcludeCentral { get; set; }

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
        /// Matches any ITTTeacher implementation by Name, ignoring RecordId and targets; a null
        /// Name on this side throws.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is ITTTeacher other))
                return false;

            return Name.Equals(other.Name);
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }

        public override string ToString() => Name;
    }
}
