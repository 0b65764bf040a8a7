
namespace Fenmelor.Model.Administration
{
    /// <summary> Kalender-Eintrag Typen. Diese Typen sind nummeriert. </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum CalendarEntryType
    {
        /// <summary> Konferenz </summary>
        Meeting = 1,

        /// <summary> Bereitschaft </summary>
        StandByPeriod = 2,
        
        /// <summary> Kontaktstunde </summary>
        OfficeHour = 3,
        
        /// <summary> Pausenaufsicht </summary>
        BreakSupervision = 4,
        
        /// <summary> Normale Unterrichtszeit </summary>
        NormalTeachingPeriod = 5,
        
        /// <summary> Zusätzliche Unterrichtszeit / Doppelstunden </summary>
        AdditionalPeriod = 6,
        
        /// <summary> Prüfung / Klausur </summary>
        Exam = 7,
        
        /// <summary> Veranstaltung </summary>
        Event = 8,
        
        /// <summary> Benutzerdefinierter Termin, z.B. Kirmes </summary>
        Custom = 9
    }
}
