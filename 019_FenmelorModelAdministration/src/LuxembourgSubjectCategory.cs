
namespace Fenmelor.Model.Administration
{
    /// <summary> Verschiedene Fachkategorien für die Stundenermittlung </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum LuxembourgSubjectCategory
    {
        /// <summary> Noch nicht spezifiziert </summary>
        Unspecified = 0,

        /// <summary> 1ère catégorie </summary>
        Category1 = 1,
        
        /// <summary> 2e catégorie </summary>
        Category2 = 2,
        
        /// <summary> 3e catégorie </summary>
        Category3 = 3,
        
        /// <summary> 4e catégorie </summary>
        Category4 = 4,
        
        /// <summary> 5e catégorie </summary>
        Category5 = 5
    }
}
