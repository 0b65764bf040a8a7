/*
 * Builds Moq teacher DAO mocks either from teacher data, creating teacher mocks through
 * TTTeacherMock when GetAll or GetByName is called, or from a prepared list of teachers that is
 * returned as is.
 */
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Moq;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static partial class TTTeacherDaoMock
    {
        public static Mock<ITTTeacherDao> Create(TTTeacherDataList basicData)
        {

            ttTeacherDaoMock.Setup(m => m.GetAll()).Returns(() =>
            {
                // Fresh teacher mocks are built on every GetAll call, so results differ by
                // reference between calls.
                return basicData.Select(d => TTTeacherMock.Create(d).Object).ToList();
            });

            ttTeacherDaoMock.Setup(m => m.GetByName(It.IsAny<string>())).Returns((string name) =>
            {
                // Exact, case-sensitive Name match; the first of several same-named entries is
                // used and an unknown name gives null.
                TTTeacherData data = basicData.Where(d => d.Name.Equals(name)).FirstOrDefault();
                return (data != null) ? TTTeacherMock.Create(data).Object : null;
            });            

            return ttTeacherDaoMock;
        }

        public static Mock<ITTTeacherDao> Create(List<ITTTeacher> Teachers)
        {
            Mock<ITTTeacherDao> dao = new Mock<ITTTeacherDao>();
            dao.Setup(m => m.GetAll()).Returns(Teachers);
            // The passed list is served directly, so edits to it after setup are visible.
            dao.Setup(m => m.GetByName(It.IsAny<string>())).Returns((string name) => Teachers.FirstOrDefault((s) => s.Name.Equals(name)));

            return dao;
        }
    }

}
