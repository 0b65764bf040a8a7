/*
 * Creates subject mocks from data with name, long name and colours; Name drives equality, hashing
 * and ToString, so same-named mocks behave as one subject in collections and text output.
 */
using Fenmelor.Model.Timetabling;
using Moq;
using System;
using Fenmelor.Model.Administration;
using Fenmelor.Tests.Mocks.Data;

namespace Fenmelor.Tests.Mocks.Entity
{
    public static class TTSubjectMock
    {
        public static Mock<ITTSubject> Create (TTSubjectData basicData)
        {
            var mock = new Mock<ITTSubject>();
            // Colours and LongName play no part in equality, only Name does.
            mock.Setup(m => m.Equals(It.IsAny<object>()))
                .Returns((object obj) => typeof(ITTSubject).IsAssignableFrom(obj.GetType()) && ((ITTSubject)obj).Name.Equals(basicData.Name));
            mock.Setup(m => m.Name).Returns(basicData.Name);
            // ToString returns the Name, which lesson mocks use when building their own text.
            mock.Setup(m => m.ToString()).Returns(basicData.Name);
            mock.Setup(m => m.ForeColor).Returns(basicData.ForeColor);
            mock.Setup(m => m.BackColor).Returns(basicData.BackColor);
            mock.Setup(m => m.LongName).Returns(basicData.LongName);
            mock.Setup(m => m.GetHashCode()).Returns(() => basicData.Name.GetHashCode());
            return mock;
        }
    }

}
