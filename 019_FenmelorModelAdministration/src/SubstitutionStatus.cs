
namespace Fenmelor.Model.Administration
{
    /// <summary> Status einer Unterrichtsstunde </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum SubstitutionStatus
    {
        /// <summary>
        /// Unterricht des eigentlichen Lehrers, regulärer Unterricht, findet wie im
        /// Stundenplan angegeben statt.
        /// </summary>
        Regular = 1,

        /// <summary>
        /// Vertretungsunterricht. Unterricht, der nicht wie im Stundenplan angegeben, sondern
        /// als Vertretung in diese Stunde eingeplant ist.
        /// </summary>
        Substition = 2,

        /// <summary>
        /// Entfallen, d.h. fällt aus und wird nicht nachgeholt.
        /// </summary>
        Removed = 3
    }
}
