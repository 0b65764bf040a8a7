/*
 * Two factories for a strict scheduling-unit DAO mock: one builds unit mocks from data, and the
 * other serves a list owned by the caller and hands out ids on Create.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Moq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static class TTSchedulingUnitDaoMock
    {
        static Random _random = new Random();

        public static Mock<ITTSchedulingUnitDao> Create(TTSchedulingUnitDataList basicData)
        {
            Mock<ITTSchedulingUnitDao> daoM = new Mock<ITTSchedulingUnitDao>(MockBehavior.Strict);
            // The lambda runs on every GetAll call, so each call returns newly created unit mock
            // objects.
            daoM.Setup(dao => dao.GetAll()).Returns(() => basicData.Select(d => TTSchedulingUnitMock.Create(d).Object).ToList());
            return daoM;
        }
        public static Mock<ITTSchedulingUnitDao> Create(List<ITTSchedulingUnit> ttSchedulingUnits)
        {
            Mock<ITTSchedulingUnitDao> daoM = new Mock<ITTSchedulingUnitDao>(MockBehavior.Strict);
            // This returns the caller's list itself, so changes the test makes to that list show
            // up in later GetAll results.
            daoM.Setup(dao => dao.GetAll()).Returns(() => ttSchedulingUnits);
            daoM.Setup(dao => dao.Create(It.IsAny<ITTSchedulingUnit>())).Returns((ITTSchedulingUnit unit) =>
            {
                // A unit already in the list is rejected with ArgumentException; Create never adds
                // the unit to the list.
                if (ttSchedulingUnits.Contains(unit))
                {
                    throw new ArgumentException();
                }
                // A unit without a positive id gets a random non-negative one from Random.Next.
                if (unit.Id <= 0)
                {
                    unit.Id = _random.Next();
                }
                return unit;
            });
            return daoM;
        }


    }
}
