/*
 * Unit tests that pin down how LectureTeacherAssignmentRangeResolver splits, sums and joins
 * teacher assignments bounded by dates. The first two tests call the resolver's OnAdd directly
 * with one new range and the existing ranges, then sort what it returns by start date. The last
 * two tests add ranges one at a time to a RangeCollection built on the resolver and read its
 * Ranges after each step. Across the cases, overlapping days get the sum of the periods, days
 * outside any overlap keep their own value, and adjacent ranges with equal periods merge into one.
 * Both ends of a DateRange are inclusive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.FrameworkExtensions.Range;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Services.Administration;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NodaTime;

namespace Fenmelor.Tests
{

    [TestClass]
    public class LectureTeacherAssignmentTests
    {
        [TestMethod]
        [Owner("TO")]
        public void RangeResolverTest()
        {
            // Two separate ranges with a gap from Jan 11 to 19 between them; the Select is lazy,
            // so the range wrappers are only created when OnAdd enumerates the sequence.
            var inRanges =
                new HashSet<LectureTeacherAssignment>
                {
                    new LectureTeacherAssignment
                    {
                        DateRange = new DateRange(2017, 1, 1, 2017, 1, 10),
                        WeeklyPeriods = 2
                    },
                    new LectureTeacherAssignment
                    {
                        DateRange = new DateRange(2017, 1, 20, 2017, 1, 31),
                        WeeklyPeriods = 2
                    },
                }.Select(a => new LectureTeacherAssignmentRange(a));

            // Covers the tail of the first range, the whole gap and the head of the second, so one
            // add produces every kind of piece.
            var addRange =
                new LectureTeacherAssignmentRange(
                    new LectureTeacherAssignment
                    {
                        DateRange = new DateRange(2017, 1, 5, 2017, 1, 25),
                        WeeklyPeriods = 3
                    });

            // The result is sorted here so the checks below do not depend on the order in which
            // OnAdd returns its pieces.
            var result =
                new LectureTeacherAssignmentRangeResolver(false)
                    .OnAdd(addRange, inRanges)
                    .OrderBy(rg => rg.Start)
                    .ToList();

            Assert.AreEqual(5, result.Count, "Wrong number of ranges in the result.");

            // Each boundary falls on the add's start (Jan 5), the end of the first range (Jan 10),
            // the start of the second (Jan 20) or the add's end (Jan 25), with each next piece
            // starting the following day.
            var expectedDateRanges =
                new List<DateRange>
                {
                    new DateRange(2017, 1, 1, 2017, 1, 4),
                    new DateRange(2017, 1, 5, 2017, 1, 10),
                    new DateRange(2017, 1, 11, 2017, 1, 19),
                    new DateRange(2017, 1, 20, 2017, 1, 25),
                    new DateRange(2017, 1, 26, 2017, 1, 31)
                };

            // Worked values: Jan 5 to 10 is covered by the first range and the add, so 2 + 3 = 5;
            // the gap is covered only by the add, giving 3; the uncovered ends of the old ranges
            // keep 2.
            var expectedWeeklyPeriods =
                new List<decimal> { 2, 5, 3, 5, 2 };

            // This ForEach also passes the element index, which pairs each sorted result with the
            // expected entry at the same position.
            result.ForEach((rg, idx) =>
            {
                Assert.AreEqual(expectedDateRanges[idx], rg.Assignment.DateRange,
                    "Date range in the result does not match.");
                Assert.AreEqual(expectedWeeklyPeriods[idx], rg.Assignment.WeeklyPeriods,
                    "Weekly periods in the result does not match.");
            });
        }

        [TestMethod]
        [Owner("TO")]
        public void RangeResolverConcatTest()
        {
            // Same amount of weekly periods. Dates are consecutive.
            var existing =
                new LectureTeacherAssignmentRange(
                    new LectureTeacherAssignment
                    {
                        DateRange = new DateRange(2017, 1, 1, 2017, 1, 20),
                        WeeklyPeriods = 3,
                        SourceKoppzeilenIds = new List<uint> { 3, 2 }
                    });

            // Starts the day after the existing range ends and has the same weekly periods, so the
            // two should merge into Jan 1 to Feb 10.
            var add =
                new LectureTeacherAssignmentRange(
                    new LectureTeacherAssignment
                    {
                        DateRange = new DateRange(2017, 1, 21, 2017, 2, 10),
                        WeeklyPeriods = 3,
                        SourceKoppzeilenIds = new List<uint> { 4, 6 }
                    });

            var result =
                new LectureTeacherAssignmentRangeResolver(false)
                    .OnAdd(add, existing.Yield())
                    .OrderBy(rg => rg.Start)
                    .ToList();

            Assert.AreEqual(1, result.Count, "Wrong number of ranges in the result.");
            Assert.AreEqual(new DateRange(2017, 1, 1, 2017, 2, 10), result[0].Assignment.DateRange,
                "Ranges were not concatenated correctly.");
            // SetEquals ignores order and duplicates, so this only checks that the merged ids
            // contain exactly 2, 3, 4 and 6.
            Assert.IsTrue(new HashSet<uint>(new[] { 2u, 3u, 4u, 6u }).SetEquals(result[0].Assignment.SourceKoppzeilenIds),
                "KoppzeilenIds were not merged correctly.");
        }

        [TestMethod]
        [Owner("TO")]
        public void RangeResolverSameBoundsTest()
        {
            // Each Add below is resolved against the ranges already in the collection, so the
            // asserts check the state that builds up step by step.
            var col = new RangeCollection<LectureTeacherAssignmentRange, LocalDate>(
                new LectureTeacherAssignmentRangeResolver(false));

            col.Add(new LectureTeacherAssignmentRange(
                new LectureTeacherAssignment
                {
                    DateRange = new DateRange(2017, 1, 1, 2017, 6, 30),
                    YearlyPeriods = 30
                }));

            // The bounds are identical, so there is nothing to split and the single range carries
            // 30 + 20 = 50.
            col.Add(new LectureTeacherAssignmentRange(
                new LectureTeacherAssignment
                {
                    DateRange = new DateRange(2017, 1, 1, 2017, 6, 30),
                    YearlyPeriods = 20
                }));

            var result = col.Ranges.OrderBy(r => r.Start).ToList();
            Assert.AreEqual(1, result.Count, "Wrong number of ranges in the collection.");
            Assert.AreEqual(50, result[0].Assignment.YearlyPeriods, "Value for yearly periods is wrong.");

            // Adjacent to the first range but with a different value (20 against 50), so the two
            // ranges stay separate.
            col.Add(new LectureTeacherAssignmentRange(
                new LectureTeacherAssignment
                {
                    DateRange = new DateRange(2017, 7, 1, 2017, 12, 31),
                    YearlyPeriods = 20
                }));

            result = col.Ranges.OrderBy(r => r.Start).ToList();
            Assert.AreEqual(2, result.Count, "Wrong number of ranges in the collection.");
            Assert.AreEqual(50, result[0].Assignment.YearlyPeriods, "Value for yearly periods is wrong.");
            Assert.AreEqual(20, result[1].Assignment.YearlyPeriods, "Value for yearly periods is wrong.");

            // Same bounds again: the second half grows to 20 + 20 = 40, which is still different
            // from 50.
            col.Add(new LectureTeacherAssignmentRange(
                new LectureTeacherAssignment
                {
                    DateRange = new DateRange(2017, 7, 1, 2017, 12, 31),
                    YearlyPeriods = 20
                }));

           result = col.Ranges.OrderBy(r => r.Start).ToList();
            Assert.AreEqual(2, result.Count, "Wrong number of ranges in the collection.");
            Assert.AreEqual(50, result[0].Assignment.YearlyPeriods, "Value for yearly periods is wrong.");
            Assert.AreEqual(40, result[1].Assignment.YearlyPeriods, "Value for yearly periods is wrong.");

            // Brings the second half to 40 + 10 = 50, equal to the first half, so the two adjacent
            // ranges merge into one range for the whole year and keep 50 rather than adding the
            // halves together.
            col.Add(new LectureTeacherAssignmentRange(
                new LectureTeacherAssignment
                {
                    DateRange = new DateRange(2017, 7, 1, 2017, 12, 31),
                    YearlyPeriods = 10
                }));

            result = col.Ranges.OrderBy(r => r.Start).ToList();
            Assert.AreEqual(1, result.Count, "Wrong number of ranges in the collection.");
            Assert.AreEqual(50, result[0].Assignment.YearlyPeriods, "Value for yearly periods is wrong.");
            Assert.AreEqual(new LocalDate(2017, 1, 1), result[0].Start, "Wrong start date.");
            Assert.AreEqual(new LocalDate(2017, 12, 31), result[0].End, "Wrong end date.");
        }

        [TestMethod]
        [Owner("TO")]
        public void RangeResolverSameStartAndEndBounds()
        {
            var col = new RangeCollection<LectureTeacherAssignmentRange, LocalDate>(
                new LectureTeacherAssignmentRangeResolver(false));

            col.Add(new LectureTeacherAssignmentRange(
                new LectureTeacherAssignment
                {
                    DateRange = new DateRange(2017, 1, 1, 2017, 2, 5),
                    WeeklyPeriods = 1
                }));

            // Starts on Feb 5, the day the first range ends; because both ends are inclusive, the
            // two ranges share exactly that one day.
            col.Add(new LectureTeacherAssignmentRange(
                new LectureTeacherAssignment
                {
                    DateRange = new DateRange(2017, 2, 5, 2017, 3, 3),
                    WeeklyPeriods = 2
                }));

            // The list is not sorted, so the index-based asserts below rely on Ranges yielding the
            // ranges in start order.
            var result = col.Ranges.ToList();

            Assert.AreEqual(3, result.Count, "Wrong number of ranges");
            Assert.AreEqual(new DateRange(2017, 1, 1, 2017, 2, 4), result[0].Assignment.DateRange, "Wrong date range.");
            // The shared day becomes a range of its own with 1 + 2 = 3 weekly periods, and its
            // neighbours are trimmed to end on Feb 4 and start on Feb 6.
            Assert.AreEqual(new DateRange(2017, 2, 5, 2017, 2, 5), result[1].Assignment.DateRange, "Wrong date range.");
            Assert.AreEqual(new DateRange(2017, 2, 6, 2017, 3, 3), result[2].Assignment.DateRange, "Wrong date range.");


            Assert.AreEqual(1, result[0].Assignment.WeeklyPeriods, "Wrong number of weekly periods");
            Assert.AreEqual(3, result[1].Assignment.WeeklyPeriods, "Wrong number of weekly periods");
            Assert.AreEqual(2, result[2].Assignment.WeeklyPeriods, "Wrong number of weekly periods");

        }
    }
}
