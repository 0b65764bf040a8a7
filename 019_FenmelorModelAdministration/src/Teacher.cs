/*
 * Mutable teacher element holding display, export and placeholder flags. Unlike Student and
 * Subject it is not sealed, and its identity for equality, hashing and text is Name alone.
 */
using System.Drawing;

namespace Fenmelor.Model.Administration
{
    public class Teacher : ITeacher
    {
        //===============================================================================
        //= Properties: ITeacher
        //===============================================================================
        #region Properties
        #endregion

        //===============================================================================
        //= Properties: IElement
        //===============================================================================
        #region Properties

        public int RecordId { get; set; }

        public bool Marked { get; set; }

        /// <summary>
        /// Defaults to true, while every boolean flag below starts false.
        /// </summary>
        public bool Valid { get; set; } = true;

        /// <summary>
        /// Plain storage that nothing ties to Name, so code creating the placeholder teacher must
        /// set this flag explicitly.
        /// </summary>
        public bool IsQuestionMarkTeacher { get; set; }

        public string Name { get; set; }

        public string LongName { get; set; }

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }

        public int SortKey { get; set; }

        public bool Printable { get; set; }

        public bool WebUntisExclude { get; set; }

        /// <summary> Lehrer-Objekte, die Platzhalter darstellen und im Stundenplan
        /// nicht als Lehrer, sondern als Klasse oder Fach angezeigt werden, sind ignoriert.
        /// </summary>
        public bool Ignored { get; }

        #endregion

        //===============================================================================
        //= Methods
        //===============================================================================
        #region Methods

        public override bool Equals(object obj)
        {
            var elem = obj as ITeacher;
            // Matches any ITeacher with the same Name, so a placeholder and a regular teacher
            // sharing a name are equal. A null Name throws NullReferenceException here.
            return elem != null && Name.Equals(elem.Name);
        }

        public override int GetHashCode() => Name.GetHashCode();

        public override string ToString() => Name;

        #endregion
    }
}
