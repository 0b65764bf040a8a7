/*
 * Models a timetable class with its department, level, lessons table, class teachers and home
 * room, plus display attributes. Identity rests on Name alone, because both equality and hashing
 * use it. Any HashSet of ITTClass therefore treats classes with the same name as one, whatever
 * their RecordId.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Fenmelor.Model.Timetabling
{
	public sealed class TTClass : ITTClass
    {
        public int RecordId { get; set; }

        public ITTDepartment Department { get; set; }

        public int ClassLevel { get; set; }

        public ITTLessonsTable LessonsTable { get; set; }

        /// <summary>
        /// The interface sees the same HashSet as a read-only sequence, so classes added through
        /// the public property show up there too.
        /// </summary>
        IEnumerable<ITTTeacher> ITTClass.ClassTeachers => ClassTeachers;

        public HashSet<ITTTeacher> ClassTeachers { get; set; } = new HashSet<ITTTeacher>();

        public ITTRoom HomeRoom { get; set; }

        public ITTRoomGroup HomeRoomGroup { get; set; }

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
        /// Matches any ITTClass implementation by Name, ignoring RecordId; a null Name on this side
        /// throws instead of returning false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is ITTClass other))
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
