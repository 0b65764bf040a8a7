/*
 * Creates a Moq mock of ITTClassDao from raw class data; every call builds fresh TTClassMock
 * objects, so calling GetAll twice yields distinct instances and GetByName gives a new object each
 * time.
 */
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Moq;
using System;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static class TTClassDaoMock
    {

        public static Mock<ITTClassDao> Create(TTClassDataList basicData)
        {
            var mock = new Mock<ITTClassDao>();

            mock.Setup(dao => dao.GetAll())
                .Returns(() => basicData
                    .Select(d => TTClassMock.Create(d).Object).ToList());

            mock.Setup(dao => dao.GetByName(It.IsAny<string>()))
                .Returns((string name) =>
                {
                    // Takes the first entry whose Name equals the name exactly; with none, the
                    // mock returns null rather than building a class.
                    var entry = basicData
                        .Where(d => d.Name.Equals(name))
                        .FirstOrDefault();

                    if (entry != null)
                    {
                        return TTClassMock.Create(entry).Object;
                    }

                    return null;
                });

            return mock;
        }
        
    }
}
