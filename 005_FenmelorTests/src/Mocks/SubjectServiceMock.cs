/*
 * Builds a Moq ISubjectService whose only configured call looks up subjects by name in the list
 * passed to Create.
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
    ///     <para>SubjectServiceMock.</para>
    /// </summary>
    public static class SubjectServiceMock
    {
        #region -------------------- Fields --------------------

        private static Random _random = new Random();

        #endregion -------------------- Fields --------------------

        #region -------------------- Methods --------------------

        /// <summary>
        /// The list is captured by reference, not copied.
        /// </summary>
        public static Mock<ISubjectService> Create(List<Subject> subjects)
        {
            var subjectService = new Mock<ISubjectService>();


            // Reads the list on each call, so subjects added later are found. The name comparison
            // is case-sensitive and ordinal, and no match gives null.
            subjectService.Setup(s => s.GetSubjectByName(It.IsAny<string>()))
                          .Returns((string name) => subjects.Where(x => x.Name.Equals(name))
                                                            .Cast<ISubject>()
                                                            .FirstOrDefault());

            return subjectService;
        }

        #endregion -------------------- Methods --------------------
    }
}
