/*
 * Creates a teacher mock from plain data whose equality and hash code depend on Name alone, so two
 * mocks with the same Name count as equal in sets and dictionaries.
 */
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.FrameworkExtensions.Accounting;
using Moq;

namespace Fenmelor.Tests.Mocks.Entity
{
	public static partial class TTTeacherMock
	{
		/// <summary>
		/// Builds teacher mocks whose identity is Name, like the other element mocks.
		/// </summary>
		public static Mock<ITTTeacher> Create(TTTeacherData basicData)
		{
			var mock = new Mock<ITTTeacher>();
			// Any object that implements ITTTeacher and has an equal Name counts as equal, not
			// only this mock.
			mock.Setup(m => m.Equals(It.IsAny<object>()))
				.Returns((object obj) => typeof(ITTTeacher).IsAssignableFrom(obj.GetType()) && ((ITTTeacher)obj).Name.Equals(basicData.Name));
			mock.Setup(m => m.Name).Returns(basicData.Name);
			mock.Setup(m => m.ToString()).Returns(basicData.Name);
			mock.Setup(m => m.LongName).Returns(basicData.LongName);
			mock.Setup(m => m.WeeklyTarget).Returns(Value.Fixed(basicData.WeeklyTarget, ValueUnit.Units));
			// The hash comes from Name, which keeps it in line with the Equals above.
			mock.Setup(m => m.GetHashCode()).Returns(() => basicData.Name.GetHashCode());
			return mock;
		}
	}
}
