using Fenmelor.Model.Timetabling;
using Moq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static partial class TTSubjectGroupDaoMock
    {
        /// <summary>
        /// The dao mock that the data-list Create sets up and hands out.
        /// </summary>
        private static Mock<ITTSubjectGroupDao> ttSubjectGroupDaoMock = new Mock<ITTSubjectGroupDao>();
    }
}
