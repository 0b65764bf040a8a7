
namespace Fenmelor.Model.Administration
{
    /// <summary> Definiert die Art der Abrechnung. </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum LuxembourgAccountingType
    {
        /// <summary> Noch gar nicht spezifiziert. </summary>
        Unspecified = 0,

        /// <summary> Spitz: Unterrichtstunden werden spitz angerechnet. </summary>
        Spitz = 1,
        
        /// <summary> Verschmiert: Unterrichtsstunden werden prozentual veteilt angerechnet. </summary>
        Verschmiert = 2
    }
}
