/*
 * Runs LecturesSyncPresenter with a mocked sync service that returns no local lectures and
 * captures the list handed to ApplyPatches. Two remote lectures become patches; the test ticks
 * every patch through the private _patcher field, clicks apply and expects only the patch without
 * an error to be applied and OnChangesApplied to run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Fenmelor.Forms.LecturesSync;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Api.WebUntis;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Administration.LecturesSync;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace Fenmelor.Tests.Forms
{
    [TestClass]
    public class LecturesSyncPresenterTests
    {
        /// <summary>
        /// Builds a remote lecture with a mocked subject, optionally class "1a", and one assignment
        /// per teacher, all for the same lecture id; Remote(2, "MA", 2, false) gives two
        /// assignments and no classes.
        /// </summary>
        private static LectureSerializationCompound Remote(int id, string subject, int teachers, bool withClass)
        {
            var lecture = new CsLecture { Id = id, Subject = Mock.Of<ISubject>(s => s.Name == subject) };
            if (withClass)
            {
                lecture.Classes.Add(Mock.Of<IClass>(c => c.Name == "1a"));
            }
            var compound = new LectureSerializationCompound { Lecture = lecture };
            for (var i = 0; i < teachers; i++)
            {
                compound.TeacherAssignments.Add(new LectureTeacherAssignment { LectureId = id });
            }
            return compound;
        }

        [TestMethod]
        public void OnlyCheckedPatchesWithoutErrorAreAppliedTest()
        {
            var service = new Mock<ILectureSyncService>();
            service.Setup(s => s.GetLocalLecturesForWebUntis(It.IsAny<GetLocalLectureDataForWebUntisOptions>())).Returns(new List<CsLecture>());
            List<LecturePatch> applied = null;
            // The setup matches only calls with false as the second argument, so a call with true
            // would leave applied null and fail the final assert.
            service.Setup(s => s.ApplyPatches(It.IsAny<List<LecturePatch>>(), false, It.IsAny<List<ImportStudentGroup>>()))
                .Callback((List<LecturePatch> p, bool ist, List<ImportStudentGroup> g) => applied = p);
            var changesApplied = false;
            var presenter = new LecturesSyncPresenter();
            // The second lecture has two teachers but no classes: the patcher refuses it.
            presenter.Init(new LecturesSyncPresenter.Params
            {
                RemoteLectures = new[] { Remote(1, "DE", 1, true), Remote(2, "MA", 2, false) },
                LectureSyncService = service.Object,
                OnChangesApplied = () => changesApplied = true,
            }, new GetLocalLectureDataForWebUntisOptions());

            // The field is found by name; if it is renamed, GetField returns null and the test
            // fails here.
            var patcher = (ILecturePatcher) typeof(LecturesSyncPresenter).GetField("_patcher", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(presenter);
            foreach (var patch in patcher.Patches)
            {
                // Every patch is ticked, the refused one too, so leaving lecture 2 out has to come
                // from its error.
                patch.Apply = true;
            }
            presenter.OnClickedApplyChanges();

            Assert.IsTrue(changesApplied);
            // Lecture 1 alone is applied.
            CollectionAssert.AreEqual(new[] { 1 }, applied.Select(p => p.Id).ToList());
        }
    }
}
