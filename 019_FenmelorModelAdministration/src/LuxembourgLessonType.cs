
namespace Fenmelor.Model.Administration
{
    /// <summary> Heraushebung von Unterricht im Verhältnis zu Vertretungsunterricht. </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum LuxembourgLessonType
    {
        /// <summary> Noch gar nicht spezifiziert. </summary>
        Unspecified = 0,
        
        /// <summary> Unterricht </summary>
        Unterricht = 1,

        /// <summary> Vertretung </summary>
        Vertretung = 2,
    }
}
