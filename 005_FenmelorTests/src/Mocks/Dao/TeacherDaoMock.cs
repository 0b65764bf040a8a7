/*
 * Builds a Moq mock of ITeacherDao whose GetAll returns the caller's list and whose GetByName
 * searches that list when called.
 */
using Fenmelor.Model.Administration;
using Moq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static class TeacherDaoMock
    {

        public static Mock<ITeacherDao> Create(
            List<Teacher> teachers)
        {

            var mock = new Mock<ITeacherDao>();

            mock.Setup(dao => dao.GetAll())
                .Returns(() => teachers);

            // Names must match exactly, including case; the first teacher in list order is
            // returned, or null if none matches.
            mock.Setup(dao => dao.GetByName(It.IsAny<string>()))
                .Returns((string name) =>
                {
                    return teachers
                        .Where(t => t.Name.Equals(name))
                        .FirstOrDefault();
                });

            return mock;

        }

    }
}
