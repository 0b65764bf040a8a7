/*
 * Tests LectureCsvSerializer.Deserialize on tab-separated payloads in which an LS row opens a
 * lecture and the LE rows after it belong to that lecture. Every test passes the same
 * DeserializationInfo and a subject DAO mock that holds a single subject. The tests check four
 * things: that no exception is thrown, the lecture count against a built expected dictionary, that
 * a failing lecture is kept with its error message, and that one serializer can be reused across
 * imports.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Api.WebUntis;
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Dao;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NodaTime.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using static Fenmelor.Model.Api.WebUntis.LectureCsvSerializer;

namespace Fenmelor.Tests.WebUntisAPI
{
    [TestClass]
    public class LectureCsvSerializerTests
    {

        /// <summary>
        /// Module flags and reference values shared by all tests; no test changes them.
        /// </summary>
        static readonly DeserializationInfo DefaultDeserializationInfo = new DeserializationInfo()
        {
            HasCalenderModule = true,
            HasValueCalculationModule = true,
            IsIstSchool = false,
            ReferenceMinutesPerPeriod = 60,
            SchoolWeekCountX100 = 40,
        };

        [TestMethod]
        public void DeserializeValidPayloadNoException()
        {
            string csvPayload = GetValidCSVPayload();

            LectureCsvSerializer serializer = new LectureCsvSerializer();

            List<LectureSerializationCompound> result = new List<LectureSerializationCompound>();

            bool hasException = false;

            // The test passes if Deserialize returns at all; its result is not inspected.
            try
            {
                var subjectDao = SubjectDaoMock.Create(new List<Subject>() { new Subject() { Name = "De" } }).Object;
                serializer.Deserialize(csvPayload, DefaultDeserializationInfo, subjectDao);
            }
            catch (Exception ex)
            {
                hasException = true;
            }

            Assert.IsFalse(hasException);
        }

        [TestMethod]
        public void DeserializeValidPayload()
        {
            string csvPayload = GetValidCSVPayload();

            LectureCsvSerializer serializer = new LectureCsvSerializer();

            List<LectureSerializationCompound> result = new List<LectureSerializationCompound>();

            var expectedResult = GetValidDeserializedPayload();

            // On an exception the result becomes an empty list, so the count check below fails
            // against the one expected lecture.
            try
            {
                var subjectDao = SubjectDaoMock.Create(new List<Subject>() { new Subject() { Name = "DE" } }).Object;
                result = serializer.Deserialize(csvPayload, DefaultDeserializationInfo, subjectDao);
            }
            catch (Exception ex)
            {
                result = new List<LectureSerializationCompound>();
            }

            // Only the count is compared: the 1 lecture from the single LS row against the 1 entry
            // in the expected dictionary.
            Assert.AreEqual(expectedResult.Count, result.Count);
        }

        [TestMethod]
        public void DeserializeKeepsRowWithBadDateAsError()
        {
            // The second lecture's start date has separators, so only that lecture fails.
            string csvPayload = "LS\t21804\t20180809\t20190703\t4\t\t\t0\n" +
                "LE\tDE\t3\n" +
                "LE\tbob\t2\t\t\t4\n" +
                "LS\t21805\t2018-08-09\t20190703\t4\t\t\t0\n" +
                "LE\tDE\t3\n";
            // The subject DAO knows only DE, the subject named in both LE DE rows.
            var subjectDao = SubjectDaoMock.Create(new List<Subject>() { new Subject() { Name = "DE" } }).Object;

            var result = new LectureCsvSerializer().Deserialize(csvPayload, DefaultDeserializationInfo, subjectDao);

            // Both LS rows give a result entry, and the bad one is kept rather than dropped; the
            // valid one's error message appears only as the assert text.
            Assert.AreEqual(2, result.Count);
            Assert.IsTrue(result[0].IsValid, result[0].ParsingErrorMsg);
            StringAssert.StartsWith(result[1].ParsingErrorMsg, "Parsing Error");
        }

        [TestMethod]
        public void DeserializeTwiceAcceptsSameLectureIds()
        {
            // One lecture with a subject row and a teacher row; id 21804 appears in both imports.
            string csvPayload = "LS\t21804\t20180809\t20190703\t4\t\t\t0\n" +
                "LE\tDE\t3\n" +
                "LE\tbob\t2\t\t\t4\n";
            var serializer = new LectureCsvSerializer();
            var subjectDao = SubjectDaoMock.Create(new List<Subject>() { new Subject() { Name = "DE" } }).Object;
            serializer.Deserialize(csvPayload, DefaultDeserializationInfo, subjectDao);

            // A second import on the same serializer checks ids only against its own lectures.
            var result = serializer.Deserialize(csvPayload, DefaultDeserializationInfo, subjectDao);

            // Single also checks that the second import gave exactly one lecture.
            Assert.IsTrue(result.Single().IsValid, result.Single().ParsingErrorMsg);
        }

        /// <summary>
        /// One LS row with the lecture's fields, followed by LE rows naming subject DE, class 7a
        /// and teacher bob.
        /// </summary>
        string GetValidCSVPayload()
        {
            return "LS\t21804\t20180809\t20190703\t4\t\t\t\tG-Kurs\tDE_7_bob\t\t20180809\t20190703\t\t\t87500\t100000\t-1\t\t\t\n" +
                "LE\tDE\t3\n" +
                "LE\t7a\t1\n" +
                "LE\tbob\t2\t20180809\t20190703\t4\t\t\t\t\t\t";
        }

        /// <summary>
        /// Same rows as the valid payload, but with an LE row placed before the LS row it would
        /// belong to.
        /// </summary>
        string GetInvalidCSVPayload()
        {
            return "LE\tDE\t3\n" +
                "LS\t21804\t20180809\t20190703\t4\t\t\t\tG-Kurs\tDE_7_bob\t\t20180809\t20190703\t\t\t87500\t100000\t-1\t\t\t\n" +
                "LE\t7a\t1\n" +
                "LE\tbob\t2\t20180809\t20190703\t4\t\t\t\t\t\t";
        }

        /// <summary>
        /// Expected counterpart of the valid payload: lecture 21804 from 2018-08-09 to 2019-07-03,
        /// class 7a, subject DE, and one assignment for bob with 4 weekly periods.
        /// </summary>
        Dictionary<CsLecture, List<LectureTeacherAssignment>> GetValidDeserializedPayload()
        {
            var pattern = LocalDatePattern.CreateWithInvariantCulture("yyyyMMdd");

            var lectureStart = pattern.Parse("20180809").Value;
            var lectureEnd = pattern.Parse("20190703").Value;
            // The group name is empty, so sGroup stays null below.
            string studentGroup = "";
            var lectureId = int.Parse("21804");

            IStudentGroup sGroup = null;


            if (studentGroup.Length > 0)
            {
                sGroup = new StudentGroup() { Name = studentGroup, };
            }

            var newLecture = new CsLecture()
            {
                Id = lectureId,
                DateRange = new DateRange(lectureStart, lectureEnd),
                StudentGroup = sGroup,
            };
            newLecture.Classes.Add(new Class()
            {
                Name = "7a",
            });
            newLecture.Subject = new Subject() { Name = "DE" };

            List<LectureTeacherAssignment> newTeacherAssignments = new List<LectureTeacherAssignment>();

            Dictionary<CsLecture, List<LectureTeacherAssignment>> resultDict = new Dictionary<CsLecture, List<LectureTeacherAssignment>>();

            var teacher = new Teacher() { Name = "bob" };

            // The assignment's dates are parsed again from the same strings, giving the same
            // values as the lecture's dates.
            lectureStart = pattern.Parse("20180809").Value;
            lectureEnd = pattern.Parse("20190703").Value;
            var tAssignment = new LectureTeacherAssignment()
            {
                DateRange = new DateRange(lectureStart, lectureEnd),
                Teacher = teacher,
                LectureId = newLecture.Id,
                WeeklyPeriods = 4,
                YearlyPeriods = 0,
            };

            // The dictionary is keyed by the lecture object and ends up with one entry.
            resultDict[newLecture] = new List<LectureTeacherAssignment>();
            resultDict[newLecture].Add(tAssignment);

            return resultDict;
        }
    }

}
