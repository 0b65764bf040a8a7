/*
 * Each test starts a fresh local server and builds ConnectionSettings from that server's own
 * credentials and base URL. It then runs Importer or Exporter and waits for the asynchronous
 * results with Finished. The asserts check error counts, the data read, and the lessons the server
 * holds afterwards.
 */
using Fenmelor.ImportExport.LanbeRa;
using Fenmelor.Stubs.Server;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NodaTime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Fenmelor.Tests.Backend
{
    /// <summary>
    /// Import from and export to the school-administration service through Importer and Exporter,
    /// against a local server started here on 127.0.0.1.
    /// </summary>
    [TestClass]
    public class LanbeRaImportExportTests
    {
        /// <summary>
        /// MSTest runs Setup and TearDown around every test, so server data such as Lessons never
        /// carries over from one test to the next.
        /// </summary>
        private StandInServer _server;

        [TestInitialize]
        public void Setup()
        {
            _server = new StandInServer(0).Start();
        }

        [TestCleanup]
        public void TearDown()
        {
            _server.Dispose();
        }

        /// <summary>
        /// A non-null clientSecret replaces the server's own, which lets the refused-token test
        /// send "wrong". Both base URLs share the server root with different path prefixes.
        /// </summary>
        private ConnectionSettings Settings(string clientSecret = null)
        {
            return new ConnectionSettings
            {
                ClientId = _server.Data.ClientId,
                ClientSecret = clientSecret ?? _server.Data.ClientSecret,
                ApiKey = _server.Data.ApiKey,
                SchoolCode = _server.Data.SchoolCode,
                SchoolAdministrationBaseUrl = _server.BaseUrl + "/SchoolAdministration",
                ProgrammesBaseUrl = _server.BaseUrl + "/Programmes",
            };
        }

        /// <summary>
        /// Polls every 20 ms, at most 500 times (about 10 seconds), until Progress reaches
        /// MaxProgress or an error appears. It returns the results even on timeout, so the asserts
        /// that follow report a stall.
        /// </summary>
        private static T Finished<T>(T results) where T : AsyncResults
        {
            for (int i = 0; i < 500 && results.Progress < results.MaxProgress && results.Errors == 0; i++)
                Thread.Sleep(20);
            return results;
        }

        [TestMethod]
        public void Import_ReadsTheSchoolAndRoundTripsThroughFiles()
        {
            var importer = new Importer(Settings());
            // Stage 1 runs first because Import needs its results and the ids chosen from them.
            var stage1 = Finished(importer.ImportStage1());
            Assert.AreEqual(0, stage1.Errors);
            Assert.AreEqual(2, stage1.Departments.Count);

            // Every department and area id is passed, so nothing is left out of the import.
            var results = Finished(importer.Import(stage1,
                stage1.Departments.Select(d => d.Id.ToString()).ToList(),
                stage1.AreasOfResponsibility.Select(a => a.Id.ToString()).ToList(), true, true));
            // The error string becomes the assert message when the import fails.
            Assert.AreEqual(0, results.Errors, results.ErrorInformation?.ErrorString);
            Assert.AreEqual(3, results.Rooms.Count);
            Assert.AreEqual(2, results.Employees.Count);
            // Both programmes name English A: it is fetched once.
            CollectionAssert.AreEquivalent(new[] { "English A", "Physics B" }, results.SubjectCourses.Select(c => c.Name).ToList());

            // A unique temporary folder keeps runs apart. It is deleted before the asserts, so a
            // failing assert leaves nothing behind.
            var dir = Path.Combine(Path.GetTempPath(), "fenmelor-import-" + Guid.NewGuid());
            results.WriteTo(dir);
            var read = ImporterResults.ReadFrom(dir);
            Directory.Delete(dir, true);
            CollectionAssert.AreEqual(results.Rooms.Select(r => r.Name).ToList(), read.Rooms.Select(r => r.Name).ToList());
            // Results read back from files report full progress.
            Assert.AreEqual(read.MaxProgress, read.Progress);
        }

        [TestMethod]
        public void Export_KeepsTheSameLessonDeletesTheOtherAndAddsTheNew()
        {
            var course = new Guid("20000001-0000-0000-0000-000000000000");
            var room = new Guid("f0000001-0000-0000-0000-000000000000");
            var teacher = new List<Guid> { new Guid("10000001-0000-0000-0000-000000000000") };
            var lessons = new List<StudicaLesson>
            {
                // The same as the service's Monday lesson.
                new StudicaLesson { Id = Guid.NewGuid(), UntisId = "1", SubjectCourseId = course, RoomId = room, Date = new LocalDate(2025, 9, 1), StartTime = "08:00", EndTime = "08:45", TeacherIds = teacher },
                new StudicaLesson { Id = Guid.NewGuid(), UntisId = "2", SubjectCourseId = course, RoomId = room, Date = new LocalDate(2025, 9, 3), StartTime = "10:00", EndTime = "10:45", TeacherIds = teacher },
            };
            // This lesson has no match on the server, so its id must appear there after export.
            var added = lessons[1].Id.ToString();

            // The range from 1 to 5 September 2025 covers both lessons. A null file name means no
            // file is written.
            var results = Finished(new Exporter(Settings()).Export(new LocalDate(2025, 9, 1), new LocalDate(2025, 9, 5), new List<Guid> { course }, lessons, null));

            Assert.AreEqual(0, results.Errors);
            // AreEquivalent ignores order. Only the kept server lesson and the added one may
            // remain, so any other server lesson must have been deleted.
            CollectionAssert.AreEquivalent(new[] { "40000001-0000-0000-0000-000000000000", added },
                _server.Data.Lessons.Select(l => (string)l["id"]).ToList());
        }

        [TestMethod]
        public void Export_ToABareFileNameWritesTheFile()
        {
            // A bare name resolves against the working directory, and File.Exists checks that same
            // relative path.
            var fileName = "fenmelor-export-" + Guid.NewGuid() + ".json";

            // Empty course and lesson lists still produce the file.
            var results = Finished(new Exporter(Settings()).Export(new LocalDate(2025, 9, 1), new LocalDate(2025, 9, 5), new List<Guid>(), new List<StudicaLesson>(), fileName));

            Assert.AreEqual(0, results.Errors);
            Assert.IsTrue(File.Exists(fileName));
            File.Delete(fileName);
        }

        [TestMethod]
        public void Import_RefusedTokenIsReportedWithItsStatus()
        {
            var stage1 = Finished(new Importer(Settings("wrong")).ImportStage1());

            // A refused token gives exactly one error, carrying the HTTP status 401 and no
            // departments.
            Assert.AreEqual(1, stage1.Errors);
            Assert.AreEqual(401, stage1.ErrorInformation.HttpErrorCode);
            Assert.AreEqual(0, stage1.Departments.Count);
        }
    }
}
