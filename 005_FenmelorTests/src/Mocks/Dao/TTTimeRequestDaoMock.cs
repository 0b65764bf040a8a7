/*
 * Builds a loose time-request DAO mock that answers week time requests per teacher from a
 * dictionary keyed by teacher name.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Moq;
using System.Collections.Generic;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static class TTTimeRequestDaoMock
    {
        public static Mock<ITTTimeRequestDao> Create(TTTimeRequestDataDictionary teachersRequests)
        {
            // Loose behaviour lets calls without a setup return default values instead of
            // throwing.
            Mock<ITTTimeRequestDao> daoM = new Mock<ITTTimeRequestDao>();
            // The date scheme is ignored, and a teacher missing from the dictionary gets a new
            // empty set, not null.
            daoM.Setup(dao => dao.GetWeekTimeRequestsByTeacher(It.IsAny<ITTTeacher>(), It.IsAny<DateScheme>())).Returns(
                (ITTTeacher t, DateScheme ds) =>
                {
                    if (teachersRequests.ContainsKey(t.Name))
                    {
                        return teachersRequests[t.Name].WeekTimeRequests;
                    }
                    return new HashSet<ITTWeekTimeRequest>();
                });
            return daoM;
        }
    }
}
