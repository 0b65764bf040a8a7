/*
 * Builds a Moq IClassService whose answers are read from the test's class list at call time, so
 * classes added to that list later are still found.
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
    ///     <para>ClassServiceMock.</para>
    /// </summary>
    public static class ClassServiceMock
    {
        #region -------------------- Fields --------------------

        private static readonly Random _random = new Random();

        #endregion -------------------- Fields --------------------

        #region -------------------- Methods --------------------

        public static Mock<IClassService> Create(List<Class> classes)
        {
            var classService = new Mock<IClassService>();

            // The name match uses string.Equals, so it is case-sensitive and ordinal. If no class
            // matches, the result is null.
            classService
                .Setup(s => s.GetClassByName(It.IsAny<string>()))
                .Returns((string name) => classes.Where(x => x.Name.Equals(name)).Cast<IClass>().FirstOrDefault());

            // Every class breaks down into a one-element list that holds just itself.
            classService.Setup(s => s.BreakDownAuxiliaryClass(It.IsAny<IClass>()))
                        .Returns((IClass c) => new List<IClass>() { c });
            
            return classService;
        }

        #endregion -------------------- Methods --------------------
    }
}
