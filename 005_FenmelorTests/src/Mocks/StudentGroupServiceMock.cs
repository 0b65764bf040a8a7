/*
 * Builds a Moq IStudentGroupService over a list owned by the caller. Name lookups read that list
 * and group creation appends to it, so a group created through the mock can then be found by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Administration;
using Fenmelor.Services.Administration;
using Moq;

namespace Fenmelor.Tests.Mocks
{
    /// <summary>
    ///     <para>StudentGroupServiceMock.</para>
    /// </summary>
    public static class StudentGroupServiceMock
    {
        #region -------------------- Fields --------------------

        /// <summary>
        /// Shared by every mock this class creates; it supplies record ids for new groups.
        /// </summary>
        private static Random _random = new Random();

        #endregion -------------------- Fields --------------------

        #region -------------------- Methods --------------------

        public static Mock<IStudentGroupService> Create(List<StudentGroup> studentGroups)
        {
            var studentGroupService = new Mock<IStudentGroupService>();

            //// hard coded methods

            studentGroupService.Setup(s => s.GetStudentGroupByName(It.IsAny<string>()))
                               .Returns((string name) => studentGroups.Where(x => x.Name.Equals(name))
                                                                      .Cast<IStudentGroup>()
                                                                      .FirstOrDefault());

            // No duplicate-name check is made. A second group with an existing name is appended
            // anyway, and lookups keep returning the first one.
            studentGroupService.Setup(s => s.CreateStudentGroup(It.IsAny<string>(), It.IsAny<IEnumerable<IClass>>()))
                               .Returns((string name, IEnumerable<IClass> classes) =>
                                        {
                                            var sg = new StudentGroup() {Name = name, Classes = classes};

                                            // Only a RecordId that is zero or negative is replaced
                                            // with a random one.
                                            if (sg.RecordId <= 0)
                                            {
                                                // Random.Next yields a value from zero up to, but
                                                // not including, int.MaxValue.
                                                sg.RecordId = _random.Next();
                                            }

                                            studentGroups.Add(sg);
                                            return sg;
                                        });

            return studentGroupService;
        }

        #endregion -------------------- Methods --------------------
    }
}
