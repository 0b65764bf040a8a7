/*
 * Backs a teacher-service mock with a caller-owned list. Lookup returns the first exact name match
 * or null. Create throws on an existing name; otherwise it adds a property-backed mock teacher
 * with a random RecordId, which later lookups then find.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Moq;

namespace Fenmelor.Tests.Mocks
{
	public static class TTTeacherServiceMock
	{
		private static Random _random = new Random();

		public static Mock<ITTTeacherService> Create(List<ITTTeacher> teachers)
		{
			var teacherServiceMock = new Mock<ITTTeacherService>();
			teacherServiceMock
				.Setup(s => s.GetTeacherByName(It.IsAny<string>()))
				.Returns((string name) => teachers.Where(x => x.Name.Equals(name)).FirstOrDefault()
				);
			teacherServiceMock
				.Setup(s => s.CreateTeacher(It.IsAny<string>()))
				.Returns((string name) => {
					// The mock is built before the duplicate check, but a rejected name throws
					// before anything is added, so the list stays unchanged.
					var teacherMock = new Mock<ITTTeacher>();
					teacherMock.SetupAllProperties();
					teacherMock.SetupGet(t => t.Name).Returns(name);
					var teacher = teacherMock.Object;
					if (teachers.Any(x => x.Name.Equals(name)))
					{
						throw new ArgumentException();
					}
					// RecordId starts at 0 on the new mock, so it is replaced by a non-negative
					// value from the shared Random.
					if (teacher.RecordId <= 0)
					{
						teacher.RecordId = _random.Next();
					}
					teachers.Add(teacher);
					return teacher;
				});

			return teacherServiceMock;
		}
	}
}
