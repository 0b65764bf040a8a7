/*
 * Builds Moq subject group DAO mocks from group data or from existing group objects. With data,
 * group mocks are made through TTSubjectGroupMock when GetAll or GetByName is called; with a list,
 * the same list and its instances are served.
 */
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Moq;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static partial class TTSubjectGroupDaoMock
    {
        public static Mock<ITTSubjectGroupDao> Create(TTSubjectGroupDataList basicData)
        {

            // Each GetAll call creates new group mocks, which still compare equal by Name to
            // earlier ones.
            ttSubjectGroupDaoMock.Setup(m => m.GetAll()).Returns(() => basicData.Select(d => TTSubjectGroupMock.Create(d).Object).ToList());
            ttSubjectGroupDaoMock.Setup(m => m.GetByName(It.IsAny<string>())).Returns((string name) =>
            {
                // Lookup is an exact, case-sensitive Name match; the first duplicate wins and no
                // match gives null.
                TTSubjectGroupData data = basicData.Where(d => d.Name.Equals(name)).FirstOrDefault();
                return (data != null) ? TTSubjectGroupMock.Create(data).Object : null;
            });

            return ttSubjectGroupDaoMock;
        }

        public static Mock<ITTSubjectGroupDao> Create(List<ITTSubjectGroup> subjects)
        {
            Mock<ITTSubjectGroupDao> dao = new Mock<ITTSubjectGroupDao>();
            // Returns the given list reference, so later additions to it appear in GetAll results.
            dao.Setup(m => m.GetAll()).Returns(subjects);
            dao.Setup(m => m.GetByName(It.IsAny<string>())).Returns((string name) => subjects.FirstOrDefault((s) => s.Name.Equals(name)));

            return dao;
        }
    }

}
