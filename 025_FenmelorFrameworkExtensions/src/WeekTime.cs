/*
 * Holds a moment in a repeating week as an ISO weekday plus a NodaTime local time, so it can be
 * sorted or used as a key. CompareTo orders by day and then by time. Equality and hashing use both
 * parts, and every operator delegates to CompareTo or Equals.
 */
using System;
using System.Globalization;
using NodaTime;

namespace Fenmelor.FrameworkExtensions
{
    /// <summary>
    /// A point in the week: a day of the week and a time of day. Ordered by day first, then by time.
    /// </summary>
    public struct WeekTime : IComparable<WeekTime>, IEquatable<WeekTime>
    {
        public WeekTime(IsoDayOfWeek day, LocalTime time)
        {
            Day = day;
            Time = time;
        }

        /// <summary>
        /// LocalTime's constructor throws ArgumentOutOfRangeException for an hour outside 0 to 23
        /// or a minute outside 0 to 59, so bad input fails here.
        /// </summary>
        public WeekTime(IsoDayOfWeek day, int hour, int minute)
            : this(day, new LocalTime(hour, minute))
        {
        }

        public IsoDayOfWeek Day { get; }

        public LocalTime Time { get; }

        /// <summary>
        /// Minutes since Monday 00:00.
        /// </summary>
        internal int MinuteOfWeek => ((int)Day - 1) * 24 * 60 + Time.Hour * 60 + Time.Minute;

        public int CompareTo(WeekTime other)
        {
            // IsoDayOfWeek compares by its number, Monday 1 through Sunday 7, so Monday sorts
            // first. A default WeekTime has day None (0) and sorts before every real day.
            int result = Day.CompareTo(other.Day);
            return result != 0 ? result : Time.CompareTo(other.Time);
        }

        public bool Equals(WeekTime other) => Day == other.Day && Time == other.Time;

        public override bool Equals(object obj) => obj is WeekTime other && Equals(other);

        public override int GetHashCode() => StrongHash.Create(Day, Time);

        /// <summary>
        /// The HH:mm format drops seconds, so two values that differ only in seconds print alike
        /// yet compare unequal.
        /// </summary>
        public override string ToString() => $"{Day} {Time.ToString("HH:mm", CultureInfo.InvariantCulture)}";

        public static bool operator ==(WeekTime left, WeekTime right) => left.Equals(right);
        public static bool operator !=(WeekTime left, WeekTime right) => !left.Equals(right);
        public static bool operator <(WeekTime left, WeekTime right) => left.CompareTo(right) < 0;
        public static bool operator >(WeekTime left, WeekTime right) => left.CompareTo(right) > 0;
        public static bool operator <=(WeekTime left, WeekTime right) => left.CompareTo(right) <= 0;
        public static bool operator >=(WeekTime left, WeekTime right) => left.CompareTo(right) >= 0;
    }
}
