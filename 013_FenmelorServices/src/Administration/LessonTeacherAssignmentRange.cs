/*
 * Wraps a lesson-teacher assignment as a date range and merges overlapping assignments into
 * consecutive segments with summed periods. LessonTeacherAssignmentRange forwards every range
 * query to the assignment's DateRange, so a range collection can treat assignments as plain date
 * ranges. When a range is added, the resolver collects the start and end dates of the new range
 * and of the ranges it touches. It walks these dates in order and cuts a new segment wherever the
 * total weekly or yearly periods change. Each segment is a fresh assignment with the new range's
 * lesson, teacher and accounting flag.
 */
using System;
using Fenmelor.FrameworkExtensions.Range;
using NodaTime;
using Fenmelor.Model.Administration;
using System.Collections.Generic;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using System.Linq;

namespace Fenmelor.Services.Administration
{
  internal sealed class LessonTeacherAssignmentRange : IRange<LocalDate>
  {
    public LessonTeacherAssignmentRange(LessonTeacherAssignment assignment)
    {
      Assignment = assignment;
    }

    /// <summary>
    /// The resolver reads the periods from here and copies the lesson and teacher into the segments
    /// it creates.
    /// </summary>
    public LessonTeacherAssignment Assignment { get; private set; }

    public LocalDate After { get { return Assignment.DateRange.After; } }
    public LocalDate Before { get { return Assignment.DateRange.Before; } }
    public LocalDate End { get { return Assignment.DateRange.End; } }
    public LocalDate Start { get { return Assignment.DateRange.Start; } }

    public bool Contains(IRange<LocalDate> otherRange)
    {
      return Assignment.DateRange.Contains(otherRange);
    }

    public bool Contains(LocalDate point)
    {
      return Assignment.DateRange.Contains(point);
    }

    public bool IntersectsWith(IRange<LocalDate> otherRange)
    {
      return Assignment.DateRange.IntersectsWith(otherRange);
    }

    public bool Touches(IRange<LocalDate> otherRange)
    {
      return Assignment.DateRange.Touches(otherRange);
    }

    public override string ToString()
    {
      return string.Format("Teacher: {0}, {1}", Assignment.Teacher, Assignment.DateRange);
    }
  }

  internal sealed class LessonTeacherAssignmentRangeResolver : IRangeResolver<LessonTeacherAssignmentRange, LocalDate>
  {
    private enum BoundType { Start, End }

    private class BoundComparer : IComparer<Tuple<LocalDate, BoundType>>
    {
      public int Compare(Tuple<LocalDate, BoundType> x, Tuple<LocalDate, BoundType> y)
      {
        if (x.Item1 > y.Item1)
        {
          return 1;
        }
        else if (x.Item1 < y.Item1)
        {
          return -1;
        }
        else
        {
          // At equal dates a start sorts before an end. An end moves the cut to the following day,
          // so handling it before a start on the same day would produce a segment that ends before
          // it begins.
          if (x.Item2 == BoundType.Start && y.Item2 == BoundType.End)
          {
            return -1;
          }
          else if (x.Item2 == BoundType.End && y.Item2 == BoundType.Start)
          {
            return 1;
          }
          else
          {
            return 0;
          }
        }
      }
    }


    public IEnumerable<LessonTeacherAssignmentRange> OnAdd(
      LessonTeacherAssignmentRange newRange, 
      IEnumerable<LessonTeacherAssignmentRange> touchingRanges)
    {
      // With nothing touching, the new range is returned unchanged.
      if (touchingRanges.Count() == 0)
      {
        yield return newRange;
      }
      else
      {
        var allRanges = touchingRanges.Concat(newRange.Yield());

        // Each range gives one start bound and one end bound. Distinct drops identical
        // date-and-type pairs, so two ranges starting on the same day yield one cut.
        var sortedBounds = allRanges.SelectMany(rg => Tuple.Create(rg.Start, BoundType.Start).Yield().Concat(Tuple.Create(rg.End, BoundType.End).Yield()))
          .Distinct()
          .OrderBy(rg => rg, new BoundComparer())
          .ToList();

        // Totals are recomputed from scratch for a date by summing every range that contains it;
        // weekly periods are decimal, yearly periods integer.
        Func<LocalDate, Tuple<decimal, int>> getPeriods = date =>
        {
          var assignmentsAtDate = allRanges.Where(rg => rg.Contains(date));
          var weeklyPeriods = assignmentsAtDate.Sum(rg => rg.Assignment.WeeklyPeriods);
          var yearlyPeriods = assignmentsAtDate.Sum(rg => rg.Assignment.YearlyPeriods);

          return Tuple.Create(weeklyPeriods, yearlyPeriods);
        };

        var start = sortedBounds.First().Item1;
        var periods = getPeriods(start);

        foreach (var bound in sortedBounds.Skip(1))
        {
          // A segment ends the day before a start bound or on the day of an end bound, so the next
          // segment begins on the start date or on the day after the end.
          var newStart = bound.Item2 == BoundType.Start ? bound.Item1: bound.Item1.PlusDays(1);
          var newPeriods = getPeriods(newStart);

          // Example: A from the 1st to the 10th with 2 weekly periods, and new B from the 6th to
          // the 15th with 3, give 1st to 5th at 2, 6th to 10th at 5 and 11th to 15th at 3. The
          // last bound always closes the open segment.
          if (!newPeriods.Equals(periods) || bound.Equals(sortedBounds.Last()))
          {
            yield return new LessonTeacherAssignmentRange(
              new LessonTeacherAssignment()
              {
                DateRange = new Fenmelor.FrameworkExtensions.Time.DateRange(start, newStart.PlusDays(-1)),
                Lesson = newRange.Assignment.Lesson,
                Teacher = newRange.Assignment.Teacher,
                LuxembourgAccounting = newRange.Assignment.LuxembourgAccounting,
                WeeklyPeriods = periods.Item1,
                YearlyPeriods = periods.Item2,
              }
            );
            start = newStart;
            periods = newPeriods;
          }
        }

      }
    }

    public IEnumerable<LessonTeacherAssignmentRange> OnRemove(LessonTeacherAssignmentRange range, IEnumerable<LessonTeacherAssignmentRange> touchingRanges)
    {
      throw new NotImplementedException();
    }
  }
}
