/*
 * Holds slot and week time requests. It reduces them to the lowest applicable weight, either for a
 * regular time or for a period, and falls back to Neutral when no request applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Timetabling;
using Fenmelor.FrameworkExtensions;


namespace Fenmelor.Services.Timetabling
{
  public sealed class TTTimeRequests
  {
    /// <summary>
    /// Defaults to empty, so slot filtering works without assignment.
    /// </summary>
    public IEnumerable<ITTSlotTimeRequest> SlotTimeRequests { get; set; } = Enumerable.Empty<ITTSlotTimeRequest>();

    /// <summary>
    /// Has no default; it must be assigned before either method is called, or Where receives null.
    /// </summary>
    public IEnumerable<ITTWeekTimeRequest> WeekTimeRequests { get; set; }

    /// <summary>
    /// Returns the lowest weight among slot and week requests that overlap the regular time, or
    /// Neutral when none overlap.
    /// </summary>
    public TimeRequestWeight GetMinimumWeightForRegularTime(TTRegularTime regularTime)
    {
      // Slot requests count when their slot's week time overlaps the regular time at all.
      var applicableSlotTimeRequests = SlotTimeRequests.Where(tr => tr.Slot.WeekTime.IntersectsWith(regularTime.WeekTime));
      var applicableWeekTimeRequests = WeekTimeRequests.Where(tr => tr.WeekTime.IntersectsWith(regularTime.WeekTime));
      var weights = applicableSlotTimeRequests.Select(tr => tr.Weight).Concat(applicableWeekTimeRequests.Select(tr => tr.Weight));
      if (weights.Any())
      {
        // Min picks the smallest value under TimeRequestWeight's ordering; Any guards against Min
        // on an empty sequence.
        return weights.Min();
      }
      return TimeRequestWeight.Neutral;
    }

    public TimeRequestWeight GetMinimumWeightForPeriod(ITTPeriod period)
    {
      var days = period.Slot.WeekTime.GetDays();
      // Unlike the regular-time version, slot requests here count only for the exact same slot,
      // not for overlapping ones.
      var applicableSlotTimeRequests = SlotTimeRequests.Where(tr => tr.Slot.Equals(period.Slot));
      var applicableWeekTimeRequests = WeekTimeRequests.Where(tr => tr.WeekTime.IntersectsWith(period.Slot.WeekTime));
      var weights = applicableSlotTimeRequests.Select(tr => tr.Weight).Concat(applicableWeekTimeRequests.Select(tr => tr.Weight));
      if (weights.Any())
      {
        return weights.Min();
      }
      return TimeRequestWeight.Neutral;
    }
  }
}
