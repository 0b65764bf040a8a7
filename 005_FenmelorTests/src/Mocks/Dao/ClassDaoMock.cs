/*
 * Builds a Moq mock of IClassDao that answers GetAll and GetByName from the caller's list, which
 * is read again on every call, so later changes to the list show through.
 */
using Fenmelor.Model.Administration;
using Moq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static class ClassDaoMock
    {

        public static Mock<IClassDao> Create(
            List<Class> classes)
        {

            var mock = new Mock<IClassDao>();

            mock.Setup(dao => dao.GetAll())
                .Returns(() => classes);

            // Equals on the name is exact and case-sensitive; the first match in list order wins,
            // and no match yields null.
            mock.Setup(dao => dao.GetByName(It.IsAny<string>()))
                .Returns((string name) =>
                {
                    return classes
                        .Where(t => t.Name.Equals(name))
                        .FirstOrDefault();
                });

            return mock;

        }

    }
}
