/*
 * Builds lesson fixtures; the string overload wraps each name in its data object and the two dates
 * in a one-range DateScheme, then hands everything to the object overload, which appends the
 * lesson.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using System.Collections.Generic;
    using System.Linq;

	using Fenmelor.Model.Administration;
	using Fenmelor.FrameworkExtensions.Time;

    using NodaTime;

    public class TTLessonDataList : List<TTLessonData>
	{
		public TTLessonDataList(IEnumerable<TTLessonData> lessons) : base(lessons) { }
		public TTLessonDataList() { }

		/// <summary>
		/// This overload takes teacher, student group, subject, while the object overload takes
		/// teacher, subject, student group, so callers must follow the order of the one they call.
		/// </summary>
		public void Add(uint id, string teacher, string studentGoup, string subject, List<string> classes, LocalDate startDate, LocalDate endDate)
		{
			var teacherData = teacher.Length > 0 ? new TTTeacherData { Name = teacher } : null;
			var studentGroupData = studentGoup.Length > 0 ? new TTStudentGroupData { Name = studentGoup } : null;
			var subjectData = subject.Length > 0 ? new TTSubjectData { Name = subject } : null;
			// Empty teacher, group or subject names become null, but every class name, even an
			// empty one, becomes a class entry.
			var classesData = new TTClassDataList(classes.Select(c => new TTClassData { Name = c }));
			var dateScheme = new DateScheme { new DateRange(startDate, endDate) };
			Add(id, teacherData, subjectData, studentGroupData, classesData, dateScheme);
		}

		public void Add(uint id, TTTeacherData teacher, TTSubjectData subject, TTStudentGroupData studentGroup, TTClassDataList classes, DateScheme dateScheme)
		{
			var data = new TTLessonData
			{
				Id = id,
				Teacher = teacher,
				StudentGroup = studentGroup,
				Subject = subject,
				Classes = classes,
				DateScheme = dateScheme
			};
			base.Add(data);
		}
	}
}
