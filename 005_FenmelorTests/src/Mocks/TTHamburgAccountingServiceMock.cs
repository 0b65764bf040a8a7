/*
 * Fakes the Hamburg accounting service so that both real-periods and real-value report a
 * lesson-teacher assignment's weekly periods scaled by 45 minutes. The list of timetable lessons
 * passed in is ignored.
 */
using System.Collections.Generic;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Moq;

namespace Fenmelor.Tests.Mocks
{
	public static class TTHamburgAccountingServiceMock
	{
		public static Mock<ITTHamburgAccountingService> Create()
		{
			var hamburgAccountingServiceMock = new Mock<ITTHamburgAccountingService>();
			// The 45-minute value is multiplied in and then divided out again. With plain
			// arithmetic, 4 weekly periods give 45·4/45 = 4.
			hamburgAccountingServiceMock
				.Setup(s => s.GetRealPeriods(It.IsAny<LectureTeacherAssignment>(), It.IsAny<IEnumerable<ITTLesson>>()))
				.Returns((LectureTeacherAssignment l, IEnumerable<ITTLesson> ttlessons) => Value.Fixed(45, ValueUnit.Minutes).Multiply(Value.Fixed(l.WeeklyPeriods, ValueUnit.One)).Divide(Value.Fixed(45, ValueUnit.Minutes))
				);
			// Identical formula to GetRealPeriods, so both calls agree for the same assignment.
			hamburgAccountingServiceMock
				.Setup(s => s.GetRealValue(It.IsAny<LectureTeacherAssignment>(), It.IsAny<IEnumerable<ITTLesson>>()))
				.Returns((LectureTeacherAssignment l, IEnumerable<ITTLesson> ttlessons) => Value.Fixed(45, ValueUnit.Minutes).Multiply(Value.Fixed(l.WeeklyPeriods, ValueUnit.One)).Divide(Value.Fixed(45, ValueUnit.Minutes))
				);

			return hamburgAccountingServiceMock;
		}
	}
}
