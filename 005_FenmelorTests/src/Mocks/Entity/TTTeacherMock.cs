/*
 * Wraps the name in a TTTeacherData and hands it to the Create overload that takes one.
 */
using Fenmelor.Tests.Mocks.Data;
using Moq;

namespace Fenmelor.Tests.Mocks.Entity
{
	public static partial class TTTeacherMock
	{
		public static Mock<Model.Timetabling.ITTTeacher> Create(
			string name)
		{
			return Create(new TTTeacherData() { Name = name });
		}
	}
}
