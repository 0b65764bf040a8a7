/*
 * Merges a newly added teacher assignment range with the ranges it touches into consecutive date
 * segments, each carrying the summed weekly and yearly periods of the ranges that cover it. OnAdd
 * gathers the start and end dates of the compatible ranges and sorts them. It then walks these
 * dates, cutting a new segment wherever the period totals change. Ranges whose Ignored flag
 * differs from the new one's are passed through unchanged, unless MergeIgnoredAndNotIgnored lets
 * them merge. Removal is not supported.
 */
namespace Fenmelor.Services.Administration
{
    using Fenmelor.Model.Administration;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Fenmelor.FrameworkExtensions.Collections.Generic;
    using Fenmelor.FrameworkExtensions.Range;
    using Fenmelor.FrameworkExtensions.Time;
    using NodaTime;

    public sealed class LectureTeacherAssignmentRangeResolver : IRangeResolver<LectureTeacherAssignmentRange, LocalDate>
    {
        public bool MergeIgnoredAndNotIgnored { get; }

        public LectureTeacherAssignmentRangeResolver(bool mergeIgnoredAndNotIgnored = false)
        {
            MergeIgnoredAndNotIgnored = mergeIgnoredAndNotIgnored;
        }

        public IEnumerable<LectureTeacherAssignmentRange> OnAdd(LectureTeacherAssignmentRange newRange, IEnumerable<LectureTeacherAssignmentRange> touchingRanges)
        {
            // With nothing touching, the new range is returned as it is.
            if (touchingRanges.Count() == 0)
            {
                yield return newRange;
            }
            else
            {
                var allCompatibleRanges = touchingRanges.Concat(newRange.Yield()).Where(rg => MergeIgnoredAndNotIgnored || rg.Assignment.Ignored == newRange.Assignment.Ignored);
                var allIncompatibleRanges = touchingRanges.Where(rg => !MergeIgnoredAndNotIgnored && rg.Assignment.Ignored != newRange.Assignment.Ignored);
                
                // Each range gives a start bound and an end bound. Distinct drops equal date and
                // type pairs, so shared starts or ends are cut only once.
                var sortedBounds = allCompatibleRanges.SelectMany(rg => Tuple.Create(rg.Start, BoundType.Start).Yield().Concat(Tuple.Create(rg.End, BoundType.End).Yield())).Distinct().Select(rg => rg).OrderBy(rg => rg, new BoundComparer()).ToList();

                Func<LocalDate, CombinedPeriodsAndSources> getPeriods = date =>
                {
                    var rgs = allCompatibleRanges.Where(rg => rg.Contains(date));
                    return new CombinedPeriodsAndSources { WeeklyPeriods = rgs.Sum(rg => rg.Assignment.WeeklyPeriods), YearlyPeriods = rgs.Sum(rg => rg.Assignment.YearlyPeriods) };
                };
                Func<LocalDate, HashSet<uint>> getSources = date =>
                {
                    var rsources = new HashSet<uint>();
                    allCompatibleRanges.Where(rg => rg.Contains(date)).ForEach(rg => rsources.UnionWith(rg.Assignment.SourceKoppzeilenIds));
                    return rsources;
                };

                var periodStart = sortedBounds.First().Item1;
                var periods = getPeriods(periodStart);
                var sources = getSources(periodStart);

                foreach (var b in sortedBounds.Skip(1))
                {
                    // End dates are inclusive, so an end bound opens the next segment on the
                    // following day. Example: A Jan 1–10 with 2 weekly periods and B Jan 5–20 with
                    // 3 give the segments Jan 1–4 (2), Jan 5–10 (5) and Jan 11–20 (3).
                    var newPeriodStart = (b.Item2 == BoundType.Start) ? b.Item1 : b.Item1.PlusDays(1);
                    var newPeriods = getPeriods(newPeriodStart);

                    var oldPeriodEnd = newPeriodStart.PlusDays(-1);
                    // Sources build up over every day the running segment spans, including the
                    // segments that were merged into it.
                    sources.UnionWith(getSources(oldPeriodEnd));

                    // When the totals have not changed, the segment is extended instead of cut.
                    // The last bound always closes the final segment.
                    bool idenicalPeriodsAndNotLastPeriod = (newPeriods.Equals(periods) && !b.Equals(sortedBounds.Last()));

                    if (!idenicalPeriodsAndNotLastPeriod)
                    {
                        var newAssignment = newRange.Assignment;
                        // Lecture, teacher and accounting data come from the new range. Only
                        // periods, dates and sources come from the merge.
                        yield return new LectureTeacherAssignmentRange(new LectureTeacherAssignment
                        {
                            DateRange = new DateRange(periodStart, oldPeriodEnd),
                            LectureId = newAssignment.LectureId,
                            Teacher = newAssignment.Teacher,
                            WeeklyPeriods = periods.WeeklyPeriods,
                            YearlyPeriods = periods.YearlyPeriods,
                            LuxembourgAccounting = newAssignment.LuxembourgAccounting != null ? new LuxembourgAccountingData(newAssignment.LuxembourgAccounting) : null,
                            Ignored = !MergeIgnoredAndNotIgnored && newAssignment.Ignored,
                            SourceKoppzeilenIds = sources
                        });

                        periodStart = newPeriodStart;
                        periods = newPeriods;
                        sources = getSources(newPeriodStart);
                    }
                }
                // Ranges of the other Ignored kind are yielded after the merged segments and are
                // not split.
                foreach (var rg in allIncompatibleRanges)
                {
                    yield return rg;
                }
            }
        }

        public IEnumerable<LectureTeacherAssignmentRange> OnRemove(LectureTeacherAssignmentRange range, IEnumerable<LectureTeacherAssignmentRange> touchingRanges)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sorts by date. On the same date a start comes before an end, so a range starting on the
        /// day another ends gets its own one-day segment: the start cuts at that day and the end
        /// cuts after it.
        /// </summary>
        private class BoundComparer : IComparer<Tuple<LocalDate, BoundType>>
        {
            public int Compare(Tuple<LocalDate, BoundType> x, Tuple<LocalDate, BoundType> y)
            {
                if (x.Item1 > y.Item1)
                {
                    return 1;
                }
                if (x.Item1 < y.Item1)
                {
                    return -1;
                }
                if (x.Item2 == BoundType.Start && y.Item2 == BoundType.End)
                {
                    return -1;
                }
                if (x.Item2 == BoundType.End && y.Item2 == BoundType.Start)
                {
                    return 1;
                }
                return 0;
            }
        }

        private enum BoundType
        {
            Start,
            End
        }

        /// <summary>
        /// A struct, so Equals compares both totals by value.
        /// </summary>
        private struct CombinedPeriodsAndSources
        {
            public decimal WeeklyPeriods;
            public int YearlyPeriods;
        }
    }
}
