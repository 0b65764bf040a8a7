/*
 * Declares two parameterless InvalidOperationException types for time grid periods. One is for a
 * period whose end comes before its start, and one is for a period running past midnight. Both use
 * the default base message.
 */
using System;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Time;
using NodaTime;
using CppExport;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class TimeGridPeriodEndBeforeStartException : InvalidOperationException
    {
        public TimeGridPeriodEndBeforeStartException()
            : base()
        {

        }
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public class PostMidnightPeriodTimeGridException : InvalidOperationException
    {
        public PostMidnightPeriodTimeGridException()
            : base()
        {
        }
    }
}
