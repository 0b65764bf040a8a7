/*
 * Builds a Moq ILectureService backed by one dictionary that maps each lecture to its teacher
 * assignments. The dictionary's keys serve as both the lecture list and the pool for id lookups.
 */
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Administration;
using Fenmelor.Services.Administration;
using Moq;

namespace Fenmelor.Tests.Mocks
{
    /// <summary>
    ///     <para>LectureServiceMock.</para>
    /// </summary>
    public static class LectureServiceMock
    {
        #region -------------------- Methods --------------------

        public static Mock<ILectureService> Create(Dictionary<CsLecture, List<LectureTeacherAssignment>> lectureDictionary)
        {
            var lectureService = new Mock<ILectureService>();

            // The three flags are ignored. A lecture that is not a key makes the dictionary
            // indexer throw KeyNotFoundException.
            lectureService.Setup(s => s.GetTeacherAssignmentsByLecture(It.IsAny<CsLecture>(), It.IsAny<bool>(), It.IsAny<bool>(), It.IsAny<bool>()))
                          .Returns((CsLecture lecture, bool luxAccountingMode, bool excludeWU, bool mergeIgnored) => lectureDictionary[lecture]);

            // Returns the first key with a matching Id, or null when none matches.
            lectureService.Setup(s => s.GetLectureById(It.IsAny<long>()))
                          .Returns((long id) => lectureDictionary.Keys.Where(ls => ls.Id == id).FirstOrDefault());

            // Returns the dictionary's key collection, so lectures added to the dictionary later
            // also show up here.
            lectureService.Setup(s => s.GetAllLectures()).Returns(() => lectureDictionary.Keys.AsEnumerable());

            return lectureService;
        }

        #endregion -------------------- Methods --------------------
    }
}
