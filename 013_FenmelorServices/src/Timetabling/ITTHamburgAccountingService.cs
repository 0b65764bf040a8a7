using Fenmelor.Model.Administration;
using Fenmelor.FrameworkExtensions.Accounting;

namespace Fenmelor.Services.Timetabling
{
	/// <summary>
	/// GetRealPeriods counts 45-minute norm periods; GetRealValue scales that count by the subject
	/// factor.
	/// </summary>
	public interface ITTHamburgAccountingService
	{
		IValue GetRealValue(LessonTeacherAssignment lessonTeacherAssignment);
		IValue GetRealPeriods(LessonTeacherAssignment lessonTeacherAssignment);
	}
}
