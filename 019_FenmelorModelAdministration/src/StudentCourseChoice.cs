using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    /// <summary> Eine Schülerfächerwahl besteht aus einem Schüler und einem Zeitraum in dem er diese Fächerkombination belegt.
    /// Änderungen im Fächerangebot können eine Änderung der Fächerwahl nötig machen.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public sealed class StudentCourseChoice : IEntity
    {

        //===============================================================================
        //= Felder:
        //===============================================================================
        #region Fields
        #endregion

        //===============================================================================
        //= Eigenschaften
        //===============================================================================
        #region Properties

        /// <summary> Zeitraum für den eine Fächerwahl gültig ist. 
        /// Gibt es Änderungen im Fächerangebot kann eine Änderung der Fächerwahl nötig machen, um Fehler 
        /// bei Berechnungen zu vermeiden.
        /// </summary>
        public DateScheme DateScheme { get; set; } = new DateScheme();

        /// <summary> Schüler der die Fächerkombination eingestellt bekommt. </summary>
        public IStudent Student { get; set; }

        /// <summary> <c>true</c> wenn diese Fächerwahl alle nötigen Daten besitzt. </summary>
        public bool Valid => this.Student != null && this.DateScheme != null;


        #endregion

        //===============================================================================
        //= Methoden
        //===============================================================================
        #region Methods
        #endregion

    }
}
