/*
 * Backs a student-service mock with two caller-owned lists. Lookups return the first exact name
 * match, or null. Creating a group adds it to the group list, so later name lookups find it.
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
	public static class TTStudentServiceMock
	{
		private static Random _random = new Random();

		public static Mock<ITTStudentService> Create(List<ITTStudent> students, List<ITTStudentGroup> studentGroups)
		{
			var studentServiceMock = new Mock<ITTStudentService>();
			studentServiceMock
				.Setup(s => s.GetStudentByName(It.IsAny<string>()))
				.Returns((string name) => students.Where(x => x.Name.Equals(name)).FirstOrDefault()
				);
			studentServiceMock
				.Setup(s => s.GetStudentGroupByName(It.IsAny<string>()))
				.Returns((string name) => studentGroups.Where(x => x.Name.Equals(name)).FirstOrDefault()
				);
			studentServiceMock
				.Setup(s => s.CreateStudentGroup(It.IsAny<string>(), It.IsAny<IEnumerable<ITTClass>>()))
				.Returns((string name, IEnumerable<ITTClass> classes) => {
					// The classes are copied into a new HashSet, so duplicates in the input
					// collapse and later changes to the caller's sequence do not affect the group.
					ITTStudentGroup studentGroup = new TTStudentGroup { Name = name, Classes = new HashSet<ITTClass>(classes) };
					// Whether a group counts as a duplicate depends on TTStudentGroup's own
					// equality. A duplicate throws before the list is changed.
					if (studentGroups.Contains(studentGroup))
					{
						throw new ArgumentException();
					}
					// Random.Next returns a non-negative int, and zero is possible. Ids can also
					// repeat across groups because the Random is shared.
					if (studentGroup.RecordId <= 0)
					{
						studentGroup.RecordId = _random.Next();
					}
					studentGroups.Add(studentGroup);
					return studentGroup;
				});

			return studentServiceMock;
		}
	}
}
