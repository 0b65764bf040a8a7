namespace Fenmelor.Forms
{
    /// <summary>
    /// A course of a student's course choice: the chosen subject (WahlFach) and the course
    /// subject (KursFach). Two infos with the same subjects are equal, so a new info finds its
    /// entry in StudentCourseChoiceRemovalDialog's dictionary.
    /// </summary>
    public class StudentCourseChoiceCourseInfo
    {
        public string WahlFach { get; set; }
        public string KursFach { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as StudentCourseChoiceCourseInfo;
            return other != null && WahlFach == other.WahlFach && KursFach == other.KursFach;
        }

        public override int GetHashCode()
        {
            return (WahlFach ?? "").GetHashCode() ^ (KursFach ?? "").GetHashCode();
        }
    }
}
