using System;
using NodaTime;
using NodaTime.Text;

namespace Fenmelor.FrameworkExtensions.Time
{
    public static class NodaTimeExtensions
    {
        private static readonly OffsetDateTimePattern[] ExtendedPatterns = CreateExtendedPatterns();

        /// <summary>
        /// Parses an ISO date and time with a UTC offset, where the seconds may be left out and the
        /// offset may be written as +HH:mm, +HHmm or +HH.
        /// </summary>
        public static ParseResult<OffsetDateTime> ParseOffsetDateTimePatternExtended(this string text)
        {
            ParseResult<OffsetDateTime> result = null;
            foreach (var pattern in ExtendedPatterns)
            {
                result = pattern.Parse(text);
                if (result.Success)
                {
                    break;
                }
            }
            return result;
        }

        public static IsoDayOfWeek ToIsoDayOfWeek(this DayOfWeek dayOfWeek)
        {
            return dayOfWeek == DayOfWeek.Sunday ? IsoDayOfWeek.Sunday : (IsoDayOfWeek)dayOfWeek;
        }

        /// <summary>
        /// The ISO number of the day: Monday is 1, Sunday 7.
        /// </summary>
        public static int AsInt(this IsoDayOfWeek dayOfWeek)
        {
            return (int)dayOfWeek;
        }

        /// <summary>
        /// The ISO number of the day, as for <see cref="IsoDayOfWeek"/>: Monday is 1, Sunday 7.
        /// </summary>
        public static int AsInt(this DayOfWeek dayOfWeek)
        {
            return dayOfWeek.ToIsoDayOfWeek().AsInt();
        }

        private static OffsetDateTimePattern[] CreateExtendedPatterns()
        {
            var times = new[] { "HH':'mm':'ss", "HH':'mm" };
            var offsets = new[] { "+HH':'mm", "+HHmm", "+HH" };
            var patterns = new OffsetDateTimePattern[times.Length * offsets.Length];
            int i = 0;
            foreach (var time in times)
            {
                foreach (var offset in offsets)
                {
                    patterns[i++] = OffsetDateTimePattern.CreateWithInvariantCulture(
                        "uuuu'-'MM'-'dd'T'" + time + "o<" + offset + ">");
                }
            }
            return patterns;
        }
    }
}
