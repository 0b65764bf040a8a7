/*
 * Builds a Moq ITimetableService that answers period queries by filtering one list of periods by
 * lecture.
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
    ///     <para>TimetableServiceMock.</para>
    /// </summary>
    public static class TimetableServiceMock
    {
        #region -------------------- Methods --------------------

        public static Mock<ITimetableService> Create(List<Period> periods)
        {
            var timetableService = new Mock<ITimetableService>();

            // The bool flag is ignored, and a null lecture argument throws NullReferenceException.
            // ToList takes a snapshot, so later changes to the periods list do not alter a result
            // already returned.
            timetableService.Setup(s => s.GetPeriodsForLecture(It.IsAny<CsLecture>(), It.IsAny<bool>()))
                            .Returns((CsLecture ls,bool b) => periods.Where(p => ls.Equals(p.Lecture)).ToList()
                                                                     .AsEnumerable());

            return timetableService;
        }

        #endregion -------------------- Methods --------------------
    }
}
