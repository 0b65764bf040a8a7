/*
 * Builds a Moq mock of IStudentGroupDao whose GetAll and GetByName read the given list at call
 * time, so groups added to the list after Create are still found.
 */
using Fenmelor.Model.Administration;
using Moq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static class StudentGroupDaoMock
    {

        public static Mock<IStudentGroupDao> Create(
            List<StudentGroup> studentGroups)
        {

            var mock = new Mock<IStudentGroupDao>();

            mock.Setup(dao => dao.GetAll())
                .Returns(() => studentGroups);

            // Case-sensitive exact compare; with duplicate names the earliest group in the list is
            // returned, and an unknown name gives null.
            mock.Setup(dao => dao.GetByName(It.IsAny<string>()))
                .Returns((string name) =>
                {
                    return studentGroups
                        .Where(t => t.Name.Equals(name))
                        .FirstOrDefault();
                });

            return mock;

        }

    }
}
