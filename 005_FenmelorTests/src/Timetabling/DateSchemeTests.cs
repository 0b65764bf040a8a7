/*
 * Exercises the set operations of DateScheme, a collection of inclusive DateRange values over
 * NodaTime LocalDate: containment of schemes and single dates, intersection tests, merging on add,
 * union, subtraction, intersection, first and last dates, week counts, value equality and building
 * every-nth-week schemes. Each test builds small schemes from literal 2016–2018 dates and checks
 * the resulting ranges by start and end. Several assertions read ranges by position, so they
 * expect the scheme to enumerate its ranges in ascending date order.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NodaTime;
using NodaTime.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Fenmelor.Tests.Timetabling
{
    [TestClass]
    public class DateSchemeTests
    {
        [TestMethod, Owner("XY")]
        public void ContainsTest()
        {
            var superSet = new DateScheme
            {
                new DateRange(2016, 01, 01, 2016, 06, 30),
                new DateRange(2016, 08, 01, 2016, 12, 31)
            };
            var subSet = new DateScheme
            {
                new DateRange(2016, 02, 05, 2016, 04, 21)
            };

            Assert.IsTrue(superSet.Contains(subSet), "The date scheme should be contained.");

            subSet.Add(new DateRange(2016, 09, 02, 2016, 11, 15));

            Assert.IsTrue(superSet.Contains(subSet), "The date scheme should be contained.");

            // 12–15 July falls in the superset's gap between 30 June and 1 August, so the subset
            // is no longer fully covered.
            subSet.Add(new DateRange(2016, 07, 12, 2016, 07, 15));

            Assert.IsTrue(!superSet.Contains(subSet), "The date scheme should not be contained.");
            Assert.IsTrue(!superSet.Contains(subSet), "The date scheme should not be contained.");
        }

        [TestMethod, Owner("XY")]
        public void ContainsPointTest()
        {
            var subSet = new DateScheme
            {
                new DateRange(2016, 02, 05, 2016, 02, 20),
                new DateRange(2016, 08, 15, 2016, 09, 03)
            };

            Assert.IsTrue(subSet.Contains(new LocalDate(2016, 02, 10)));
            Assert.IsTrue(!subSet.Contains(new LocalDate(2016, 02, 25)));
            // 15 August is the first day of its range and counts as inside, while 14 August, one
            // day earlier, does not: range starts are inclusive.
            Assert.IsTrue(subSet.Contains(new LocalDate(2016, 08, 15)));
            Assert.IsTrue(!subSet.Contains(new LocalDate(2016, 08, 14)));
        }

        [TestMethod, Owner("XY")]
        public void IntersectsWithTest()
        {
            var dateScheme1 = new DateScheme
            {
                new DateRange(2016, 01, 01, 2016, 06, 30),
                new DateRange(2016, 08, 01, 2016, 12, 31)
            };
            var dateScheme2 = new DateScheme
            {
                new DateRange(2016, 07, 12, 2016, 07, 15)
            };

            // The only range, 12–15 July, lies in the gap between the first scheme's two ranges,
            // so no date is shared yet.
            Assert.IsTrue(!dateScheme1.IntersectsWith(dateScheme2), "The date schemes should not intersect.");

            // 1–3 April lies inside 1 January–30 June, which makes the schemes share dates.
            dateScheme2.Add(new DateRange(2016, 04, 01, 2016, 04, 03));

            Assert.IsTrue(dateScheme1.IntersectsWith(dateScheme2), "The date schemes should intersect.");
        }

        [TestMethod, Owner("XY")]
        public void AddWithTouchingSchemesTest()
        {
            var scheme1 = new DateScheme
            {
                new DateRange(2016, 1, 1, 2016, 3, 31),
                new DateRange(2016, 7, 1, 2016, 9, 30)
            };
            var scheme2 = new DateScheme
            {
                new DateRange(2016, 4, 1, 2016, 6, 30),
                new DateRange(2016, 10, 1, 2016, 12, 31)
            };

            // The collection initializer adds whole schemes, and the ranges chain day to day (31
            // March→1 April, 30 June→1 July, 30 September→1 October), so adjacent ranges must
            // merge into one range 1 January–31 December.
            var result = new DateScheme
            {
                scheme1,
                scheme2
            };
                            
            Assert.AreEqual(1, result.Count(), "Result should have exactly one range.");
            Assert.AreEqual(new LocalDate(2016, 1, 1), result.First().Start, "Wrong start date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 12, 31), result.First().End, "Wrong end date in scheme.");
        }

        [TestMethod, Owner("XY")]
        public void AddWithIntersectingSchemesTest()
        {
            var scheme1 = new DateScheme
            {
                new DateRange(2016, 1, 1, 2016, 3, 31),
                new DateRange(2016, 7, 1, 2016, 9, 30)
            };
            var scheme2 = new DateScheme
            {
                new DateRange(2016, 2, 1, 2016, 4, 30),
                new DateRange(2016, 8, 1, 2016, 10, 31)
            };
            // Union of the two schemes: 1 January–31 March with 1 February–30 April gives 1
            // January–30 April, and 1 July–30 September with 1 August–31 October gives 1 July–31
            // October; the gap from 1 May to 30 June keeps two ranges.
            var result = new HashSet<DateScheme> { scheme1, scheme2 }.Sum();

            Assert.AreEqual(2, result.Count(), "Result should have exactly two ranges.");
            Assert.AreEqual(new LocalDate(2016, 1, 1), result.ElementAt(0).Start, "Wrong start date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 4, 30), result.ElementAt(0).End, "Wrong end date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 7, 1), result.ElementAt(1).Start, "Wrong start date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 10, 31), result.ElementAt(1).End, "Wrong end date in scheme.");
        }

        [TestMethod, Owner("XY")]
        public void SubtractTest()
        {
            var scheme1 = new DateScheme
            {
                new DateRange(2016, 1, 1, 2016, 12, 31)
            };
            var scheme2 = new DateScheme
            {
                new DateRange(2016, 2, 1, 2016, 4, 30),
                new DateRange(2016, 8, 1, 2016, 10, 31)
            };
                                     
            // Removing 1 February–30 April and 1 August–31 October from the full year leaves three
            // pieces, each ending the day before a removed range starts or beginning the day after
            // one ends, because both ends are inclusive.
            scheme1.Subtract(scheme2);

            var result = scheme1.ToList();


            Assert.AreEqual(3, result.Count, "Result should have exactly three ranges.");
            Assert.AreEqual(new LocalDate(2016, 1, 1), result[0].Start, "Wrong start date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 1, 31), result[0].End, "Wrong end date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 5, 1), result[1].Start, "Wrong start date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 7, 31), result[1].End, "Wrong end date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 11, 1), result[2].Start, "Wrong start date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 12, 31), result[2].End, "Wrong end date in scheme.");
        }

        [TestMethod, Owner("XY")]
        public void IntersectTest()
        {
            var scheme1 = new DateScheme
            {
                new DateRange(2016, 1, 1, 2016, 3, 31),
                new DateRange(2016, 7, 1, 2016, 9, 30)
            };
            var scheme2 = new DateScheme
            {
                new DateRange(2016, 2, 1, 2016, 4, 30),
                new DateRange(2016, 8, 1, 2016, 10, 31)
            };

            // Only dates in both schemes remain: 1 February–31 March and 1 August–30 September.
            var result = new HashSet<DateScheme> { scheme1, scheme2 }
                .Intersection()
                .ToList();

            Assert.AreEqual(2, result.Count, "Result should have exactly two ranges.");
            Assert.AreEqual(new LocalDate(2016, 2, 1), result[0].Start, "Wrong start date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 3, 31), result[0].End, "Wrong end date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 8, 1), result[1].Start, "Wrong start date in scheme.");
            Assert.AreEqual(new LocalDate(2016, 9, 30), result[1].End, "Wrong end date in scheme.");
        }

        [TestMethod, Owner("XY")]
        public void FirstAndLastDateTest()
        {
            var testScheme = new DateScheme();

            // An empty scheme has no dates, so both nullable bounds are null rather than a default
            // date.
            Assert.IsNull(testScheme.FirstDate, "First date should be null.");
            Assert.IsNull(testScheme.LastDate, "Last date should be null.");

            testScheme.Add(new DateRange(2016, 5, 4, 2016, 5, 20));

            // The cast makes both arguments LocalDate? so the generic AreEqual compares values of
            // the property's own nullable type.
            Assert.AreEqual((LocalDate?)new LocalDate(2016, 5, 4), testScheme.FirstDate, "First date is wrong.");
            Assert.AreEqual((LocalDate?)new LocalDate(2016, 5, 20), testScheme.LastDate, "First date is wrong.");
        }


        [TestMethod, Owner("XY")]
        public void NumberOfWeeksTest()
        {
            var testScheme = new DateScheme
            {
                new DateRange(2017, 7, 1, 2017, 7, 9),
                new DateRange(2017, 7, 19, 2017, 7, 20),
                new DateRange(2017, 7, 22, 2017, 7, 25),
                new DateRange(2017, 8, 3, 2017, 8, 7),
                new DateRange(2017, 9, 1, 2017, 9, 30)
            };

            // The expected 11 equals the number of distinct Monday-started weeks the ranges touch:
            // 26 June and 3 July (1–9 July), 17 July (19–20 and 22–23 July), 24 July (24–25 July),
            // 31 July and 7 August (3–7 August), and the weeks of 28 August, 4, 11, 18 and 25
            // September (all of September).
            Assert.AreEqual(11, testScheme.GetNumberOfWeeks(), "Wrong number od weeks.");
        }

        [TestMethod, Owner("XY")]
        public void DateSchemeEqualsTest()
        {
            var ranges = new List<DateRange>
            {
                new DateRange(2018, 2, 5, 2018, 2, 10),
                new DateRange(2018, 3, 12, 2018, 3, 24),
                new DateRange(2018, 5, 25, 2018, 6, 2)
            };

            var dateScheme1 = new DateScheme(ranges);
            // Each range is copied into a new DateRange, so equality has to come from range values
            // rather than shared references.
            var dateScheme2 = new DateScheme(ranges.Select(dr => new DateRange(dr)));

            Assert.AreEqual(dateScheme1, dateScheme2);

            dateScheme2.Add(new DateRange(2018, 07, 1, 2018, 07, 3));

            Assert.AreNotEqual(dateScheme1, dateScheme2);
        }

        [TestMethod, Owner("XY")]
        public void EveryNthWeekTest()
        {
            // The week start depends on the current culture, so the expected ranges below are
            // built from the same day rather than a fixed weekday.
            var firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek.ToIsoDayOfWeek();

            // Next moves strictly forward to the next such weekday after 1 March 2018, giving a
            // date that is the first day of a week.
            var firstDateOfRange = new LocalDate(2018, 03, 1)
                .Next(firstDayOfWeek);

            var start = firstDateOfRange.PlusDays(2); // start on a day different from the first day of the week (normal case).
            // Start sits 2 days into its week; 3 more days keep the end 5 days into week 9, so the
            // last selected week is cut short.
            var end = start.PlusWeeks(9).PlusDays(3);

            // With step 3 and no offset, weeks 0, 3, 6 and 9 counted from the start's week are
            // expected; with offset 1, weeks 1, 4 and 7, since week 10 begins after the end date.
            var testScheme = DateScheme.EveryNthWeek(new DateRange(start, end), 3);

            var offsetTestScheme = DateScheme.EveryNthWeek(new DateRange(start, end), 3, 1);
            // Each middle range runs from the week's first day (Previous from a date two days in)
            // to the day before the next week start; the first range is clipped to start and the
            // last to end.
            var expectedScheme = new DateScheme(new List<DateRange>
            {
                new DateRange(start, start.Next(firstDayOfWeek).PlusDays(-1)),
                new DateRange(start.PlusWeeks(3).Previous(firstDayOfWeek), start.PlusWeeks(3).Next(firstDayOfWeek).PlusDays(-1)),
                new DateRange(start.PlusWeeks(6).Previous(firstDayOfWeek), start.PlusWeeks(6).Next(firstDayOfWeek).PlusDays(-1)),
                new DateRange(start.PlusWeeks(9).Previous(firstDayOfWeek), end), // End date is also edge case
            });

            var offsetExpectedScheme = new DateScheme(new List<DateRange>
            {
                new DateRange(start.PlusWeeks(1).Previous(firstDayOfWeek), start.PlusWeeks(1).Next(firstDayOfWeek).PlusDays(-1)),
                new DateRange(start.PlusWeeks(4).Previous(firstDayOfWeek), start.PlusWeeks(4).Next(firstDayOfWeek).PlusDays(-1)),
                new DateRange(start.PlusWeeks(7).Previous(firstDayOfWeek), start.PlusWeeks(7).Next(firstDayOfWeek).PlusDays(-1)),
            });
            Assert.AreEqual(expectedScheme, testScheme, "Date schemes should be equal.");
            Assert.AreEqual(offsetExpectedScheme, offsetTestScheme, "Date schemes should be equal.");
        }
    }
}
