/*
 * Builds a strict Moq lesson DAO whose lessons are collected from scheduling-unit mocks made from
 * the given unit data, with duplicates removed by Distinct.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Moq;
using NodaTime;
using System;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static class TTLessonDaoMock
    {
        static Random _random = new Random();

        public static Mock<ITTLessonDao> Create(TTSchedulingUnitDataList unitData)
        {
            var unitIM = unitData.Select(ud => TTSchedulingUnitMock.Create(ud));
            var allLessons = unitIM.SelectMany(um => um.Object.Lessons).Distinct();
            // Strict behaviour makes any call without a matching setup throw, including GetAll
            // with a non-null first argument.
            Mock<ITTLessonDao> daoM = new Mock<ITTLessonDao>(MockBehavior.Strict);
            // Both flag values return the same full list, which is computed once when this setup
            // runs.
            daoM.Setup(ld => ld.GetAll(null, true)).Returns(allLessons.ToList());
            daoM.Setup(ld => ld.GetAll(null, false)).Returns(allLessons.ToList());
            // First throws when no lesson has the id, and each call re-runs
            // TTSchedulingUnitMock.Create over the lazy query.
            daoM.Setup(ld => ld.GetById(It.IsAny<int>())).Returns((int id) => allLessons.Where(ls => ls.Id.Equals(id)).First());
            // The lessons are filtered by the teacher's Equals, and the returned sequence stays
            // lazy until the caller enumerates it.
            daoM.Setup(ls => ls.GetByTeacher(It.IsAny<ITTTeacher>())).Returns((ITTTeacher t) => allLessons.Where(ls => t.Equals(ls.Teacher)));
            return daoM;
        }
    }
}
