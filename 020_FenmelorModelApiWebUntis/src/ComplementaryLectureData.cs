/*
 * Carries per-lecture values that LectureCsvSerializer writes into the LS line in place of the
 * lecture's own data: colors, lesson text, weekly and yearly periods, factors, counts, and a
 * Luxembourg official school start that replaces the start date when UseOfficialSchoolStartLux is
 * set.
 */
using Fenmelor.FrameworkExtensions.Accounting;
using NodaTime;
using System.Drawing;

namespace Fenmelor.Model.Api.WebUntis
{
    public sealed class ComplementaryLectureData
    {
        public Color? ForeColor { get; set; }
        public Color? BackColor { get; set; }
        public bool ExcludeFromCentral { get; set; }
        public string GegenstandsArt { get; set; }
        public int StudentCount { get; set; }
        public bool UseOfficialSchoolStartLux { get; set; }
        public LocalDate OfficialSchoolStartLux { get; set; }
        public string LessonText { get; set; }
        public int WeeklyPeriods { get; set; }
        public int YearlyPeriods { get; set; }
        public string StatisticalCodes { get; set; }
        public int TimeFactor { get; set; } = 10000;
        public int LessonFactor { get; set; } = 10000;
        public int FixedValue { get; set; } = -1;
    }
}
