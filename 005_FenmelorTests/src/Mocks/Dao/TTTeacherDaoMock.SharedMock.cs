using Fenmelor.Model.Timetabling;
using Moq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static partial class TTTeacherDaoMock
    {
        /// <summary>
        /// The dao mock that the data-list Create sets up and hands out.
        /// </summary>
        private static Mock<ITTTeacherDao> ttTeacherDaoMock = new Mock<ITTTeacherDao>();
    }
}
