/*
 * Builds a Moq mock of ISubjectDao answering GetAll with the caller's list and GetByName by
 * searching that same list on each call.
 */
using Fenmelor.Model.Administration;
using Moq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static class SubjectDaoMock
    {

        public static Mock<ISubjectDao> Create(
            List<Subject> subjects)
        {

            var mock = new Mock<ISubjectDao>();

            mock.Setup(dao => dao.GetAll())
                .Returns(() => subjects);

            // Exact, case-sensitive name match; the first subject in list order is returned, or
            // null when none matches.
            mock.Setup(dao => dao.GetByName(It.IsAny<string>()))
                .Returns((string name) =>
                {
                    return subjects
                        .Where(t => t.Name.Equals(name))
                        .FirstOrDefault();
                });

            return mock;

        }

    }
}
