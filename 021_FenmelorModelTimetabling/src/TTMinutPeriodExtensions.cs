namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// Provides extension methods to get the date scheme for periods.
    /// </summary>
    public static class TTMinutPeriodExtensions
    {
        /// <summary>
        /// Gets the regular time, which combines the week time from the minut period with 
        /// the date scheme derived from the scheduling unit. 
        /// </summary>
        /// <returns>The regular time for a period based on the scheduling unit.</returns>
        public static TTRegularTime GetRegularTime(this ITTMinutPeriod minutPeriod)
        {
            // Combines the date schemes of all lessons in the unit. A null result is treated as a
            // broken model rather than as "no dates".
            var ds = minutPeriod.SchedulingUnit.GetDateScheme();
            if (ds == null)
            {
                throw new DataModelError("The date scheme in the regular time must not be null.");
            }
            return new TTRegularTime
            {
                DateScheme = ds,
                WeekTime = minutPeriod.WeekTime
            };
        }

        /// <summary>
        /// Uses only the lessons this teacher teaches in the unit. That lookup throws
        /// DataModelError when the teacher has none there.
        /// </summary>
        public static TTRegularTime GetRegularTimeForTeacher(this ITTMinutPeriod minutPeriod, ITTTeacher teacher)
        {
            var ds = minutPeriod.SchedulingUnit.GetDateSchemeForTeacher(teacher);
            if (ds == null)
            {
                throw new DataModelError("The date scheme in the regular time must not be null.");
            }
            return new TTRegularTime
            {
                DateScheme = ds,
                WeekTime = minutPeriod.WeekTime
            };
        }
    }
}
