/*
 * Declares a scheduling unit entity within a horizon and a settable date range. It exposes the
 * lessons, periods and ITTMinutPeriod entries linked to it, together with its department, time
 * grid, display colours, text and planned period and minute amounts.
 */
using System.Collections.Generic;
using Fenmelor.Model.Administration;
using CppExport;
using Fenmelor.FrameworkExtensions.Time;
using System.Drawing;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, false)]
    public interface ITTSchedulingUnit : IEntity
    {
        int Id { set; get; }
        DateRange DateRange { set; get; }
        IEnumerable<ITTLesson> Lessons { get; }
        ITTHorizon Horizon { get;  }
        IEnumerable<ITTPeriod> Periods { get; }
        IEnumerable<ITTMinutPeriod> MinutPeriods { get; }
        /// <summary>
        /// PeriodDistribution takes a PeriodDistributionType value: WeeklyPeriods, YearlyPeriods or
        /// VariableDistributedPeriods.
        /// </summary>
        PeriodDistributionType PeriodDistribution { get; set; }
        ITTDepartment Department { get; set; }
        /// <summary>
        /// WeeklyPeriods is a decimal, so it can hold a fractional count such as 2.5. YearlyPeriods
        /// is an int and YearlyTargetPeriods is a nullable int.
        /// </summary>
        decimal WeeklyPeriods { get; set; }
        int YearlyPeriods { get; set; }
        int? YearlyTargetPeriods { get; set; }
        int YearlyMinutes { get; set; }
        int WeeklyMinutes { get; set; }
        /// <summary>
        /// Both colours are nullable, so a unit may have no colour set.
        /// </summary>
        Color? BackColor { set; get; }
        Color? ForeColor { set; get; }
        bool Ignored { set; get; }
        ITTTimeGrid TimeGrid { set; get;  }
        string Text { get; set; }

        string StatisticalCodes { get; }

        int WebUntisExportTimeFactor { get; }
    }
}
