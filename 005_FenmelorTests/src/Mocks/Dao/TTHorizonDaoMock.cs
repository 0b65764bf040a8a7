/*
 * Creates a Moq mock of ITTHorizonDao serving GetAll and GetByName from the given horizon list,
 * which is read on each call so later list changes are seen.
 */
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Moq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static class TTHorizonDaoMock
    {

        public static Mock<ITTHorizonDao> Create(
            List<TTHorizon> ttHorizons)
        {
            var mock = new Mock<ITTHorizonDao>();

            mock.Setup(dao => dao.GetAll())
                .Returns(() => ttHorizons);

            // Exact, case-sensitive name compare; the first match wins, no match yields null, and
            // a horizon whose Name is null throws here.
            mock.Setup(dao => dao.GetByName(It.IsAny<string>()))
                .Returns((string name) =>
                {
                    return ttHorizons
                        .Where(t => t.Name.Equals(name))
                        .FirstOrDefault();
                });

            return mock;
        }
        
    }
}
