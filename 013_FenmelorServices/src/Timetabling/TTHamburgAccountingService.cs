using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Administration;
using NodaTime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Services.Timetabling
{
	/// <summary>
	/// Singleton whose services are set through write-only properties. All four must be set before
	/// either method is called, or the calls fail with a null reference.
	/// </summary>
	public sealed class TTHamburgAccountingService : ITTHamburgAccountingService
	{
		private const Int32 HamburgNormPeriod = 45;

		private static TTHamburgAccountingService _instance;

		private ILectureService _lessonService;
		public ILectureService LessonService
		{
			set { this._lessonService = value; }
		}

		private ITTLessonService _ttLessonService;
		public ITTLessonService TTLessonService
		{
			set { this._ttLessonService = value; }
		}

		private ITTTimetableService _ttTimetableService;
		public ITTTimetableService TTTimetableService
		{
			set { this._ttTimetableService = value; }
		}

		private ISchoolService _schoolService;
		public ISchoolService SchoolService
		{
			set { this._schoolService = value; }
		}

		public static TTHamburgAccountingService Instance
		{
			get
			{
				// Created lazily on first access; every later access returns the same instance.
				if (_instance == null)
				{
					_instance = new TTHamburgAccountingService();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Calculates the number of periods a lesson is scheduled per week.
		/// </summary>
		/// <param name="lessonTeacherAssignment"></param>
		/// <returns>The number of periods a lesson is scheduled per week in minutes as ValueInMinutes.</returns>
		public IValue GetRealPeriods(LectureTeacherAssignment lessonTeacherAssignment, IEnumerable<ITTLesson> ttLessons)
		{
			//The accounting starts on the first monday of a year.

			LocalDate firstMonday = _schoolService.GetMondayFirstFullWeek();

			// Only lessons valid on that first Monday count, and only their periods in the week it
			// starts.
			TTRegularTime regTime = firstMonday.UpcomingWeek();

			// Minutes are summed and divided by the 45-minute norm period: three 60-minute periods
			// give 180 / 45 = 4. With no periods the sum is zero minutes, so the result is 0.
			return (ttLessons
				.Where(l => l.ValidDateRange.Contains(firstMonday))
				.SelectMany(ttLesson => this._ttTimetableService.GetPeriodsByLesson(ttLesson, regTime).Periods)
				.ToList()
				.Select(p => Value.Fixed(p.Slot.WeekTime.DurationInMinutes(), ValueUnit.Minutes))
				.SumOrDefault() ?? Value.Zero(ValueUnit.Minutes))
				.Divide(Value.Fixed(HamburgNormPeriod, ValueUnit.Minutes));
		}

		/// <summary>
		/// Calculates the real value.
		/// </summary>
		/// <param name="lessonTeacherAssignment"></param>
		/// <returns>The real value the teacher teaches.</returns>
		public IValue GetRealValue(LectureTeacherAssignment lessonTeacherAssignment, IEnumerable<ITTLesson> ttLessons)
		{
			IValue numPeriods = this.GetRealPeriods(lessonTeacherAssignment, ttLessons);

			IValue subjectFactor = _lessonService.GetLectureById(lessonTeacherAssignment.LectureId).Subject.Factor;

			// The subject factor scales the norm periods: 4 periods with factor 1.5 give 6.
			return numPeriods.Multiply(subjectFactor);
		}
	}
}
