/*
 * Tests the lecture sync between local lectures and lectures held on the WebUntis side. Setup
 * builds one lecture with two teacher assignments and a one-horizon school year. It hands these
 * collections to mock services and wires those mocks into a LectureSyncService. Each test builds a
 * DefaultLecturePatcher from a list of remote lectures and calls UpdatePatches with the local
 * lectures to get pairs of change type and patch. Where needed, a test then passes patcher.Patches
 * to ApplyPatches, and the lecture service mock kept in a field lets it verify which lecture
 * writes were made.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Api.WebUntis;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Administration.LecturesSync;
using Fenmelor.Services.Timetabling;
using Fenmelor.Tests.Builders;
using Fenmelor.Tests.Mocks;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Dao;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;
using NodaTime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.LessonSync
{
    [TestClass]
    public class LessonSyncServiceTests
    {

        LectureSyncService _syncService;
        Mock<ILectureService> _lectureServiceMock;

        Dictionary<CsLecture, List<LectureTeacherAssignment>> _localLectures = new Dictionary<CsLecture, List<LectureTeacherAssignment>>();
        List<TTLesson> _localTTLessons = new List<TTLesson>();
        List<TTHorizon> _localHorizons = new List<TTHorizon>();
        List<Fenmelor.Model.Administration.Period> _localPeriods = new List<Fenmelor.Model.Administration.Period>();
        /// <summary>
        /// The whole of 2016, used as the date range of the lecture, of both teacher assignments
        /// and of the horizon, so all of them span the same dates.
        /// </summary>
        SchoolYear _schoolYear = new SchoolYear() { DateRange = new DateRange(2016, 1, 1, 2016, 12, 31) };
        TTLessonAccountingDataDict _lessonAccountingData = new TTLessonAccountingDataDict();
        List<Class> _classes = new List<Class>();

        [TestInitialize]
        public void Setup()
        {
            _localLectures = new Dictionary<CsLecture, List<LectureTeacherAssignment>>();
            // Lecture 1 for class 1a, subject M, student group M_1a; the tests below build remote
            // lectures from the same values and change only the id, the subject or a flag.
            var l1 = LectureBuilder.BuildLectures().WithId(1).WithClass("1a").WithSubject("M").WithStudentGroup("M_1a").WithDateRange(_schoolYear.DateRange).Build();
            // Two teachers share the lecture with 2 and 1 weekly periods, so the lecture's entry
            // holds a list of two assignments, 3 weekly periods in all.
            var lta11 = LectureTeacherAssignmentBuilder.BuildAssignmentForLecture(l1).WithTeacher("Gauss").WithWeeklyPeriods(2).WithDateRange(_schoolYear.DateRange).Build();
            var lta12 = LectureTeacherAssignmentBuilder.BuildAssignmentForLecture(l1).WithTeacher("Currie").WithWeeklyPeriods(1).WithDateRange(_schoolYear.DateRange).Build();
            var lts11 = new List<LectureTeacherAssignment>() { lta11, lta12 };
            _localLectures[l1] = lts11;

            _localHorizons.Add(new TTHorizon() { Id = 1, Name = "Schuljahr", DateRange = _schoolYear.DateRange, Valid = true });

            // The lecture service mock is also kept in a field because the ApplyPatches tests
            // verify calls on it.
            var lectureServiceMock = _lectureServiceMock = LectureServiceMock.Create(_localLectures);
            var ttLessonServiceMock = TTLessonServiceMock.Create(_localTTLessons);
            var timetableServiceMock = TimetableServiceMock.Create(_localPeriods);
            var schoolServiceMock = SchoolServiceMock.Create(_schoolYear);
            var ttAccountingService = TTAccountingServiceMock.Create(_lessonAccountingData);
            var ttHamburgAccountingService = TTHamburgAccountingServiceMock.Create();
            var ttHorizonService = TTHorizonServiceMock.Create(_localHorizons);
            var classService = ClassServiceMock.Create(_classes);

            // Each mock's Object is assigned to the matching service property of the sync service.
            _syncService = new LectureSyncService()
            {
                LectureService = lectureServiceMock.Object,
                TTLessonService = ttLessonServiceMock.Object,
                TimetableService = timetableServiceMock.Object,
                SchoolService = schoolServiceMock.Object,
                TTAccountingService = ttAccountingService.Object,
                TTHamburgAccountingService = ttHamburgAccountingService.Object,
                TTHorizonService = ttHorizonService.Object,
                ClassService = classService.Object,
            };
        }

        [TestMethod, Owner("XZ")]
        public void NoChangeTest()
        {

            // The options set only the start date, which is the first day of the school year.
            var getDataForWu = new GetLocalLectureDataForWebUntisOptions()
            {
                StartDate = _schoolYear.DateRange.Start,
            };
            // This is the local side of the comparison: each lecture paired with its teacher
            // assignments. The query is lazy, so every enumeration below calls the sync service
            // again.
            var localLectureAssignments = _syncService.GetLocalLecturesForWebUntis(getDataForWu).Select((l) =>
            {
                return new LectureAssignments(l, _syncService.GetTeacherAssignmentsForWebUntis(l, getDataForWu));
            });
            // The remote side is built from the same local data, so every lecture should match
            // itself and give a patch with NoChange set.
            List<(LecturePatchChangeType, LecturePatch)> patches = new DefaultLecturePatcher(
                _syncService.GetLocalLecturesForWebUntis(getDataForWu).Select((l) =>
                    {
                        return new LectureSerializationCompound()
                        {
                            Lecture = l,
                            TeacherAssignments = _syncService.GetTeacherAssignmentsForWebUntis(l, getDataForWu)
                        };
                    }), default(LecturePatcherOptions)).UpdatePatches(localLectureAssignments);
            // There should be one patch per local lecture; with the setup's single lecture, both
            // counts are 1.
            Assert.IsTrue(patches.Count() == localLectureAssignments.Count(), "Not every lecture has a patch");
            Assert.IsTrue(patches.All((p) => p.Item2.NoChange), "All patches should be in not changed state");

        }

        [TestMethod, Owner("XZ")]
        public void ApplyPatchesTakesRemoteIdAndFlagsTest()
        {
            // The remote side holds the local lecture under another id and without absence checks.
            var local = _localLectures.Keys.Single();
            // Same class, subject and group as lecture 1 but id 9, and the test expects the patch
            // to report a change.
            var remote = LectureBuilder.BuildLectures().WithId(9).WithClass("1a").WithSubject("M").WithStudentGroup("M_1a").WithDateRange(_schoolYear.DateRange).Build();
            remote.StudentAbsenceCheck = false;
            // The remote compound reuses the local teacher assignments, so only the id and the
            // absence flag differ.
            var patcher = new DefaultLecturePatcher(new[] { new LectureSerializationCompound { Lecture = remote, TeacherAssignments = _localLectures[local] } }, LecturePatcherOptions.None);

            var patch = patcher.UpdatePatches(new[] { new LectureAssignments(local, _localLectures[local]) }).Single().Item2;
            Assert.IsFalse(patch.NoChange, "A lecture under another id is a change.");

            // The verifies expect the local lecture to be renumbered from 1 to 9 and its flags to
            // be written under id 9 with the check off.
            _syncService.ApplyPatches(patcher.Patches.ToList(), false, null);
            _lectureServiceMock.Verify(s => s.ChangeLectureId(1, 9), Times.Once(), "The local lecture should take the remote id.");
            _lectureServiceMock.Verify(s => s.UpdateLectureFlags(It.Is<CsLecture>(l => l.Id == 9 && !l.StudentAbsenceCheck)), Times.Once(), "The remote flags should be written.");
        }

        [TestMethod]
        public void RefreshAfterKeyErrorGivesSameRowTest()
        {
            // The remote side holds the local lecture's id under another subject, so its key differs.
            var local = _localLectures.Keys.Single();
            // The id is 1, matching the local lecture, but the subject is D instead of M.
            var remote = LectureBuilder.BuildLectures().WithId(1).WithClass("1a").WithSubject("D").WithStudentGroup("M_1a").WithDateRange(_schoolYear.DateRange).Build();
            var patcher = new DefaultLecturePatcher(new[] { new LectureSerializationCompound { Lecture = remote, TeacherAssignments = _localLectures[local] } }, LecturePatcherOptions.None);
            var localData = new[] { new LectureAssignments(local, _localLectures[local]) };

            // Calling UpdatePatches twice with the same data checks that a refresh updates the
            // existing patch instead of adding a second one.
            var first = patcher.UpdatePatches(localData).Single();
            var refreshed = patcher.UpdatePatches(localData).Single();

            Assert.AreEqual(LecturePatchChangeType.Modified, refreshed.Item1);
            Assert.AreSame(first.Item2, refreshed.Item2, "A refresh should give the same row, not a new one.");
            // There is still one patch for the one lecture pair after the refresh.
            Assert.AreEqual(1, patcher.Patches.Count());
        }

        [TestMethod]
        public void LocallyRemovedLectureIsNotUpdatedTest()
        {
            // The remote side still holds the lecture, with other flags, after it was deleted locally.
            var local = _localLectures.Keys.Single();
            var remote = LectureBuilder.BuildLectures().WithId(1).WithClass("1a").WithSubject("M").WithStudentGroup("M_1a").WithDateRange(_schoolYear.DateRange).Build();
            // The flag is flipped so the first UpdatePatches yields a real change that could be
            // applied.
            remote.StudentAbsenceCheck = !local.StudentAbsenceCheck;
            var patcher = new DefaultLecturePatcher(new[] { new LectureSerializationCompound { Lecture = remote, TeacherAssignments = _localLectures[local] } }, LecturePatcherOptions.None);
            // This first pass creates the patch that holds the local lecture.
            patcher.UpdatePatches(new[] { new LectureAssignments(local, _localLectures[local]) });

            // No new local data is passed, and the local id in the second argument marks lecture 1
            // as removed; the existing patch comes back as Modified.
            var removed = patcher.UpdatePatches(null, new[] { local.Id }).Single();
            Assert.AreEqual(LecturePatchChangeType.Modified, removed.Item1);
            Assert.IsNull(removed.Item2.CurrentLecture, "The deleted lecture should no longer be the patch's current lecture.");

            // With no current lecture, applying the patch must not write flags for it.
            _syncService.ApplyPatches(patcher.Patches.ToList(), false, null);
            _lectureServiceMock.Verify(s => s.UpdateLectureFlags(It.IsAny<CsLecture>()), Times.Never(), "The deleted lecture should not be written.");
        }
    }


}
