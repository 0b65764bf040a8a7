/*
 * Builds a Moq ITeacherService whose only configured call finds teachers by name in the list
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
    ///     <para>TeacherServiceMock.</para>
    /// </summary>
    public static class TeacherServiceMock
    {
        #region -------------------- Fields --------------------

        private static Random _random = new Random();

        #endregion -------------------- Fields --------------------

        #region -------------------- Methods --------------------

        public static Mock<ITeacherService> Create(List<Teacher> teachers)
        {
            var teacherService = new Mock<ITeacherService>();


            // The list is read on each call, so teachers added later are found. The match is
            // case-sensitive and ordinal, and no match gives null.
            teacherService.Setup(s => s.GetTeacherByName(It.IsAny<string>()))
                          .Returns((string name) => teachers.Where(x => x.Name.Equals(name))
                                                            .Cast<ITeacher>()
                                                            .FirstOrDefault());

            return teacherService;
        }

        #endregion -------------------- Methods --------------------
    }
}
