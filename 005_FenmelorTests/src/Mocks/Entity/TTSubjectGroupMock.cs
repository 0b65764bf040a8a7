/*
 * Creates subject group mocks from data with name and long name, treating any ITTSubjectGroup with
 * the same Name as equal and hashing by that Name.
 */
using Fenmelor.Model.Timetabling;
using Moq;
using System;
using Fenmelor.Model.Administration;
using Fenmelor.Tests.Mocks.Data;

namespace Fenmelor.Tests.Mocks.Entity
{
    public static class TTSubjectGroupMock
    {
        public static Mock<ITTSubjectGroup> Create (TTSubjectGroupData basicData)
        {
            var mock = new Mock<ITTSubjectGroup>();            
            // Equality ignores LongName, so groups sharing a Name but differing in long name still
            // match.
            mock.Setup(m => m.Equals(It.IsAny<object>()))
                .Returns((object obj) => typeof(ITTSubjectGroup).IsAssignableFrom(obj.GetType()) && ((ITTSubjectGroup)obj).Name.Equals(basicData.Name));
            mock.Setup(m => m.Name).Returns(basicData.Name);
            mock.Setup(m => m.LongName).Returns(basicData.LongName);
            mock.Setup(m => m.GetHashCode()).Returns(() => basicData.Name.GetHashCode());
            return mock;
        }
    }
}
