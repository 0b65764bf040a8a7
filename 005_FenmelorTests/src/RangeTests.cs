/*
 * Unit tests pin down how the range types behave: closed integer ranges, date ranges with
 * day-of-week checks and week counting, and time ranges whose shared endpoint makes them touch
 * without intersecting. Each test builds ranges from literal bounds and asserts results from
 * IntersectsWith, Touches, Contains, Restrict, Dilate or NumberOfWeeks, or expects an
 * ArgumentException from an inverted or disjoint input. Restrict and Dilate change the range they
 * are called on, so each assertion in those tests depends on the result of the call before it. One
 * test inspects IRange<> by reflection instead of calling it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Fenmelor.FrameworkExtensions.Range;
using Fenmelor.FrameworkExtensions.Time;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NodaTime;

namespace Fenmelor.Tests
{
    [TestClass]
    [SuppressMessage("ReSharper", "PossibleInvalidOperationException")]
    public class RangeTests
    {
        [TestMethod]
        [Owner("AB")]
        public void IntersectsWithRangeTest()
        {
            var range1 = new IntegerRange(2, 5);
            var range2 = new IntegerRange(5, 7);
            var range3 = new IntegerRange(6, 9);
            var bigRange = new IntegerRange(1, 10);

            // For integer ranges a single shared bound counts as intersecting: 2–5 and 5–7 share
            // 5, while 2–5 and 6–9 share nothing. Each pair is checked in both orders, which pins
            // the relation as symmetric.
            Assert.IsTrue(range1.IntersectsWith(range2));
            Assert.IsTrue(range2.IntersectsWith(range1));
            Assert.IsTrue(range2.IntersectsWith(range3));
            Assert.IsTrue(range3.IntersectsWith(range2));
            Assert.IsTrue(!range1.IntersectsWith(range3));
            Assert.IsTrue(!range3.IntersectsWith(range1));
            // A range lying fully inside another also intersects it, in either direction.
            Assert.IsTrue(range1.IntersectsWith(bigRange));
            Assert.IsTrue(bigRange.IntersectsWith(range1));
        }

        [TestMethod]
        [Owner("AB")]
        public void TouchesRangeTest()
        {
            var range1 = new IntegerRange(2, 5);
            var range2 = new IntegerRange(4, 7);
            var range3 = new IntegerRange(6, 9);
            var range4 = new IntegerRange(7, 9);

            // Touches is looser than IntersectsWith: overlap counts (2–5 and 4–7), and so do
            // integer neighbours with no gap (5 and 6 in 2–5 and 6–9), but 2–5 and 7–9 leave 6
            // uncovered and do not touch.
            Assert.IsTrue(range1.Touches(range2));
            Assert.IsTrue(range2.Touches(range3));
            Assert.IsTrue(range1.Touches(range3));
            Assert.IsTrue(!range1.Touches(range4));
        }

        [TestMethod]
        [Owner("AB")]
        public void ContainsPointTest()
        {
            var range = new IntegerRange(2, 5);

            // Both bounds are inclusive, so 2 and 5 are inside and the nearest values outside are
            // 1 and 6.
            Assert.IsTrue(range.Contains(2));
            Assert.IsTrue(range.Contains(4));
            Assert.IsTrue(range.Contains(5));
            Assert.IsTrue(!range.Contains(1));
            Assert.IsTrue(!range.Contains(6));
        }

        [TestMethod]
        [Owner("AB")]
        public void ContainsRangeTest()
        {
            var range = new IntegerRange(2, 5);

            // Containment of a range is inclusive on both sides: an equal range or one sharing a
            // single bound is contained, while any range reaching past 2 or 5 by even one, or only
            // meeting it at a bound like 1–2 or 5–7, is not.
            Assert.IsTrue(range.Contains(new IntegerRange(2, 5)));
            Assert.IsTrue(range.Contains(new IntegerRange(3, 5)));
            Assert.IsTrue(range.Contains(new IntegerRange(3, 4)));
            Assert.IsTrue(range.Contains(new IntegerRange(2, 4)));
            Assert.IsTrue(!range.Contains(new IntegerRange(1, 4)));
            Assert.IsTrue(!range.Contains(new IntegerRange(2, 6)));
            Assert.IsTrue(!range.Contains(new IntegerRange(1, 2)));
            Assert.IsTrue(!range.Contains(new IntegerRange(5, 7)));
            Assert.IsTrue(!range.Contains(new IntegerRange(6, 7)));
        }

        [TestMethod]
        [Owner("CDE")]
        public void DateRangeContainsDayOfWeekTest()
        {
            // 9 to 12 August 2016 runs Tuesday to Friday, so Monday and the weekend are absent.
            var range1 = new DateRange(2016, 8, 9, 2016, 8, 12);
            Assert.IsTrue(!range1.Contains(IsoDayOfWeek.Monday), "Range does not contain Monday.");
            Assert.IsTrue(range1.Contains(IsoDayOfWeek.Tuesday), "Range does contain Tuesday.");
            Assert.IsTrue(range1.Contains(IsoDayOfWeek.Wednesday), "Range does contain Wednesday.");
            Assert.IsTrue(range1.Contains(IsoDayOfWeek.Thursday), "Range does contain Thursday.");
            Assert.IsTrue(range1.Contains(IsoDayOfWeek.Friday), "Range does contain Friday.");
            Assert.IsTrue(!range1.Contains(IsoDayOfWeek.Saturday), "Range does not contain Saturday.");
            Assert.IsTrue(!range1.Contains(IsoDayOfWeek.Sunday), "Range does not contain Sunday.");

            // 3 to 7 May 2019 runs Friday to Tuesday, so the check has to wrap past Sunday into
            // Monday; only Wednesday and Thursday fall outside.
            var range2 = new DateRange(2019, 5, 3, 2019, 5, 7);
            Assert.IsTrue(range2.Contains(IsoDayOfWeek.Monday), "Range does contain Monday.");
            Assert.IsTrue(range2.Contains(IsoDayOfWeek.Tuesday), "Range does contain Tuesday.");
            Assert.IsTrue(!range2.Contains(IsoDayOfWeek.Wednesday), "Range does not contain Wednesday.");
            Assert.IsTrue(!range2.Contains(IsoDayOfWeek.Thursday), "Range does not contain Thursday.");
            Assert.IsTrue(range2.Contains(IsoDayOfWeek.Friday), "Range does contain Friday.");
            Assert.IsTrue(range2.Contains(IsoDayOfWeek.Saturday), "Range does contain Saturday.");
            Assert.IsTrue(range2.Contains(IsoDayOfWeek.Sunday), "Range does contain Sunday.");

            // 3 to 10 May spans eight days, more than a full week, so every day is present.
            var range2a = new DateRange(2019, 5, 3, 2019, 5, 10);
            Assert.IsTrue(range2a.Contains(IsoDayOfWeek.Monday), "Range does contain Monday.");
            Assert.IsTrue(range2a.Contains(IsoDayOfWeek.Tuesday), "Range does contain Tuesday.");
            Assert.IsTrue(range2a.Contains(IsoDayOfWeek.Wednesday), "Range does contain Wednesday.");
            Assert.IsTrue(range2a.Contains(IsoDayOfWeek.Thursday), "Range does contain Thursday.");
            Assert.IsTrue(range2a.Contains(IsoDayOfWeek.Friday), "Range does contain Friday.");
            Assert.IsTrue(range2a.Contains(IsoDayOfWeek.Saturday), "Range does contain Saturday.");
            Assert.IsTrue(range2a.Contains(IsoDayOfWeek.Sunday), "Range does contain Sunday.");

            // 3 to 9 May is exactly seven days, Friday to Thursday, which is still enough for
            // every day to appear once.
            var range2b = new DateRange(2019, 5, 3, 2019, 5, 9);
            Assert.IsTrue(range2b.Contains(IsoDayOfWeek.Monday), "Range does contain Monday.");
            Assert.IsTrue(range2b.Contains(IsoDayOfWeek.Tuesday), "Range does contain Tuesday.");
            Assert.IsTrue(range2b.Contains(IsoDayOfWeek.Wednesday), "Range does contain Wednesday.");
            Assert.IsTrue(range2b.Contains(IsoDayOfWeek.Thursday), "Range does contain Thursday.");
            Assert.IsTrue(range2b.Contains(IsoDayOfWeek.Friday), "Range does contain Friday.");
            Assert.IsTrue(range2b.Contains(IsoDayOfWeek.Saturday), "Range does contain Saturday.");
            Assert.IsTrue(range2b.Contains(IsoDayOfWeek.Sunday), "Range does contain Sunday.");

            // 3 to 8 May is six days, Friday to Wednesday, so Thursday is the single day missing.
            var range3 = new DateRange(2019, 5, 3, 2019, 5, 8);
            Assert.IsTrue(range3.Contains(IsoDayOfWeek.Monday), "Range does contain Monday.");
            Assert.IsTrue(range3.Contains(IsoDayOfWeek.Tuesday), "Range does contain Tuesday.");
            Assert.IsTrue(range3.Contains(IsoDayOfWeek.Wednesday), "Range does contain Wednesday.");
            Assert.IsTrue(!range3.Contains(IsoDayOfWeek.Thursday), "Range does not contain Thursday.");
            Assert.IsTrue(range3.Contains(IsoDayOfWeek.Friday), "Range does contain Friday.");
            Assert.IsTrue(range3.Contains(IsoDayOfWeek.Saturday), "Range does contain Saturday.");
            Assert.IsTrue(range3.Contains(IsoDayOfWeek.Sunday), "Range does contain Sunday.");

            // 30 December 2018 to 3 January 2019 runs Sunday to Thursday across a year boundary,
            // leaving out Friday and Saturday.
            var range4 = new DateRange(2018, 12, 30, 2019, 1, 3);
            Assert.IsTrue(range4.Contains(IsoDayOfWeek.Monday), "Range does contain Monday.");
            Assert.IsTrue(range4.Contains(IsoDayOfWeek.Tuesday), "Range does contain Tuesday.");
            Assert.IsTrue(range4.Contains(IsoDayOfWeek.Wednesday), "Range does contain Wednesday.");
            Assert.IsTrue(range4.Contains(IsoDayOfWeek.Thursday), "Range does contain Thursday.");
            Assert.IsTrue(!range4.Contains(IsoDayOfWeek.Friday), "Range does not contain Friday.");
            Assert.IsTrue(!range4.Contains(IsoDayOfWeek.Saturday), "Range does not contain Saturday.");
            Assert.IsTrue(range4.Contains(IsoDayOfWeek.Sunday), "Range does contain Sunday.");
        }

        [TestMethod]
        [Owner("AB")]
        [ExpectedException(typeof(ArgumentException))]
        public void EndSmallerThanStartTest()
        {
            // A start greater than its end must be rejected by the constructor with
            // ArgumentException; the test passes only through that exception.
            var range = new IntegerRange(5, 1);
        }

        [TestMethod]
        [Owner("AB")]
        public void ContinuousRangeIntersectTest()
        {
            var range1 = new TimeRange(10, 0, 12, 0);
            var range2 = new TimeRange(12, 0, 14, 0);

            // Unlike the integer case, two time ranges whose only common point is the end of one
            // and the start of the other touch but do not intersect.
            Assert.IsTrue(range1.Touches(range2), "Ranges should be touching.");
            Assert.IsTrue(range2.Touches(range1), "Ranges should be touching.");
            Assert.IsTrue(!range1.IntersectsWith(range2), "Ranges should not intersect.");
            Assert.IsTrue(!range2.IntersectsWith(range1), "Ranges should not intersect.");
        }

        [TestMethod]
        [Owner("AB")]
        public void RangeTypeIsImmutableTest()
        {
            // The open generic IRange<> is inspected: a struct constraint on its type parameter
            // appears as ValueType among that parameter's constraints, and Start and End must be
            // declared without setters.
            CollectionAssert.Contains(typeof(IRange<>).GetGenericArguments().First().GetGenericParameterConstraints(), typeof(ValueType), "Bound type must be a value type.");

            var startProperty = typeof(IRange<>).GetProperty("Start");
            var endProperty = typeof(IRange<>).GetProperty("End");
            // Only the interface declaration is checked here; members of implementing types are
            // not inspected.
            Assert.IsNull(startProperty.SetMethod, "Range boundries must be immutable.");
            Assert.IsNull(endProperty.SetMethod, "Range boundries must be immutable.");
        }

        [TestMethod]
        [Owner("AB")]
        public void RangeRestrictTest()
        {
            var testedRange = new DateRange(2017, 1, 1, 2017, 1, 31);
            var range1 = new DateRange(2017, 1, 10, 2017, 2, 5);
            var range2 = new DateRange(2016, 5, 5, 2017, 1, 21);

            // Restrict narrows the range in place to its overlap with the argument: 1–31 January
            // with 10 January–5 February keeps 10–31 January.
            testedRange.Restrict(range1);
            Assert.AreEqual(new DateRange(2017, 1, 10, 2017, 1, 31), testedRange, "Restriction is incorrect.");

            // Restricting again with 5 May 2016–21 January 2017 only lowers the end, giving 10–21
            // January, so the start set by the first call must persist.
            testedRange.Restrict(range2);
            Assert.AreEqual(new DateRange(2017, 1, 10, 2017, 1, 21), testedRange, "Restriction is incorrect.");
        }

        [TestMethod]
        [Owner("AB")]
        public void RangeDilateTest()
        {
            var testedRange = new DateRange(2017, 1, 1, 2017, 1, 31);
            var range1 = new DateRange(2017, 1, 10, 2017, 2, 5);
            var range2 = new DateRange(2016, 5, 5, 2017, 1, 21);

            // Dilate widens the range in place to cover both: 1–31 January with 10 January–5
            // February becomes 1 January–5 February.
            testedRange.Dilate(range1);
            Assert.AreEqual(new DateRange(2017, 1, 1, 2017, 2, 5), testedRange, "Dilation is incorrect.");

            // The second range only moves the start back to 5 May 2016; the 5 February end gained
            // in the first call is kept.
            testedRange.Dilate(range2);
            Assert.AreEqual(new DateRange(2016, 5, 5, 2017, 2, 5), testedRange, "Dilation is incorrect.");
        }

        [TestMethod]
        [Owner("AB")]
        [ExpectedException(typeof(ArgumentException))]
        public void InvalidRestrictionRangeTest()
        {
            var testedRange = new DateRange(2017, 1, 1, 2017, 1, 31);
            var range = new DateRange(2017, 2, 10, 2017, 2, 25);

            // January and 10–25 February do not overlap, so there is nothing to restrict to and
            // the call must throw ArgumentException.
            testedRange.Restrict(range);
        }

        [TestMethod]
        [Owner("AB")]
        public void NumberOfWeeksTest()
        {
            // NumberOfWeeks counts the Monday-started calendar weeks the range touches, not its
            // length divided by seven: 7 August 2017 is a Monday, so any single day gives 1 and
            // Monday to Saturday still gives 1, while Monday 7 to Monday 14 (8 days) gives 2.
            Assert.AreEqual(1L, new DateRange(2017, 8, 7, 2017, 8, 7).NumberOfWeeks, "Wrong number of weeks");
            Assert.AreEqual(1L, new DateRange(2017, 8, 10, 2017, 8, 10).NumberOfWeeks, "Wrong number of weeks");
            Assert.AreEqual(1L, new DateRange(2017, 8, 7, 2017, 8, 12).NumberOfWeeks, "Wrong number of weeks");
            Assert.AreEqual(2L, new DateRange(2017, 8, 7, 2017, 8, 14).NumberOfWeeks, "Wrong number of weeks");
            Assert.AreEqual(2L, new DateRange(2017, 8, 9, 2017, 8, 15).NumberOfWeeks, "Wrong number of weeks");
            // Wednesday 9 to Friday 18 is ten days yet stays within two such weeks, while Sunday
            // 13 to Monday 21, one day shorter, touches the weeks of the 7th, 14th and 21st and
            // gives 3.
            Assert.AreEqual(2L, new DateRange(2017, 8, 9, 2017, 8, 18).NumberOfWeeks, "Wrong number of weeks");
            Assert.AreEqual(3L, new DateRange(2017, 8, 13, 2017, 8, 21).NumberOfWeeks, "Wrong number of weeks");
            Assert.AreEqual(3L, new DateRange(2017, 8, 9, 2017, 8, 23).NumberOfWeeks, "Wrong number of weeks");
            Assert.AreEqual(3L, new DateRange(2017, 8, 7, 2017, 8, 27).NumberOfWeeks, "Wrong number of weeks");
        }
    }
}
