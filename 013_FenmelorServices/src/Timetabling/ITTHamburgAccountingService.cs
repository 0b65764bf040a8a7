/*
 * Contract for computing, from a lesson teacher assignment and its timetable lessons, the real
 * periods and the real value as accounting values.
 */
using System.Collections.Generic;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.FrameworkExtensions.Accounting;

namespace Fenmelor.Services.Timetabling
{
	public interface ITTHamburgAccountingService
	{
		IValue GetRealValue(LectureTeacherAssignment lessonTeacherAssignment, IEnumerable<ITTLesson> ttLessons);
		IValue GetRealPeriods(LectureTeacherAssignment lessonTeacherAssignment, IEnumerable<ITTLesson> ttLessons);
	}
}
