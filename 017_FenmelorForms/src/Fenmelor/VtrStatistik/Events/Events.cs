using System;

namespace Fenmelor.VtrStatistik.Events
{
    /// <summary>
    /// Daten für den Event LehrerChanged
    /// </summary>
    [CppExport.Class()]
    public class LehrerChangedEventArgs : EventArgs
    {
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }

        public string Lehrer { get; set; }

        /// <summary>
        /// The parameterless constructor leaves both dates at DateTime.MinValue and Lehrer at null
        /// until they are set.
        /// </summary>
        public LehrerChangedEventArgs()
        { }

        public LehrerChangedEventArgs(string sLehrer, DateTime DateVon, DateTime DateBis)
        {
            Lehrer = sLehrer;
            startDate = DateVon;
            endDate = DateBis;
        }
    }

    /// <summary>
    /// Daten für den Event KlasseChanged
    /// </summary>
    [CppExport.Class()]
    public class KlasseChangedEventArgs : EventArgs
    {
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }

        public string Klasse { get; set; }

        /// <summary>
        /// As with the teacher event, the dates default to DateTime.MinValue and Klasse to null.
        /// </summary>
        public KlasseChangedEventArgs()
        { }

        public KlasseChangedEventArgs(string sKlasse, DateTime DateVon, DateTime DateBis)
        {
            Klasse = sKlasse;
            startDate = DateVon;
            endDate = DateBis;
        }
    }

    /// <summary>
    /// Event für ComboBoxen der Wochentagsverteilung
    /// </summary>
    [CppExport.Class()]
    public class WochentagsverteilungFilterEventArgs : EventArgs
    {
        /// <summary>
        /// Each flag mirrors the state of one checkbox, and both default to false.
        /// </summary>
        public bool bEntfallChecked { get; set; }
        public bool bVtrChecked { get; set; }

        public WochentagsverteilungFilterEventArgs()
        { }
    }

    /// <summary>
    /// Daten für den Event VtrListeTabChanged
    /// </summary>
    [CppExport.Class()]
    public class VtrListeTabChangedEventArgs : EventArgs
    {
        public VtrListeTabEnum Tab { get; set; }

        public VtrListeTabChangedEventArgs()
        { }
    }

    /// <summary>
    /// Events für die Filterungen nach Abwesenheitsgrund
    /// </summary>
    [CppExport.Class()]
    public class AbsenceReasonFilterEventArgs : EventArgs
    {
        /// <summary>
        /// This is a public field and not a property, unlike the other members, so it cannot take
        /// part in property-based binding.
        /// </summary>
        public AbsenceReasonElementType Type;

        /// <summary>
        /// Grund/Gründe, nach denen gefiltert werden soll
        /// </summary>
        public string[] AbsenceReason { get; set; }

        /// <summary>
        /// Filterung nach Elementtyp
        /// </summary>
        /// <param name="type"></param>
        public AbsenceReasonFilterEventArgs(AbsenceReasonElementType type)
        {
            Type = type;
            // Null means no reason filter is applied, so every absence of the given element type
            // is included; a handler has to check for null before reading the array.
            AbsenceReason = null;
        }
        
        /// <summary>
        /// Filterung nach einem oder mehreren Abwesenheitsgründe(n)
        /// </summary>
        /// <param name="sAbsenceReason"></param>
        /// <param name="type"></param>
        public AbsenceReasonFilterEventArgs(string[] sAbsenceReason, AbsenceReasonElementType type)
        {
            Type = type;
            // The caller's array reference is kept as is, so changing the array after raising the
            // event also changes what handlers see.
            AbsenceReason = sAbsenceReason;
        }

        /// <summary>
        /// Elemente für Abwesenheitsgründe in Stundenplanelementen (Klasse, Lehrer, alle)
        /// </summary>
        public enum AbsenceReasonElementType
        {
            Klasse,
            Lehrer,
            All
        }
    }
}
