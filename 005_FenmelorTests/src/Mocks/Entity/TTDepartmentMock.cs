/*
 * Creates department mocks from data, copying name, long name and both colours, with equality and
 * hash code keyed on Name so separately built mocks of one department compare equal.
 */
using Fenmelor.Model.Timetabling;
using Moq;
using System;
using Fenmelor.Model.Administration;
using Fenmelor.Tests.Mocks.Data;

namespace Fenmelor.Tests.Mocks.Entity
{
    public static class TTDepartmentMock
    {
        public static Mock<ITTDepartment> Create (TTDepartmentData basicData)
        {
            var mock = new Mock<ITTDepartment>();
            // Any ITTDepartment with the same Name is equal, e.g. two mocks built from different
            // data objects both named "Math" match.
            mock.Setup(m => m.Equals(It.IsAny<object>()))
                .Returns((object obj) => typeof(ITTDepartment).IsAssignableFrom(obj.GetType()) && ((ITTDepartment)obj).Name.Equals(basicData.Name));
            mock.Setup(m => m.Name).Returns(basicData.Name);
            mock.Setup(m => m.ForeColor).Returns(basicData.ForeColor);
            mock.Setup(m => m.BackColor).Returns(basicData.BackColor);            
            mock.Setup(m => m.LongName).Returns(basicData.LongName);
            mock.Setup(m => m.GetHashCode()).Returns(() => basicData.Name.GetHashCode());
            return mock;
        }
    }

}
