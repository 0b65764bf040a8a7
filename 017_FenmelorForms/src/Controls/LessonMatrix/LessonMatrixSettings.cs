using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using NodaTime;
using NodaTime.Text;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
    /// <summary>
    /// Settings for one lesson matrix view. ToString and FromString turn them into a '~'-separated
    /// line for saving.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class LessonMatrixSettings
    {
        #region Properties

        private bool showWeeklyPeriods;
        private bool showYearlyPeriods;

        /// <summary>
        /// Backing field for ExpressEinstellungen. It is created on first read and shared by every
        /// caller.
        /// </summary>
        protected static LessonMatrixSettings _ExpressEinstellungen;

        /// <summary>
        /// Gets or sets the bezeichnung.
        /// </summary>
        /// <value>The bezeichnung.</value>
        public String Name { get; set; }

        /// <summary>
        /// Shown in lists. A trailing "*" marks settings with unsaved changes.
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (Modified)
                {
                    return Name + "*";
                }
                return Name;
            }
        }

        public string DeprecatedId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="LessonMatrixSettings"/> is geaendert.
        /// </summary>
        /// <value><c>true</c> if geaendert; otherwise, <c>false</c>.</value>
        public bool Modified { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Fachgruppen.
        /// </summary>
        /// <value><c>true</c> if fachgruppen; otherwise, <c>false</c>.</value>
        public bool Fachgruppen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [kopplung markieren].
        /// </summary>
        /// <value><c>true</c> if [kopplung markieren]; otherwise, <c>false</c>.</value>
        public bool KopplungMarkieren { get; set; }

        /// <summary>
        /// FromString stores the numeric value of these enums. Reordering or inserting members
        /// changes how saved lines are read.
        /// </summary>
        public enum GruppierungEnum   
        {KEINE_GRUPPIERUNG, STUNDENTAFELN, ABTEILUNGEN};
        public enum ZellenEnum        
        {WST_ANZEIGEN, WERTE_ANZEIGEN, UNR_ANZEIGEN};

        /// <summary>
        /// Gets or sets the gruppierung.
        /// </summary>
        /// <value>The gruppierung.</value>
        public GruppierungEnum Gruppierung { get; set; }

        /// <summary>
        /// Gets or sets the zellen.
        /// </summary>
        /// <value>The zellen.</value>
        public ZellenEnum Zellen { get; set; }

        /// <summary>
        /// Gets or sets the zeilen art.
        /// </summary>
        /// <value>The zeilen art.</value>
        public LessonMatrixDataType ZeilenArt { get; set; }

        /// <summary>
        /// Gets or sets the spalten art.
        /// </summary>
        /// <value>The spalten art.</value>
        public LessonMatrixDataType SpaltenArt { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [kopplungen in komma bruch beruecksichtigen].
        /// </summary>
        /// <value><c>true</c> if [kopplungen in komma bruch beruecksichtigen]; otherwise, <c>false</c>.</value>
        public bool KopplungenInSummeBeruecksichtigen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [ist soll bilanz anzeigen].
        /// </summary>
        /// <value><c>true</c> if [ist soll bilanz anzeigen]; otherwise, <c>false</c>.</value>
        public bool IstSollBilanzAnzeigen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [nur aktuelle woche].
        /// </summary>
        /// <value><c>true</c> if [nur aktuelle woche]; otherwise, <c>false</c>.</value>
        public bool NurAktuelleWoche { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [ignorierten unt ausblenden].
        /// </summary>
        /// <value><c>true</c> if [ignorierten unt ausblenden]; otherwise, <c>false</c>.</value>
        public bool IgnoriertenUntAusblenden { get; set; }

        /// <summary>
        /// Gets or sets the schriftart.
        /// </summary>
        /// <value>The schriftart.</value>
        public Font Schriftart { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [filter modus].
        /// </summary>
        /// <value><c>true</c> if [filter modus]; otherwise, <c>false</c>.</value>
        public bool FilterModus { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [vorschlag farblich].
        /// </summary>
        /// <value><c>true</c> if [vorschlag farblich]; otherwise, <c>false</c>.</value>
        public bool VorschlagFarblich { get; set; }

        /// <summary>
        /// Gets or sets the width of the column.
        /// </summary>
        /// <value>The width of the column.</value>
        public int ColumnWidth { get; set; }

        /// <summary>
        /// Breite der UNR Spalte
        /// </summary>
        public int GridColumnWidth { get; set; }

        public bool MatrixMehrzeilig { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the element colors are used in the grid.
        /// </summary>
        /// <value><c>true</c> if element colors are used; otherwise, <c>false</c>.</value>
        public bool UseElementFarben { get; set; }

        /// <summary>
        /// Gets or sets the datum.
        /// </summary>
        /// <value>The datum.</value>
        public LocalDate Datum { get; set; }

        /// <summary>
        /// Gets the time range of the week for the specified <see cref="LocalDate"/>  Date
        /// </summary>
        public DateRange ZeitBereichWoche
        {
            get
            {
                // Previous() returns a date strictly before its start. Adding one day first lets a
                // Monday map to itself. Example: Monday the 3rd becomes Tuesday the 4th, whose
                // previous Monday is the 3rd. Sunday the 9th becomes Monday the 10th, which also
                // leads back to the 3rd.
                LocalDate wochenMontag = (Datum + NodaTime.Period.FromDays(1)).Previous(IsoDayOfWeek.Monday);
                // Next() is strictly after as well, so this is always the Sunday six days later.
                // The range covers Monday to Sunday.
                LocalDate wochenSonntag = wochenMontag.Next(IsoDayOfWeek.Sunday);
                return new DateRange(wochenMontag, wochenSonntag);
            }
        }

        /// <summary>
        /// Gets or sets the druck hsv.
        /// </summary>
        /// <value>The druck hsv.</value>
        public int DruckHSV { get; set; }

        /// <summary>
        /// Gets or sets the anzahl spalten wiederholen.
        /// </summary>
        /// <value>The anzahl spalten wiederholen.</value>
        public int AnzahlSpaltenWiederholen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [restrict to page width].
        /// </summary>
        /// <value><c>true</c> if [restrict to page width]; otherwise, <c>false</c>.</value>
        public bool RestrictToPageWidth { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [farbe in druck].
        /// </summary>
        /// <value><c>true</c> if [farbe in druck]; otherwise, <c>false</c>.</value>
        public bool FarbeInDruck { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [propose lessons no. when question mark lesson start is set].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [propose lessons no when question mark]; otherwise, <c>false</c>.
        /// </value>
        public bool ProposalWhenQuestionMark { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [propose lessons no. by qualification for classes or studentgroups].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [propose lessons no. by qualification for classes or studentgroups]; otherwise, <c>false</c>.
        /// </value>
        public bool ProposalWhenQualified { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [propose lessons, while there are missing lessons].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [propose lessons, while there are missing lessons]; otherwise, <c>false</c>.
        /// </value>
        public bool ProposalWhenNotFull { get; set; }

        /// <summary>
        /// Gets or sets the row elements in the workshop which are selected.
        /// </summary>
        /// <value>The row elements in the workshop which are selected.</value>
        public ICollection<IElement> SelectedRowElements { get; set; }

        /// <summary>
        /// Gets or sets the column elements in the workshop which are selected.
        /// </summary>
        /// <value>The column elements in the workshop which are selected.</value>
        public ICollection<IElement> SelectedColumnElements { get; set; }

        /// <summary>
        /// Muss diese Spalte aus einem Grund angezeigt werden?
        /// </summary>
        public bool ShowWeeklyPeriods
        {
            get
            {
                return showWeeklyPeriods;
            }
            // Keeps at least one of the weekly and yearly columns shown. false is only taken while
            // ShowYearlyPeriods is true. Otherwise it is silently ignored.
            set
            {
                //deaktivieren ist nur möglich wenn ShowYearlyPeriods true ist
                if (!value && ShowYearlyPeriods)
                {
                    // value is always false here.
                    showWeeklyPeriods = value;
                    return;
                }

                //aktivieren
                if (value)
                {
                    showWeeklyPeriods = true;
                }

            }
        }

        /// <summary>
        /// Muss diese Spalte aus einem Grund angezeigt werden?
        /// </summary>
        public bool ShowYearlyPeriods
        {
            get
            {
                return showYearlyPeriods;
            }
            // Mirror of ShowWeeklyPeriods: false is only taken while ShowWeeklyPeriods is true, so
            // both can never be off together.
            set
            {
                //deaktivieren ist nur möglich wenn ShowWeeklyPeriods true ist
                if (!value && ShowWeeklyPeriods)
                {
                    showYearlyPeriods = value;
                    return;
                }

                //aktivieren
                if (value)
                {
                    showYearlyPeriods = true;
                }

            }
        }

        /// <summary>
        /// Breite der Stunde Spalte 
        /// </summary>
        public int LessonNumberColumnWidth { get; set; }

        /// <summary>
        /// Breite der Wochenstunden Spalte 
        /// </summary>
        public int WeeklyPeriodsColumnWidth { get; set; }

        /// <summary>
        /// Breite der Jahresstunden Spalte 
        /// </summary>
        public int YearlyPeriodsColumnWidth { get; set; }

        /// <summary>
        /// In welcher Einheit sollen die Werte (Stunden / Schueler) in der Matrix angezeigt werden
        /// </summary>
        public static IValueUnit UnitForValues { get; set; }

        /// <summary>
        /// Ist die Spalte einsehbar?
        /// </summary>
        public bool[] CouplingColumnVisible { get; set; }

        /// <summary>
        /// Die Breiten der Spalten
        /// </summary>
        public int[] CouplingColumnWidth { get; set; }

        /// <summary>
        /// Die Position der Spalten
        /// </summary>
        public int[] CouplingColumnPos { get; set; }

        /// <summary>
        /// Die Elemente der Zeilenfilterung
        /// </summary>
        public List<IElement> FilterRowElements { get; set; }

        /// <summary>
        /// Die Elemente der Spaltenfilterung
        /// </summary>
        public List<IElement> FilterColumnElements { get; set; }

        /// <summary>
        /// If multiple values are fill in one cell and SeparateValuesInCells is true the values
        /// are shown one under another
        /// </summary>
        public bool SeparateValuesInCells { get; set; }  
        #endregion

        /// <summary>
        /// Gets or sets the express einstellungen.
        /// </summary>
        /// <value>The express einstellungen.</value>
        public static LessonMatrixSettings ExpressEinstellungen
        {
            // Built once, on first read. Datum holds the date of that first read for the rest of
            // the process, unless the protected setter replaces the instance.
            get
            {
                if (_ExpressEinstellungen != null)
                {
                    return _ExpressEinstellungen;
                }

                _ExpressEinstellungen = new LessonMatrixSettings();
                _ExpressEinstellungen.AnzahlSpaltenWiederholen = 0;
                _ExpressEinstellungen.MatrixMehrzeilig = true;
                _ExpressEinstellungen.ColumnWidth = 0;
                // Takes today in the system default time zone, so the result follows the machine's
                // zone setting.
                _ExpressEinstellungen.Datum = SystemClock.Instance.GetCurrentInstant().InZone(DateTimeZoneProviders.Tzdb.GetSystemDefault()).Date;
                _ExpressEinstellungen.DruckHSV = 0;
                _ExpressEinstellungen.Fachgruppen = false;
                _ExpressEinstellungen.FarbeInDruck = true;
                _ExpressEinstellungen.FilterModus = false;
                _ExpressEinstellungen.Gruppierung = GruppierungEnum.KEINE_GRUPPIERUNG;
                _ExpressEinstellungen.IgnoriertenUntAusblenden = false;
                _ExpressEinstellungen.IstSollBilanzAnzeigen = false;
                _ExpressEinstellungen.KopplungenInSummeBeruecksichtigen = true;
                _ExpressEinstellungen.KopplungMarkieren = true;
                _ExpressEinstellungen.Name = "Express";
                _ExpressEinstellungen.NurAktuelleWoche = false;
                _ExpressEinstellungen.RestrictToPageWidth = false;
                _ExpressEinstellungen.SpaltenArt = LessonMatrixDataType.Subjects;
                _ExpressEinstellungen.VorschlagFarblich = false;
                _ExpressEinstellungen.ZeilenArt = LessonMatrixDataType.Classes;
                _ExpressEinstellungen.Zellen = ZellenEnum.WST_ANZEIGEN;
                _ExpressEinstellungen.UseElementFarben = true;
                _ExpressEinstellungen.SeparateValuesInCells = true;
                return _ExpressEinstellungen;
            }
            protected set
            {
                _ExpressEinstellungen = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LessonMatrixSettings"/> class.
        /// </summary>
        public LessonMatrixSettings()
        {
            // Properties not set here keep their type defaults. For example, Datum is the default
            // LocalDate until it is assigned or parsed.
            UseElementFarben = true;
            ProposalWhenQuestionMark = true;
            ProposalWhenQualified = false;
            ProposalWhenNotFull = false;
            Modified = false;
            GridColumnWidth = 0;
            DeprecatedId = "";
            SelectedRowElements = new List<IElement>();
            SelectedColumnElements = new List<IElement>();
            Schriftart = new Font("Arial", 10.0f);
            // Couplingsplate
            CouplingColumnVisible = new bool[CouplingGridInfo.NumberOfColumns];
            CouplingColumnWidth = new int[CouplingGridInfo.NumberOfColumns];
            CouplingColumnPos = new int[CouplingGridInfo.NumberOfColumns];
            for (int i = 0; i < CouplingGridInfo.NumberOfColumns; i++)
            {
                CouplingColumnVisible[i] = true;
                // -1 width stands for no stored width. Position i keeps columns in their natural
                // order.
                CouplingColumnWidth[i] = -1;
                CouplingColumnPos[i] = i;
            }
            // Both start true. The setters only allow turning one off while the other is on.
            ShowWeeklyPeriods = true;
            ShowYearlyPeriods = true;
            LessonNumberColumnWidth = -1;
            // The same 40 is passed through ScalingFactor.Scale for both columns.
            WeeklyPeriodsColumnWidth = ScalingFactor.Scale(40);
            YearlyPeriodsColumnWidth = ScalingFactor.Scale(40);
            // Filter
            FilterRowElements = new List<IElement>();
            FilterColumnElements = new List<IElement>();
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public LessonMatrixSettings Clone()
        {
            // Lists are copied into new lists, but the elements and the Font object are shared
            // with this instance. Modified and DeprecatedId are not copied and keep their
            // constructor values.
            LessonMatrixSettings clone = new LessonMatrixSettings
             {
                 AnzahlSpaltenWiederholen = AnzahlSpaltenWiederholen,
                 MatrixMehrzeilig = MatrixMehrzeilig,
                 ColumnWidth = ColumnWidth,
                 Datum = Datum,
                 DruckHSV = DruckHSV,
                 Fachgruppen = Fachgruppen,
                 FarbeInDruck = FarbeInDruck,
                 FilterModus = FilterModus,
                 Gruppierung = Gruppierung,
                 IgnoriertenUntAusblenden = IgnoriertenUntAusblenden,
                 IstSollBilanzAnzeigen = IstSollBilanzAnzeigen,
                 KopplungenInSummeBeruecksichtigen = KopplungenInSummeBeruecksichtigen,
                 KopplungMarkieren = KopplungMarkieren,
                 Name = Name,
                 NurAktuelleWoche = NurAktuelleWoche,
                 RestrictToPageWidth = RestrictToPageWidth,
                 Schriftart = Schriftart,
                 SpaltenArt = SpaltenArt,
                 VorschlagFarblich = VorschlagFarblich,
                 ZeilenArt = ZeilenArt,
                 Zellen = Zellen,
                 UseElementFarben = UseElementFarben,
                 ProposalWhenQualified = ProposalWhenQualified,
                 ProposalWhenQuestionMark = ProposalWhenQuestionMark,
                 ProposalWhenNotFull = ProposalWhenNotFull,
                 GridColumnWidth = GridColumnWidth,
                 SelectedRowElements = SelectedRowElements.ToList(),
                 SelectedColumnElements = SelectedColumnElements.ToList(),
                 ShowYearlyPeriods = ShowYearlyPeriods,
                 ShowWeeklyPeriods = ShowWeeklyPeriods,
                 LessonNumberColumnWidth = LessonNumberColumnWidth,
                 WeeklyPeriodsColumnWidth = WeeklyPeriodsColumnWidth,
                 YearlyPeriodsColumnWidth = YearlyPeriodsColumnWidth,
                 FilterRowElements = FilterRowElements.ToList(),
                 FilterColumnElements = FilterColumnElements.ToList(),
                 SeparateValuesInCells = SeparateValuesInCells
             };

            // Couplingplate
            for (int i = 0; i < CouplingGridInfo.NumberOfColumns; i++)
            {
                clone.CouplingColumnVisible[i] = CouplingColumnVisible[i];
                clone.CouplingColumnWidth[i] = CouplingColumnWidth[i];
                clone.CouplingColumnPos[i] = CouplingColumnPos[i];
            }
            return clone;
        }

        /// <summary>
        /// Copies from.
        /// </summary>
        /// <param name="orig">The orig.</param>
        public void CopyFrom(LessonMatrixSettings orig)
        {
                // Copies into this instance's existing coupling arrays and replaces the lists with
                // copies. Modified and DeprecatedId are left as they are.
                AnzahlSpaltenWiederholen = orig.AnzahlSpaltenWiederholen;
                MatrixMehrzeilig = orig.MatrixMehrzeilig;
                ColumnWidth = orig.ColumnWidth;
                Datum = orig.Datum;
                DruckHSV = orig.DruckHSV;
                Fachgruppen = orig.Fachgruppen;
                FarbeInDruck = orig.FarbeInDruck;
                FilterModus = orig.FilterModus;
                Gruppierung = orig.Gruppierung;
                IgnoriertenUntAusblenden = orig.IgnoriertenUntAusblenden;
                IstSollBilanzAnzeigen = orig.IstSollBilanzAnzeigen;
                KopplungenInSummeBeruecksichtigen = orig.KopplungenInSummeBeruecksichtigen;
                KopplungMarkieren = orig.KopplungMarkieren;
                Name = orig.Name;
                NurAktuelleWoche = orig.NurAktuelleWoche;
                RestrictToPageWidth = orig.RestrictToPageWidth;
                Schriftart = orig.Schriftart;
                SpaltenArt = orig.SpaltenArt;
                VorschlagFarblich = orig.VorschlagFarblich;
                ZeilenArt = orig.ZeilenArt;
                Zellen = orig.Zellen;
                UseElementFarben = orig.UseElementFarben;
                ProposalWhenQualified = orig.ProposalWhenQualified;
                ProposalWhenQuestionMark = orig.ProposalWhenQuestionMark;
                ProposalWhenNotFull = orig.ProposalWhenNotFull;
                GridColumnWidth = orig.GridColumnWidth;
                SelectedRowElements = orig.SelectedRowElements.ToList();
                SelectedColumnElements = orig.SelectedColumnElements.ToList();
                // Couplingplate
                for (int i = 0; i < CouplingGridInfo.NumberOfColumns; i++)
                {
                    CouplingColumnVisible[i] = orig.CouplingColumnVisible[i];
                    CouplingColumnWidth[i] = orig.CouplingColumnWidth[i];
                    CouplingColumnPos[i] = orig.CouplingColumnPos[i];
                }
                // These go through the guarded setters. Turning weekly off only takes effect if
                // this instance currently shows yearly. The result can depend on the previous
                // state, not only on orig.
                ShowWeeklyPeriods = orig.ShowWeeklyPeriods;
                ShowYearlyPeriods = orig.ShowYearlyPeriods;
                LessonNumberColumnWidth = orig.LessonNumberColumnWidth;
                WeeklyPeriodsColumnWidth = orig.WeeklyPeriodsColumnWidth;
                YearlyPeriodsColumnWidth = orig.YearlyPeriodsColumnWidth;
                FilterRowElements = orig.FilterRowElements.ToList();
                FilterColumnElements = orig.FilterColumnElements.ToList();
                SeparateValuesInCells = orig.SeparateValuesInCells;
        }

        /// <summary>
        /// Returns true when all compared values match. Modified, DeprecatedId, the selected and
        /// filter lists and UnitForValues are not compared. einstell must not be null.
        /// </summary>
        public bool Compare(LessonMatrixSettings einstell)
        {
            if (einstell.AnzahlSpaltenWiederholen != AnzahlSpaltenWiederholen)
            {
                return false;
            }
            if (einstell.MatrixMehrzeilig != MatrixMehrzeilig)
            {
                return false;
            }
            if (einstell.ColumnWidth != ColumnWidth)
            {
                return false;
            }
            if (einstell.Datum != Datum)
            {
                return false;
            }
            if (einstell.DruckHSV != DruckHSV)
            {
                return false;
            }
            if (einstell.Fachgruppen != Fachgruppen)
            {
                return false;
            }
            if (einstell.FarbeInDruck != FarbeInDruck)
            {
                return false;
            }
            if (einstell.FilterModus != FilterModus)
            {
                return false;
            }
            if (einstell.Gruppierung != Gruppierung)
            {
                return false;
            }
            if (einstell.IgnoriertenUntAusblenden != IgnoriertenUntAusblenden)
            {
                return false;
            }
            if (einstell.IstSollBilanzAnzeigen != IstSollBilanzAnzeigen)
            {
                return false;
            }
            if (einstell.KopplungenInSummeBeruecksichtigen != KopplungenInSummeBeruecksichtigen)
            {
                return false;
            }
            if (einstell.KopplungMarkieren != KopplungMarkieren)
            {
                return false;
            }
            if (einstell.Name != Name)
            {
                return false;
            }
            if (einstell.NurAktuelleWoche != NurAktuelleWoche)
            {
                return false;
            }
            if (einstell.RestrictToPageWidth != RestrictToPageWidth)
            {
                return false;
            }
            // Font does not overload !=, so this compares references. Two equal fonts held in
            // separate objects count as different.
            if (einstell.Schriftart != Schriftart)
            {
                return false;
            }
            if (einstell.SpaltenArt != SpaltenArt)
            {
                return false;
            }
            if (einstell.VorschlagFarblich != VorschlagFarblich)
            {
                return false;
            }
            if (einstell.ZeilenArt != ZeilenArt)
            {
                return false;
            }
            if (einstell.Zellen != Zellen)
            {
                return false;
            }
            if (einstell.UseElementFarben != UseElementFarben)
            {
                return false;
            }
            if (einstell.ProposalWhenQualified != ProposalWhenQualified)
            {
                return false;
            }
            if (einstell.ProposalWhenQuestionMark != ProposalWhenQuestionMark)
            {
                return false;
            }
            if (einstell.ProposalWhenNotFull != ProposalWhenNotFull)
            {
                return false;
            }
            if (einstell.GridColumnWidth != GridColumnWidth)
            {
                return false;
            }
            // Couplingplate
            for (int i = 0; i < CouplingGridInfo.NumberOfColumns; i++)
            {
                if (einstell.CouplingColumnVisible[i] != CouplingColumnVisible[i] ||
                    einstell.CouplingColumnWidth[i] != CouplingColumnWidth[i] ||
                    einstell.CouplingColumnPos[i] != CouplingColumnPos[i])
                {
                    return false;
                }
            }
            if (einstell.ShowWeeklyPeriods != ShowWeeklyPeriods)
            {
                return false;
            }
            if (einstell.ShowYearlyPeriods != ShowYearlyPeriods)
            {
                return false;
            }
            if (einstell.LessonNumberColumnWidth != LessonNumberColumnWidth)
            {
                return false;
            }
            if (einstell.WeeklyPeriodsColumnWidth != WeeklyPeriodsColumnWidth)
            {
                return false;
            }
            if (einstell.YearlyPeriodsColumnWidth != YearlyPeriodsColumnWidth)
            {
                return false;
            }
            if (einstell.SeparateValuesInCells != SeparateValuesInCells)
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Field order must match the indexes read in FromString. New fields go at the end so
            // older, shorter lines still load.
            const char FELD_TRENNER = '~';
            StringBuilder builder = new StringBuilder();
            builder.Append(AnzahlSpaltenWiederholen);
            builder.Append(FELD_TRENNER);
            builder.Append(MatrixMehrzeilig);
            builder.Append(FELD_TRENNER);
            builder.Append(ColumnWidth);
            builder.Append(FELD_TRENNER);
            // Fixed invariant pattern, so the date reads back the same under any culture.
            builder.Append(Datum.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo));
            builder.Append(FELD_TRENNER);
            builder.Append(DruckHSV);
            builder.Append(FELD_TRENNER);
            builder.Append(Fachgruppen);
            builder.Append(FELD_TRENNER);
            builder.Append(FarbeInDruck);
            builder.Append(FELD_TRENNER);
            builder.Append(FilterModus);
            builder.Append(FELD_TRENNER);
            // Enums are written as numbers. FromString casts them back.
            builder.Append((int) Gruppierung);
            builder.Append(FELD_TRENNER);
            builder.Append(IgnoriertenUntAusblenden);
            builder.Append(FELD_TRENNER);
            builder.Append(IstSollBilanzAnzeigen);
            builder.Append(FELD_TRENNER);
            builder.Append(KopplungenInSummeBeruecksichtigen);
            builder.Append(FELD_TRENNER);
            builder.Append(KopplungMarkieren);
            builder.Append(FELD_TRENNER);
            // Name is written as it is. A '~' inside it would shift every later field when read
            // back.
            builder.Append(Name);
            builder.Append(FELD_TRENNER);
            builder.Append(NurAktuelleWoche);
            builder.Append(FELD_TRENNER);
            builder.Append(RestrictToPageWidth);
            builder.Append(FELD_TRENNER);
            builder.Append((int) SpaltenArt);
            builder.Append(FELD_TRENNER);
            builder.Append(VorschlagFarblich);
            builder.Append(FELD_TRENNER);
            builder.Append((int) ZeilenArt);
            builder.Append(FELD_TRENNER);
            builder.Append((int) Zellen);
            builder.Append(FELD_TRENNER);
            builder.Append(UseElementFarben);
            builder.Append(FELD_TRENNER);
            builder.Append(ProposalWhenQualified);
            builder.Append(FELD_TRENNER);
            builder.Append(ProposalWhenQuestionMark);
            builder.Append(FELD_TRENNER);
            builder.Append(ProposalWhenNotFull);
            builder.Append(FELD_TRENNER);
            builder.Append(GridColumnWidth);
            builder.Append(FELD_TRENNER);
            // Couplingplate
            for (int i = 0; i < CouplingGridInfo.NumberOfColumns; i++)
            {
                builder.Append(CouplingColumnVisible[i]);
                builder.Append(',');
                builder.Append(CouplingColumnWidth[i]);
                builder.Append(',');
                builder.Append(CouplingColumnPos[i]);
                if (i < CouplingGridInfo.NumberOfColumns - 1)
                {
                    builder.Append(';');
                }
            }
            builder.Append(FELD_TRENNER);
            builder.Append(ShowWeeklyPeriods);
            builder.Append(FELD_TRENNER);
            builder.Append(ShowYearlyPeriods);
            builder.Append(FELD_TRENNER);
            builder.Append(LessonNumberColumnWidth);
            builder.Append(FELD_TRENNER);
            builder.Append(WeeklyPeriodsColumnWidth);
            builder.Append(FELD_TRENNER);
            builder.Append(YearlyPeriodsColumnWidth);
            builder.Append(FELD_TRENNER);
            // Last field, index 31. Lines with fewer fields are still accepted by FromString.
            builder.Append(SeparateValuesInCells);
            return builder.ToString();
        }

        /// <summary>
        /// Froms the string.
        /// </summary>
        /// <param name="strEinstellung">The string einstellung.</param>
        /// <returns></returns>
        public static LessonMatrixSettings FromString(String strEinstellung)
        {
            // Fields that fail to parse get 0 or false, because TryParse writes the default into
            // its out value. Enum casts are not range-checked.
            LessonMatrixSettings settings = new LessonMatrixSettings();

            int parsed;
            bool parsedBool;

            // strEinstellung must not be null. Split does not handle quoting, so a '~' inside Name
            // breaks the layout.
            string[] splitted = strEinstellung.Split('~');
            // Indexes 0 to 24 are the oldest layout and are required. Later fields are optional,
            // so shorter saved lines still load.
            if (splitted.Length < 25) // not correct string for the data format
            {
                return null;
            }

            int.TryParse(splitted[0], out parsed);
            settings.AnzahlSpaltenWiederholen = parsed;
            bool.TryParse(splitted[1], out parsedBool);
            settings.MatrixMehrzeilig = parsedBool;
            int.TryParse(splitted[2], out parsed);
            settings.ColumnWidth = parsed;
            ParseResult<LocalDate> dateResult = LocalDatePattern.Iso.Parse(splitted[3]);
            // On a bad date, Datum keeps the constructor default.
            if (dateResult.Success)
            {
                settings.Datum = dateResult.Value;
            }
            int.TryParse(splitted[4], out parsed);
            settings.DruckHSV = parsed;
            bool.TryParse(splitted[5], out parsedBool);
            settings.Fachgruppen = parsedBool;
            bool.TryParse(splitted[6], out parsedBool);
            settings.FarbeInDruck = parsedBool;
            bool.TryParse(splitted[7], out parsedBool);
            settings.FilterModus = parsedBool;
            int.TryParse(splitted[8], out parsed);
            settings.Gruppierung = (GruppierungEnum) parsed;
            bool.TryParse(splitted[9], out parsedBool);
            settings.IgnoriertenUntAusblenden = parsedBool;
            bool.TryParse(splitted[10], out parsedBool);
            settings.IstSollBilanzAnzeigen = parsedBool;
            bool.TryParse(splitted[11], out parsedBool);
            settings.KopplungenInSummeBeruecksichtigen = parsedBool;
            bool.TryParse(splitted[12], out parsedBool);
            settings.KopplungMarkieren = parsedBool;
            settings.Name = splitted[13];
            bool.TryParse(splitted[14], out parsedBool);
            settings.NurAktuelleWoche = parsedBool;
            bool.TryParse(splitted[15], out parsedBool);
            settings.RestrictToPageWidth = parsedBool;
            int.TryParse(splitted[16], out parsed);
            settings.SpaltenArt = (LessonMatrixDataType) parsed;
            bool.TryParse(splitted[17], out parsedBool);
            settings.VorschlagFarblich = parsedBool;
            int.TryParse(splitted[18], out parsed);
            settings.ZeilenArt = (LessonMatrixDataType) parsed;
            int.TryParse(splitted[19], out parsed);
            settings.Zellen = (ZellenEnum) parsed;
            bool.TryParse(splitted[20], out parsedBool);
            settings.UseElementFarben = parsedBool;
            bool.TryParse(splitted[21], out parsedBool);
            settings.ProposalWhenQualified = parsedBool;
            bool.TryParse(splitted[22], out parsedBool);
            settings.ProposalWhenQuestionMark = parsedBool;
            bool.TryParse(splitted[23], out parsedBool);
            settings.ProposalWhenNotFull = parsedBool;
            int.TryParse(splitted[24], out parsed);
            settings.GridColumnWidth = parsed;
            // Couplingplate
            if (splitted.Length < 26)
            {
                return settings;
            }
            string[] subSplit = splitted[25].Split(';');
            // Extra groups are ignored, and missing groups keep their defaults. A group without
            // exactly three parts is skipped.
            for (int j = 0; j < CouplingGridInfo.NumberOfColumns && j < subSplit.Length; j++)
            {
                string[] sub2Split = subSplit[j].Split(',');
                if (sub2Split.Length != 3)
                {
                    continue;
                }
                // TryParse writes straight into the array element, so a bad part becomes false or
                // 0 rather than the default -1 or i.
                bool.TryParse(sub2Split[0], out settings.CouplingColumnVisible[j]);
                int.TryParse(sub2Split[1], out settings.CouplingColumnWidth[j]);
                int.TryParse(sub2Split[2], out settings.CouplingColumnPos[j]);
            }
            // The five column fields only come as a block. A line with 26 to 30 fields keeps the
            // defaults for all of them.
            if (splitted.Length < 31)
            {
                return settings;
            }
            bool.TryParse(splitted[26], out parsedBool);
            // Goes through the guarded setter. Yearly is still on here, so weekly can be turned
            // off. Yearly can then only be turned off if weekly stayed on.
            settings.ShowWeeklyPeriods = parsedBool;
            bool.TryParse(splitted[27], out parsedBool);
            settings.ShowYearlyPeriods = parsedBool;
            int.TryParse(splitted[28], out parsed);
            settings.LessonNumberColumnWidth = parsed;
            int.TryParse(splitted[29], out parsed);
            settings.WeeklyPeriodsColumnWidth = parsed;
            int.TryParse(splitted[30], out parsed);
            settings.YearlyPeriodsColumnWidth = parsed;
            // SeparateValuesInCells is the newest field. Lines without it keep false from the
            // constructor.
            if (splitted.Length < 32)
            {
                return settings;
            }
            bool.TryParse(splitted[31], out parsedBool);
            settings.SeparateValuesInCells = parsedBool;
            return settings;
        }
    }
}
