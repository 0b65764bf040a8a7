using Fenmelor.Backend.ApiCruncher;
using Fenmelor.Backend.ApiCruncher.ApiCalls;
using Fenmelor.FrameworkExtensions.Configuration;
using Fenmelor.Model.Administration;
using Fenmelor.Stubs.Server;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;
using Newtonsoft.Json;
using NodaTime;
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace Fenmelor.Tests.Backend
{
    /// <summary>
    /// Calendar entries, teacher absences and period groups through WuApiCallsLight: with the real
    /// clients against a local server started here (also the proxy, for the substitution
    /// server's host name), and with the debug clients from JSON files.
    /// </summary>
    [TestClass]
    public class WuApiCallsLightTests
    {
        /// <summary>
        /// One school week; every query uses Monday to Friday, and the server error test swaps them
        /// so the start lies after the end.
        /// </summary>
        private static readonly LocalDate Monday = new LocalDate(2025, 9, 1), Friday = new LocalDate(2025, 9, 5);
        private StandInServer _server;
        /// <summary>
        /// Holds the default proxy found before the test so TearDown can put it back; without that,
        /// later tests in the same process would still send requests to a disposed server.
        /// </summary>
        private IWebProxy _proxy;

        [TestInitialize]
        public void Setup()
        {
            _server = new StandInServer(0).Start();
            _proxy = WebRequest.DefaultWebProxy;
            // WebRequest.DefaultWebProxy is shared by the whole process, which is why TearDown has
            // to undo this.
            WebRequest.DefaultWebProxy = new WebProxy(_server.BaseUrl);
        }

        [TestCleanup]
        public void TearDown()
        {
            WebRequest.DefaultWebProxy = _proxy;
            // The helper's DAO is static, so a mock left here would answer credential lookups in
            // other tests.
            WuConnectionSettingsHelper.PasswordManagerDao = null;
            _server.Dispose();
        }

        /// <summary>
        /// A null password means the server's correct one; any other value is sent as given, so
        /// "wrong" makes the server refuse the login with 401.
        /// </summary>
        private WuApiCallsLight Calls(string password = null)
        {
            var passwords = new Mock<IPasswordManagerDao>();
            // It.IsAny makes the mock answer for whatever settings object the client passes,
            // always with the server's user.
            passwords.Setup(p => p.GetCredentials(It.IsAny<WuConnectionSettings>())).Returns(new WuCredentials(_server.Data.User, password ?? _server.Data.Password));
            WuConnectionSettingsHelper.PasswordManagerDao = passwords.Object;
            return WuApiCallsLight.CreateApiCalls(new WuConnectionSettings
            {
                Servername = "127.0.0.1", Serverport = _server.Port, Mandant = _server.Data.Mandant, SchoolName = _server.Data.SchoolName
            });
        }

        [TestMethod]
        public void GetCalendarEntries_KeepsExamsAndEvents()
        {
            // Exactly two entries are expected for the week, the exam first, and its text comes
            // through unchanged.
            var entries = Calls().GetCalendarEntries(Monday, Friday, false);

            CollectionAssert.AreEqual(new[] { CalendarEntryType.Exam, CalendarEntryType.Event }, entries.Select(e => e.Type).ToList());
            Assert.AreEqual("Maths exam", entries[0].Text);
        }

        [TestMethod]
        public void GetTeacherAbsences_NamesTheReasons()
        {
            var absences = Calls().GetTeacherAbsences(Monday, Friday);

            CollectionAssert.AreEqual(new[] { "ILL", "TRIP" }, absences.Select(a => a.AbsenceReason).ToList());
        }

        [TestMethod]
        public void GetPeriodGroups_PairsTheAbsenceWithItsPeriods()
        {
            // Single also checks that the week yields exactly one group.
            var group = Calls().GetPeriodGroups(Monday, Friday).Single();

            Assert.AreEqual(3, group.TeacherAbsence.AbsentTeacherId);
            var periods = group.CalendarEntries.ToList();
            CollectionAssert.AreEqual(new long?[] { 501, 502 }, periods.Select(p => p.LessonNumber).ToList());
            Assert.IsTrue(periods[0].Cancelled);
            // The replacement stored under key 4 is expected to be 3, the same id as the absent
            // teacher checked above.
            Assert.AreEqual(3, periods[1].TeacherReplacements[4]);
        }

        [TestMethod]
        public void DebugApiCalls_ReadTheFiles()
        {
            // A GUID in the folder name keeps repeated or parallel runs from sharing files.
            var dir = Path.Combine(Path.GetTempPath(), "fenmelor-debug-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "calendarEntriesNoChanges.json"), JsonConvert.SerializeObject(_server.Data.CalendarEntries));
            File.WriteAllText(Path.Combine(dir, "absences.json"), JsonConvert.SerializeObject(_server.Data.TeacherAbsences));
            File.WriteAllText(Path.Combine(dir, "absenceReasons.json"), JsonConvert.SerializeObject(_server.Data.AbsenceReasons));
            // Unlike the three bare arrays above, the period groups are wrapped in an object with
            // a "groups" property.
            File.WriteAllText(Path.Combine(dir, "periodGroups.json"), JsonConvert.SerializeObject(new { groups = _server.Data.PeriodGroups }));
            // The debug client resolves each file name through this function, so it reads the four
            // files written above.
            var calls = WuApiCallsLight.CreateDebugApiCalls(name => Path.Combine(dir, name));

            Assert.AreEqual(2, calls.GetCalendarEntries(Monday, Friday, false).Count);
            Assert.AreEqual("TRIP", calls.GetTeacherAbsences(Monday, Friday)[1].AbsenceReason);
            Assert.AreEqual(2, calls.GetPeriodGroups(Monday, Friday).Single().CalendarEntries.Count());
            Directory.Delete(dir, true);
        }

        [TestMethod]
        public void RefusedLogin_IsRaisedWithTheServersStatus()
        {
            // ThrowsExactly fails on a subclass of UnityApiException as well as on any other
            // exception.
            var e = Assert.ThrowsExactly<UnityApiException>(() => Calls("wrong").GetTeacherAbsences(Monday, Friday));

            Assert.AreEqual(401, e.ErrorCode);
        }

        [TestMethod]
        public void ServerError_IsRaisedAsUnityApiException()
        {
            var e = Assert.ThrowsExactly<UnityApiException>(() => Calls().GetTeacherAbsences(Friday, Monday));

            // The swapped dates make the server answer 400, and the message is expected to name
            // the failing call.
            Assert.AreEqual(400, e.ErrorCode);
            StringAssert.Contains(e.Message, "GetTeacherAbsences");
        }
    }
}
