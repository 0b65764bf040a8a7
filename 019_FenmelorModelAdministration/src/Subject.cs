/*
 * Mutable subject element carrying WebUntis export flags, an accounting factor and an activity
 * code. It is identified for equality, hashing and display by Name only.
 */
using System;
using System.Drawing;

using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    /// <summary> Fächer bilden die Datenbasis für alle anderen Abbildungen. </summary>
    public sealed class Subject : ISubject
    {
        //===============================================================================
        //= Properties: ISubject
        //===============================================================================
        #region Properties

        public IValue Factor { get; set; }

        public int ActivityCode { get; set; } 

        public bool WebUntisExclude { get; set; }
        
        public bool WebUntisExcludeCentral { get; set; }

        public bool HasDistinctLecturePerTeacher { get; set; }

        public bool Ignored { get; }

        #endregion

        //===============================================================================
        //= Properties: IElement
        //===============================================================================
        #region Properties

        public int RecordId { get; set; }

        /// <summary>
        /// Defaults to true, so a newly built subject counts as valid until a caller clears the
        /// flag.
        /// </summary>
        public  bool Valid { get; set; } = true;

        public bool Marked { get; set; }

        public string Name { get; set; }

        public string LongName { get; set; }

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }

        public int SortKey { get; set; }

        public bool Printable { get; set; }

        #endregion

        //===============================================================================
        //= Methods
        //===============================================================================
        #region Methods

        public override bool Equals(object obj)
        {
            var subject = obj as ISubject;
            // Compares against any ISubject by Name, so Factor, ActivityCode and the export flags
            // don't affect equality. A null Name here throws NullReferenceException.
            return subject != null && Name.Equals(subject.Name);
        }

        /// <summary>
        /// Consistent with Equals: two subjects with the same name hash alike. Changing Name while
        /// a subject is in a hash set or is a dictionary key makes it unfindable there.
        /// </summary>
        public override int GetHashCode() => Name.GetHashCode();

        public override string ToString() => Name;

        #endregion

        
    }
}
