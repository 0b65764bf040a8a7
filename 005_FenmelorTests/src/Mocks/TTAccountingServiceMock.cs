/*
 * Fakes the timetabling accounting service from two optional dictionaries. Teacher totals are
 * looked up by teacher name. Per-lesson queries are looked up by lesson Id, and the entries for
 * that lesson are then filtered by teacher, class or field. A null dictionary or a missing key
 * gives a zero value in the requested unit. The lambdas read the dictionaries at call time, so
 * entries added after Create are still seen.
 */
using System;
using System.Linq;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Model.Administration;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Moq;

namespace Fenmelor.Tests.Mocks
{
	public static class TTAccountingServiceMock
	{
		public static Mock<ITTAccountingService> Create(TTTeacherAccountingDataDict teacherAccountingData)
		{
			// The lesson dictionary is null, so every per-lesson query returns zero.
			return Create(teacherAccountingData, null);
		}

		public static Mock<ITTAccountingService> Create(TTLessonAccountingDataDict lessonAccountingData)
		{
			// The teacher dictionary is null, so both teacher totals return Value.Zero.
			return Create(null, lessonAccountingData);
		}

		public static Mock<ITTAccountingService> Create(
			TTTeacherAccountingDataDict teacherAccountingData,
			TTLessonAccountingDataDict lessonAccountingData)
		{
			var accountingServiceMock = new Mock<ITTAccountingService>();
			// A teacher whose name is not a key yields Value.Zero rather than throwing on the
			// indexer.
			accountingServiceMock
				.Setup(s => s.GetTotalLessonValueForTeacher(It.IsAny<ITTTeacher>(), It.IsAny<IValueUnit>()))
				.Returns((ITTTeacher t, IValueUnit u) => (teacherAccountingData == null || !teacherAccountingData.ContainsKey(t.Name)) ?
					Value.Zero(u) :
					Value.Fixed(teacherAccountingData[t.Name].TotalLessonValue, u)
				);
			accountingServiceMock
				.Setup(s => s.GetTotalReductionValueForTeacher(It.IsAny<ITTTeacher>(), It.IsAny<IValueUnit>()))
				.Returns((ITTTeacher t, IValueUnit u) => (teacherAccountingData == null || !teacherAccountingData.ContainsKey(t.Name)) ?
					Value.Zero(u) :
					Value.Fixed(teacherAccountingData[t.Name].TotalReductionValue, u)
				);
			// This setup only matches when the final flag is false, and the class setup below only
			// matches false, true. Calls with other flags are not served by these lambdas.
			accountingServiceMock
				.Setup(s => s.GetLessonValueForTeacher(It.IsAny<ITTLesson>(), It.IsAny<ITTTeacher>(), It.IsAny<IValueUnit>(), false))
				.Returns((ITTLesson lesson, ITTTeacher teacher, IValueUnit unit, bool nurAktuelleWoche) =>
				{
					var value = 0m;
					if (lessonAccountingData != null && lessonAccountingData.ContainsKey(lesson.Id))
					{
						// Null teachers are dropped before the name comparison to avoid
						// dereferencing them. For example, entries (A, 2), (A, 1.5) and (B, 3)
						// asked for teacher A sum to 3.5.
						value = lessonAccountingData[lesson.Id]
							.Where(d => d.Teacher != null)
							.Where(d => d.Teacher.Name.Equals(teacher.Name))
							.Select(d => d.LessonValueForElement)
							.Sum();
					}
					return Value.Fixed(value, unit);
				});
			accountingServiceMock
				.Setup(s => s.GetLessonValueForClass(It.IsAny<ITTLesson>(), It.IsAny<ITTClass>(), It.IsAny<IValueUnit>(), false, true))
				.Returns((ITTLesson lesson, ITTClass aClass, IValueUnit unit, bool nurAktuelleWoche, bool valueForClass) =>
				{
					var value = 0m;
					if (lessonAccountingData != null && lessonAccountingData.ContainsKey(lesson.Id))
					{
						// Same filtering as the teacher case, but matched on class name; entries
						// with no class are skipped.
						value = lessonAccountingData[lesson.Id]
							.Where(d => d.Class != null)
							.Where(d => d.Class.Name.Equals(aClass.Name))
							.Select(d => d.LessonValueForElement)
							.Sum();
					}
					return Value.Fixed(value, unit);
				});
			accountingServiceMock
				.Setup(s => s.GetFixedLessonValue(It.IsAny<ITTLesson>(), It.IsAny<IValueUnit>()))
				.Returns((ITTLesson lesson, IValueUnit unit) =>
				{
					var value = 0m;
					if (lessonAccountingData != null && lessonAccountingData.ContainsKey(lesson.Id))
					{
						// Only entries that carry a fixed value are summed, so the ?? 0m fallback
						// is never reached after the filter. For example, fixed values 2, null and
						// 3 give 5.
						value = lessonAccountingData[lesson.Id]
							.Where(d => d.FixedValue != null)
							.Select(d => d.FixedValue ?? 0m)
							.Sum();
					}
					return Value.Fixed(value, unit);
				});
			accountingServiceMock
				.Setup(s => s.GetTotalLessonFactor(It.IsAny<ITTLesson>(), It.IsAny<IValueUnit>()))
				.Returns((ITTLesson lesson, IValueUnit unit) =>
				{
					// An unknown lesson or a null dictionary leaves the factor at 0, not 1. The
					// fallback of 1m only applies when the lesson exists but none of its entries
					// has a factor.
					var value = 0m;
					if (lessonAccountingData != null && lessonAccountingData.ContainsKey(lesson.Id))
					{
						value = lessonAccountingData[lesson.Id]
							.Where(d => d.LessonFactor != null)
							.Select(d => d.LessonFactor ?? 1m)
							.FirstOrElse(1m);
					}
					return Value.Fixed(value, unit);
				});
			return accountingServiceMock;
		}
	}
}
