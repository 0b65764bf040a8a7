/*
 * Builds Moq subject DAO mocks for tests, either from raw subject data or from ready-made subject
 * objects. The data overload turns entries into subject mocks through TTSubjectMock when GetAll or
 * GetByName is called, while the list overload hands back the caller's own list and instances.
 */
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Moq;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static partial class TTSubjectDaoMock
    {
        public static Mock<ITTSubjectDao> Create(TTSubjectDataList basicData)
        {

            // GetAll creates new subject mocks on every call; they differ by reference but compare
            // equal by Name.
            ttSubjectDaoMock.Setup(m => m.GetAll()).Returns(() => basicData.Select(d => TTSubjectMock.Create(d).Object).ToList());
            ttSubjectDaoMock.Setup(m => m.GetByName(It.IsAny<string>())).Returns((string name) =>
            {
                // Name matching is exact and case-sensitive, the first entry wins among
                // duplicates, and an unknown name yields null.
                TTSubjectData data = basicData.Where(d => d.Name.Equals(name)).FirstOrDefault();
                return (data != null) ? TTSubjectMock.Create(data).Object : null;
            });

            return ttSubjectDaoMock;
        }

        public static Mock<ITTSubjectDao> Create(List<ITTSubject> subjects)
        {
            Mock<ITTSubjectDao> dao = new Mock<ITTSubjectDao>();
            // The caller's list itself is returned, so changes made to it after setup show up in
            // GetAll.
            dao.Setup(m => m.GetAll()).Returns(subjects);
            dao.Setup(m => m.GetByName(It.IsAny<string>())).Returns((string name) => subjects.FirstOrDefault((s) => s.Name.Equals(name)));

            return dao;
        }
    }

}
