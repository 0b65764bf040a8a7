/*
 * Backs a subject-service mock with a caller-owned list. Lookup returns the first exact name match
 * or null. Create rejects an existing name, otherwise builds a property-backed mock subject, gives
 * it a random RecordId and appends it, so later lookups find it.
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
	public static class TTSubjectServiceMock
	{
		private static Random _random = new Random();

		public static Mock<ITTSubjectService> Create(List<ITTSubject> subjects)
		{
			var subjectServiceMock = new Mock<ITTSubjectService>();
			subjectServiceMock
				.Setup(s => s.GetSubjectByName(It.IsAny<string>()))
				.Returns((string name) => subjects.Where(x => x.Name.Equals(name)).FirstOrDefault()
				);
			subjectServiceMock
				.Setup(s => s.CreateSubject(It.IsAny<string>()))
				.Returns((string name) => {
					// A subject whose name is already in the list throws instead of being added again.
					if (subjects.Any(x => x.Name.Equals(name)))
					{
						throw new ArgumentException();
					}
					var subjectMock = new Mock<ITTSubject>();
					// SetupAllProperties makes RecordId hold assigned values. The Name setup after
					// it overrides that, so the name stays fixed to the argument.
					subjectMock.SetupAllProperties();
					subjectMock.SetupGet(x => x.Name).Returns(name);
					var subject = subjectMock.Object;
					// A fresh mock's int property starts at 0, so a new subject gets a random
					// non-negative id here.
					if (subject.RecordId <= 0)
					{
						subject.RecordId = _random.Next();
					}
					subjects.Add(subject);
					return subject;
				});

			return subjectServiceMock;
		}
	}
}
