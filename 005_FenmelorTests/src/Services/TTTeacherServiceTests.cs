/*
 * Checks that the teacher service looks teachers up by name and returns objects equal in value to,
 * but separate from, the test's own teachers. Before each test, the same two-name data list builds
 * both the expected teacher mocks and the DAO mock the service reads from. The static accounting
 * service instance is replaced with a mock before the service is built.
 */
using Fenmelor.Model;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services;
using Fenmelor.Services.Timetabling;
using Fenmelor.Tests.Mocks;
using Fenmelor.Tests.Mocks.Dao;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Collections.Generic;
using System.Linq;


namespace Fenmelor.Tests.Services
{
    [TestClass]
    public class TTTeacherServiceTests
    {
        private TTTeacherService _teacherService;
        private List<ITTTeacher> _teachers;

        [TestInitialize]
        public void CreateMockEnvironment()
        {
            // One list feeds both the expected teachers and the DAO mock, so the names the test
            // looks up are the names the DAO holds.
            var teacherData = new TTTeacherDataList { "Fritz", "Sepp" };

            _teachers = teacherData.Select(t => TTTeacherMock.Create(t).Object).ToList();

            // Being static, this assignment persists beyond this test class for the rest of the
            // test run, not just for this service.
            TTAccountingService.Instance = TTAccountingServiceMock.Create(null, null).Object;

            _teacherService = new TTTeacherService();
            _teacherService.TeacherDao = TTTeacherDaoMock.Create(teacherData).Object;
        }

        [TestMethod, Owner("XY")]
        public void ReadTeacherTest()
        {
            var fritz = _teacherService.GetTeacherByName(_teachers[0].Name);
            var sepp = _teacherService.GetTeacherByName(_teachers[1].Name);

            // The DAO mock builds its own teacher objects, so a lookup must not hand back the very
            // instances held in _teachers; the equality checks below then rely on value equality.
            Assert.AreNotSame(fritz, _teachers[0], "Two teachers should not be reference-equal.");
            Assert.AreNotSame(sepp, _teachers[1], "Two teachers should not be reference-equal.");

            Assert.AreEqual(fritz, _teachers[0], "Got a different teacher than expected.");
            Assert.AreEqual(sepp, _teachers[1], "Got a different teacher than expected.");

            Assert.AreNotEqual(fritz, sepp, "Two teachers should be different.");

            // Cross-checks against the other expected teacher so that an Equals that always
            // returned true would fail here.
            Assert.AreNotEqual(fritz, _teachers[1], "Two teachers should be different.");
            Assert.AreNotEqual(sepp, _teachers[0], "Two teachers should be different.");
        }
    }
}
