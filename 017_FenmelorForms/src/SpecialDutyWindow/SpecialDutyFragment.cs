/*
 * Holds one special-duty entry for a date and period, together with its classes, teacher, subject,
 * rooms, student group and text. Clone copies both lists into new list objects but shares their
 * elements and the single references. Equals compares field by field, with list order mattering.
 * GetHashCode XORs every part together, so any two fragments that are equal get the same hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.SpecialDutyWindow {
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class SpecialDutyFragment
    {
        [CppExport.Member]
        public DateTime Date { get; set; }
        [CppExport.Member]
        public int Period { get; set; }
        [CppExport.Member]
        public List<ITTClass> Classes { get; set; }
        [CppExport.Member]
        public ITTTeacher Teacher { get; set; }
        [CppExport.Member]
        public ITTSubject Subject { get; set; }
        [CppExport.Member]
        public List<ITTRoom> Rooms { get; set; }
        [CppExport.Member]
        public ITTStudentGroup StudentGroup { get; set; }
        [CppExport.Member]
        public string Text { get; set; }

        /// <summary>
        /// Starts with empty lists, no teacher, subject or student group, and empty text, so the
        /// lists can be appended to straight away.
        /// </summary>
        public SpecialDutyFragment(DateTime date, int period)
        {
            Date = date;
            Period = period;
            Classes = new List<ITTClass>();
            Teacher = null;
            Subject = null;
            Rooms = new List<ITTRoom>();
            StudentGroup = null;
            Text = "";
        }

        public SpecialDutyFragment Clone()
        {
            List<ITTClass> clonedClasses = new List<ITTClass>();
            List<ITTRoom> clonedRooms = new List<ITTRoom>();

            // New lists mean adding or removing entries in the clone leaves the original's lists
            // untouched, though both still refer to the same class and room objects.
            clonedClasses.AddRange(Classes);
            clonedRooms.AddRange(Rooms);

            return new SpecialDutyFragment(Date, Period)
            {
                Classes = clonedClasses,
                Teacher = Teacher,
                Subject = Subject,
                Rooms = clonedRooms,
                StudentGroup = StudentGroup,
                Text = Text
            };
        }

        public override bool Equals(object obj)
        {
            var otherFragment = obj as SpecialDutyFragment;

            if (otherFragment == null) return false;
            // Teacher, Subject and StudentGroup are typed as interfaces, so == compares
            // references; SequenceEqual calls each element's Equals and requires the same order
            // and length.
            if (Date == otherFragment.Date
                && Period == otherFragment.Period
                && Classes.SequenceEqual(otherFragment.Classes)
                && Teacher == otherFragment.Teacher
                && Subject == otherFragment.Subject
                && Rooms.SequenceEqual(otherFragment.Rooms)
                && StudentGroup == otherFragment.StudentGroup
                && Text == otherFragment.Text)
                return true;
            else
                return false;
            
        }

        public override int GetHashCode()
        {
            // XOR ignores order, so the same classes in another order hash alike. A value that
            // appears twice cancels itself out: two identical class entries contribute 0.
            Int32 hashcode = Date.GetHashCode() ^ Period.GetHashCode();

            if (Classes != null)
            {
                foreach (var classElement in Classes)
                {
                    hashcode ^= classElement.GetHashCode();
                }
            }
            if (Teacher != null)
                hashcode ^= Teacher.GetHashCode();
            if (Subject != null)
                hashcode ^= Subject.GetHashCode();
            if (Rooms != null)
            {
                foreach (var roomElement in Rooms)
                {
                    hashcode ^= roomElement.GetHashCode();
                }
            }
            if (StudentGroup != null)
                hashcode ^= StudentGroup.GetHashCode();
            if(Text != null)
            {
                hashcode ^= Text.GetHashCode();
            }

            return hashcode;
        }

    }
}
