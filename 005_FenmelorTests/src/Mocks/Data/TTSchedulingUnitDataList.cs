/*
 * Builds scheduling unit fixtures; the convenience overloads each produce a unit holding exactly
 * one lesson and an empty period list, then delegate to the full overload.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using System.Collections.Generic;

    using Fenmelor.Model.Administration;

    using NodaTime;

    public class TTSchedulingUnitDataList : List<TTSchedulingUnitData>
	{
		public TTSchedulingUnitDataList(IEnumerable<TTSchedulingUnitData> units) : base(units) { }
		public TTSchedulingUnitDataList() : base() { }

		public void Add(int id, decimal weeklyPeriods, TTLessonDataList lessons, TTPeriodDataList periods)
		{
			var data = new TTSchedulingUnitData
			{
				Id = id,
				WeeklyPeriods = weeklyPeriods,
				Lessons = lessons,
				Periods = periods
			};
			base.Add(data);
		}

		public void Add(int unitId, uint lessonId, decimal weeklyPeriods, string teacher, string subject, string studentGroup, List<string> classes, LocalDate lessonStart, LocalDate lessonEnd)
		{
			// The collection initializer calls TTLessonDataList's string Add, whose order is
			// teacher, student group, subject, which is why the arguments appear reordered here.
			var lessonDataList = new TTLessonDataList { { lessonId, teacher, studentGroup, subject, classes, lessonStart, lessonEnd } };
			Add(unitId, weeklyPeriods, lessonDataList, new TTPeriodDataList());
		}

        public void Add(int unitId, uint lessonId, decimal weeklyPeriods, string teacher, string subject, string studentGroup, string aClass, LocalDate lessonStart, LocalDate lessonEnd)
        {
            // An empty class name gives a lesson with no classes rather than one class with an
            // empty name.
            var classes = aClass.Length > 0 ? new List<string> { aClass } : new List<string>();
            Add(unitId,lessonId, weeklyPeriods, teacher, subject, studentGroup, classes, lessonStart, lessonEnd);
        }
    }
}
