using Fenmelor.Reports;
using System;
using System.Windows.Forms;

namespace Fenmelor.VtrStatistik
{
    #region Delegates

    /// <summary>
    /// Neuer Wochentagsverteilungs-Filter wurde festgelegt.
    /// @TagNummer - Index und Key der Celle, von der der Filter ausgeht.
    /// @TeilDerKlasse - false, wenn die ganze Klasse gemeint ist.
    /// </summary>
    public delegate void WochentagsverteilungFilterEventHandler(object sender, Events.WochentagsverteilungFilterEventArgs e);
    /// <summary>
    /// Neuer AbsenceReason Filter wurde festgelegt.
    /// @AbsenceReasonNr - Index und Key der Celle, von der der Filter ausgeht.
    /// @TeilDerKlasse - false, wenn die ganze Klasse gemeint ist.
    /// </summary>
    public delegate void AbsenceReasonFilterEventHandler(object sender, Events.AbsenceReasonFilterEventArgs e);
    /// <summary>
    /// Die im Klassenfilter betroffenen Lehrer wurden geändert.
    /// @Dt - das ClientDataTable des neu anzuzeigenden Reports.
    /// </summary>
    public delegate void LehrerChangedEventHandler(object sender, Events.LehrerChangedEventArgs e);
    /// <summary>
    /// Die im Lehrerfilter betroffenen Klassen wurden geändert.
    /// @Dt - das ClientDataTable des neu anzuzeigenden Reports.
    /// </summary>
    public delegate void KlasseChangedEventHandler(object sender, Events.KlasseChangedEventArgs e);
    /// <summary>
    /// Der Zeitraum hat sich geändert.
    /// </summary>
    public delegate void TimeRangeChangedEventHandler(object sender, Fenmelor.Forms.Controls.TimeRangeChangedEventArgs e);
    /// <summary>
    /// Die VTR-Liste wird auf ein anderes Tab umgeschaltet.
    /// </summary>
    public delegate void VtrListeTabChangedEventHandler(object sender, Events.VtrListeTabChangedEventArgs e);
    #endregion Delegates

    /// <summary>
    /// Zeitfenster für Klassen oder Lehrer sie im Report gezeigt werden.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum VtrStatistikViewEnum
    {
        /// <summary>
        /// Zeitfenster für Allgemeine Infos um zwischen dern Anzeigen zu wählen.
        /// </summary>
        MainView,
        /// <summary>
        /// Zeitfenster für Lehrer und davon Betroffene Klassen.
        /// </summary>
        LehrerView,
        /// <summary>
        /// Zeitfenster fuer Klassen und davon Betroffene Lehreiren.
        /// </summary>
        KlassenView
    }

    /// <summary>
    /// Von den beiden Daten-Listen der VTR-Statistik kann exakt immer nur eine sichtbar sein.
    /// Welche, spezifizieren wir mit diesem enum.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum VtrListeTabEnum
    {
        /// <summary>
        /// Die Liste der Stundenausfälle anzeigen.
        /// </summary>
        EntfallsTab,
        /// <summary>
        /// Die Liste der Stundenvertretungen anzeigen.
        /// </summary>
        VertretungenTab
    }
}
