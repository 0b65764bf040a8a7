/*
 * Builds a Moq ITTClassService over a list of timetabling classes owned by the caller. CreateClass
 * makes a new mocked class, gives it a random record id and adds it to the list, where
 * GetClassByName then finds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Moq;

namespace Fenmelor.Tests.Mocks
{
    /// <summary>
    ///     <para>TTClassServiceMock.</para>
    /// </summary>
    public static class TTClassServiceMock
    {
        #region -------------------- Fields --------------------

        /// <summary>
        /// Shared by every service mock this class creates; it supplies record ids for new classes.
        /// </summary>
        private static readonly Random _random = new Random();

        #endregion -------------------- Fields --------------------

        #region -------------------- Methods --------------------

        public static Mock<ITTClassService> Create(List<ITTClass> classes)
        {
            var classService = new Mock<ITTClassService>();

            classService
                .Setup(s => s.GetClassByName(It.IsAny<string>()))
                .Returns((string name) => classes.Where(c => c.Name.Equals(name)).FirstOrDefault());

            classService
                .Setup(s => s.CreateClass(It.IsAny<string>()))
                .Returns<string>((name) => 
                                   { 
                    // Adding a class whose name is already in the list throws ArgumentException, so
                    // duplicates never get in.
                    if (classes.Any(c => c.Name.Equals(name)))
                    {
                        throw new ArgumentException();
                    }

                    var classMock = new Mock<ITTClass>();
                    // Stubs every property so that values assigned later, such as RecordId below,
                    // are kept and read back.
                    classMock.SetupAllProperties();
                    // This comes after SetupAllProperties so that Name stays fixed to the
                    // requested name.
                    classMock.SetupGet(c => c.Name).Returns(name);
                    var clazz = classMock.Object;

                    // Only an id that is zero or negative is replaced, which covers the default
                    // value of a freshly stubbed property.
                    if (clazz.RecordId <= 0)
                    {
                        clazz.RecordId = _random.Next();
                    }

                    // Appending to the captured list is what makes both the duplicate check and
                    // GetClassByName see this class.
                    classes.Add(clazz);

                    return clazz;
                                   });
            return classService;
        }

        #endregion -------------------- Methods --------------------
    }
}
