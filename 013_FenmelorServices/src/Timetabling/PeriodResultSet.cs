using Fenmelor.Model.Timetabling;
using NodaTime;
using System.Collections.Generic;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Holds the two different results of periods, which should be sent together; normal column as single columns of affected minutPeriods
    /// </summary>
    public struct PeriodResultSet
    {
        /// <summary>
        /// Calling this() first is needed because a struct constructor must initialise the
        /// auto-property backing fields before the properties can be set.
        /// </summary>
        public PeriodResultSet(IEnumerable<ITTPeriod> periods, IEnumerable<ITTMinutPeriod> minutPeriods)
            : this()
        {
            this.Periods = periods;
            this.MinutPeriods = minutPeriods;
        }

        public IEnumerable<ITTPeriod> Periods { get; private set; }

        public IEnumerable<ITTMinutPeriod> MinutPeriods { get; private set; }
        
    }
}
