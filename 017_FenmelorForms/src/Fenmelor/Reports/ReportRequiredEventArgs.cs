/*
 * Declares the enums used to describe report requests (output kind, substitution entry kind,
 * grouping, kind of selected elements) and the two handler delegates for report selection and
 * report requests. Compiler warning CS0618, raised when obsolete members are used, is off from
 * here until after the delegates.
 */
namespace Fenmelor.Reports
{
#pragma warning disable 618 //"Deprecated enum category"
    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum KindOfRequest
    {
        /// <summary>
        /// Values are implicit and sequential from 0, matching the trailing number comments, so
        /// inserting or reordering members shifts every later value.
        /// </summary>
        SEITENANSICHT,          // 0
        DRUCK,                  // 1
        EXPORTVS,               // 2 VS-Export der Vertretungstabelle
        EXCEL,                  // 3
        PDF                     // 4
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum KindOfSubstitution
    {
        CANCELATION,            // individuelle Entfaelle
        SUBSTITUTION,           // individuelle Vertretungen
        LESSON,                 // individuelle Klassenaufsichten/Lehrveranstaltungen (UntisLesson)
    }
    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum KindOfGrouping
    {
        /// <summary>
        /// The numbers in the comments here are likewise the implicit values, so KLASSE is 8 only
        /// while all eight members before it stay in this order.
        /// </summary>
        KEINE,          // 0
        FACH,           // 1
        GRUND,          // 2
        ARTENTFALL,     // 3
        STATKZUNTERR,   // 4
        ARTVERTRETUNG,  // 5
        LEHRER,         // 6
        STATISTIKKZ,    // 7
        KLASSE,         // 8
    }
    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum KindOfSelectedElements
    {
        CLASSES,        // Klassen
        TEACHER,        // Lehrer
        STUDENTS        // Schueler
    }
    public delegate void ReportSelectedEventHandler(object sender, ReportSelectedEventArgs e);
    public delegate void ReportRequiredEventHandler(object sender, ReportRequiredEventArgs e);
#pragma warning restore 618
}
