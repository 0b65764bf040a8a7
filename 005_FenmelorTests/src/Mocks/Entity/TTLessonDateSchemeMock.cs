/*
 * Builds a loose Moq mock of ITTLessonDateScheme whose DateScheme property returns the given
 * scheme, leaving all other members unconfigured.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Moq;

namespace Fenmelor.Tests.Mocks.Entity
{
	public static class TTLessonDateSchemeMock
	{
		public static Mock<ITTLessonDateScheme> Create(
			DateScheme dateScheme)
		{
			var lessonMock = new Mock<ITTLessonDateScheme>();
			lessonMock
				.Setup(ld => ld.DateScheme)
				.Returns(dateScheme);
			return lessonMock;
		}
	}
}
