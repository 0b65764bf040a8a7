using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    /// <summary> Abwesenheiten werden für Vertretungsplanung und Protokollierung gespeichert. </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class TeacherAbsence : IEntity
    {

        //===============================================================================
        //= Felder:
        //===============================================================================
        #region Fields

        /// <summary> Eindeutige Id einer Lehrer-Abwesenheit. </summary>
        public long Id;

        #endregion

        //===============================================================================
        //= Eigenschaften
        //===============================================================================
        #region Properties

        /// <summary> Abwesenheits-Nummer</summary>
        public int AbsenceNumber { get; set; }

        /// <summary> Unterrichtender/fehlender Lehrer. </summary>
        public long AbsentTeacherId { get; set; }

        /// <summary> Zeitraum der Abwesenheit. </summary>
        public DateTimeRange DateTimeRange { get; set; }

        /// <summary> Grund für die Abwesenheit. </summary>
        public string AbsenceReason { get; set; }

        /// <summary> Id des Grundes für die Abwesenheit. </summary>
        public long? AbsenceReasonId { get; set; }

        /// <summary> Anmerkungen am Rand. </summary>
        public string Text { get; set; }

        /// <summary> <c>true</c> wenn das gesamte Objekt gültig ist. </summary>
        public bool Valid { get; set; } = true;

        #endregion

        //===============================================================================
        //= Methoden
        //===============================================================================
        #region Methods
        #endregion

    }
}
