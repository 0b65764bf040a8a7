/*
 * Holds the optional extra attributes of a calendar entry. All members are value types or strings,
 * so the memberwise Clone gives an independent copy.
 */
using CppExport;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class]
    public class CalendarEntryAttributes : IEntity
    {
        public bool Valid { get; set; } = true;

        public bool CountsForValueCalculation { get; set; } = true;
        public long? AbsenceReasonId { get; set; }
        public string DescriptionShortName { get; set; } = "";
        public bool DoNotPrint { get; set; }
        public string StatisticalCodes { get; set; } = "";
        public long? UntisTimestamp { get; set; }
        public string UntisForeignKey { get; set; } = "";
        public long? ValueForValueCalculation { get; set; }

        public CalendarEntryAttributes Clone()
        {
            return (CalendarEntryAttributes) MemberwiseClone();
        }

        /// <summary>
        /// A null or non-positive AbsenceReasonId counts as default. StatisticalCodes counts as
        /// default when empty or starting with a space. UntisTimestamp is not checked. Example:
        /// StatisticalCodes " X" with all else unset yields true.
        /// </summary>
        public bool IsAllDefaultValues =>
            (AbsenceReasonId ?? 0) <= 0 &&
            CountsForValueCalculation &&
            DescriptionShortName.Length == 0 &&
            DoNotPrint == false &&
            (StatisticalCodes.Length == 0 || StatisticalCodes[0] == ' ') &&
            UntisForeignKey.Length == 0 &&
            ValueForValueCalculation == null;

        /// <summary>
        /// Compares all eight data fields, including UntisTimestamp, but not Valid. This is an
        /// overload, not an override of Equals(object), and other must be non-null.
        /// </summary>
        public bool Equals(CalendarEntryAttributes other)
        {
            return AbsenceReasonId == other.AbsenceReasonId &&
                   CountsForValueCalculation == other.CountsForValueCalculation &&
                   DescriptionShortName == other.DescriptionShortName &&
                   DoNotPrint == other.DoNotPrint &&
                   StatisticalCodes == other.StatisticalCodes &&
                   UntisTimestamp == other.UntisTimestamp &&
                   UntisForeignKey == other.UntisForeignKey &&
                   ValueForValueCalculation == other.ValueForValueCalculation;
        }
    }
}
