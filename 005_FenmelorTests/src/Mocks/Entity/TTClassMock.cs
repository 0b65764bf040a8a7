/*
 * Creates class mocks whose equality and hash code rest on Name alone, so two mocks built from
 * data with the same name count as one class in sets and dictionaries. Name also serves as
 * ToString, and a department, when present, is wrapped through TTDepartmentMock.
 */
using Fenmelor.Model.Timetabling;
using Moq;
using System;
using Fenmelor.Model.Administration;
using Fenmelor.Tests.Mocks.Data;

namespace Fenmelor.Tests.Mocks.Entity
{
    public static class TTClassMock
    {
        public static Mock<ITTClass> Create (TTClassData basicData)
        {
            var mock = new Mock<ITTClass>();            
            mock.Setup(m => m.Equals(It.IsAny<object>()))
                .Returns((object obj) => typeof(ITTClass).IsAssignableFrom(obj.GetType()) && ((ITTClass)obj).Name.Equals(basicData.Name));
            mock.Setup(m => m.Name).Returns(basicData.Name);
            mock.Setup(m => m.ToString()).Returns(basicData.Name);
            mock.Setup(m => m.LongName).Returns(basicData.LongName);
            // The department mock is created once during setup, so every read of Department
            // returns that same instance; no department data gives null.
            mock.Setup(m => m.Department).Returns(basicData.Department != null ? TTDepartmentMock.Create(basicData.Department).Object : null);
            mock.Setup(m => m.GetHashCode()).Returns(() => basicData.Name.GetHashCode());
            return mock;
        }
    }

}
