using NodaTime;
using Fenmelor.FrameworkExtensions;

namespace Fenmelor.Model.Administration
{
    /// <summary> Enthält die gespeicherte Ministerial-Definition für das Abrechnungssystem. </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class LuxembourgAccountingData
    {

        //===============================================================================
        //= Properties
        //===============================================================================
        #region Properties

        /// <summary> Gesamtfaktor der Einstellung. (Standard: 100000) </summary>
        public int TotalFactor { get; set; } = 100000;

        /// <summary> Periodizitätsfaktor der Einstellung. (Standard: 100000) </summary>
        public int PeriodicityFactor { get; set; } = 100000;
        
        /// <summary> Definition der Abrechnungsart. </summary>
        public LuxembourgAccountingType AccountingType { get; set; }

        /// <summary> Art des Unterrichts. </summary>
        public LuxembourgLessonType LessonType { get; set; }

        /// <summary> Gesamtwert der Einstellung. </summary>
        public int TotalValue { get; set; } = 0;

        /// <summary> Gibt an, ob explizite Faktor-Werte verwendet werden. </summary>
        public bool ExplicitFactor { get; set; }

        /// <summary> Gibt an, ob Zentrumsklassen von der Berechnung ausgenommen werden. </summary>
        public bool ExcludeCentral { get; set; } = false;

        /// <summary> Definiert die Unterrichtkategorien. </summary>
        public LuxembourgSubjectCategory SubjectCategory { get; set; }

        /// <summary> Bonifizierung vorhanden (ja/nein) </summary>
        public bool Bonification { get; set; }

        /// <summary> Cours Avancé vorhanden (ja/nein) </summary>
        public bool CoursAvancee { get; set; }
        
        /// <summary> Anfangsdatum des Schuljahres, wie vom Ministerium festgelegt kann ignoriert werden und überlässt
        /// die Festlegung der Jahresgrenze der Software. </summary>
        public bool IgnoreOfficialSchoolStart { get; set; }

        /// <summary> Das Datum des offiziellen Schulstarts wird verwendet. </summary>
        public bool UseOfficialSchoolStart { get; set; } = false;

        /// <summary> Anfangsdatum des Schuljahres, wie vom Ministerium festgelegt. </summary>
        public LocalDate OfficialSchoolStart { get; set; }

        #endregion

        //===============================================================================
        //= Methoden
        //===============================================================================
        #region Methods


        public LuxembourgAccountingData() { }


        /// <summary>
        /// Copies only the accounting fields. IgnoreOfficialSchoolStart, UseOfficialSchoolStart and
        /// OfficialSchoolStart keep their defaults, so a copy may differ from the source in these.
        /// other must not be null.
        /// </summary>
        public LuxembourgAccountingData(LuxembourgAccountingData other)
        {
            TotalFactor = other.TotalFactor;
            PeriodicityFactor = other.PeriodicityFactor;
            TotalValue = other.TotalValue;
            AccountingType = other.AccountingType;
            LessonType = other.LessonType;
            SubjectCategory = other.SubjectCategory;
            ExplicitFactor = other.ExplicitFactor;
            ExcludeCentral = other.ExcludeCentral;
            Bonification = other.Bonification;
            CoursAvancee = other.CoursAvancee;
        }


        /// <summary>
        /// Compares the same ten fields the copy constructor copies; the school-start fields are
        /// ignored, so a copy always equals its source.
        /// </summary>
        public override bool Equals(object obj)
        {
            var lac = obj as LuxembourgAccountingData;
            return lac != null && AccountingType == lac.AccountingType
                && LessonType == lac.LessonType
                && TotalFactor == lac.TotalFactor
                && PeriodicityFactor == lac.PeriodicityFactor
                && TotalValue == lac.TotalValue
                && SubjectCategory == lac.SubjectCategory
                && ExplicitFactor == lac.ExplicitFactor
                && ExcludeCentral == lac.ExcludeCentral
                && Bonification == lac.Bonification
                && CoursAvancee == lac.CoursAvancee;
        }

        /// <summary>
        /// Covers every compared field except ExcludeCentral. That still agrees with Equals,
        /// because equal objects give equal hashes, but settings differing only in ExcludeCentral
        /// always collide.
        /// </summary>
        public override int GetHashCode()
            => StrongHash.Create(AccountingType, LessonType, TotalFactor, PeriodicityFactor,
            TotalValue, SubjectCategory, ExplicitFactor, Bonification, CoursAvancee);

        /// <summary>
        /// Leaves out ExcludeCentral and the school-start fields, so two settings can print the
        /// same yet not be equal.
        /// </summary>
        public override string ToString() => string.Format("AccountingType: {0}, LessonType: {1}, TotalFactor: {2}, Periodicity: {3}, TotalValue: {4}, SubjectCat: {5}, IsExplicitFactor: {6}, Bonification: {7}, CoursAvancee: {8}", AccountingType, LessonType, TotalFactor, PeriodicityFactor, TotalValue,
            SubjectCategory, ExplicitFactor, Bonification, CoursAvancee);

        #endregion

    }
}
