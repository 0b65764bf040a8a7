namespace Fenmelor.FrameworkExtensions.Time
{
    /// <summary>
    /// Part of a school day. Unspecified stands for any part.
    /// </summary>
    public enum TimeOfDay
    {
        Unspecified = 0,
        Morning = 1,
        Middle = 2,
        Noon = Middle,
        Afternoon = 3,
    }

    public static class TimeOfDayExtensions
    {
        public static bool IntersectsWith(this TimeOfDay timeOfDay, TimeOfDay other)
        {
            return timeOfDay == other || timeOfDay == TimeOfDay.Unspecified || other == TimeOfDay.Unspecified;
        }
    }
}
