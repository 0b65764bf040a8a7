/*
 * Drives the lecture synchronisation view. Init builds the view, picks an IstLecturePatcher or
 * DefaultLecturePatcher for the remote lectures, and fills the grid through RefreshAll. The
 * presenter keeps a map from scheduling unit ids to lecture ids, so that on a full refresh or on
 * scheduling unit changes it can tell which local lectures to reload and which to report to the
 * patcher as deleted. Patch results flow back into the view's grid; once the patcher reports
 * failure, later updates are skipped and the view shows the error. Applying stops notifications
 * and hands the chosen, error-free patches to the lecture sync service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Lingua;
using Fenmelor.Model.Api.WebUntis;
using Fenmelor.Model.Timetabling;
using Fenmelor.Model.Administration;
using Fenmelor.Notification;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Administration.LecturesSync;
using Fenmelor.Services.Environment;

namespace Fenmelor.Forms.LecturesSync
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public partial class LecturesSyncPresenter
    {
        private Action _onChangesApplied;
        private LecturesSyncView _view;
        private ILecturePatcher _patcher;
        /// <summary>
        /// Keyed by scheduling unit id, each set holds the ids of the local lectures in that unit.
        /// RefreshAll rebuilds it completely, and modification notifications replace it one unit at
        /// a time.
        /// </summary>
        private Dictionary<int, HashSet<int>> _schedulingUnitId2Lectures = new Dictionary<int, HashSet<int>>();
        public Params Parameters { get; private set; }
        private GetLocalLectureDataForWebUntisOptions _WebUntisOptions;

        // ReSharper disable once InconsistentNaming
        private List<IDisposable> Subscriptions;

        [CppExport.Member]
        public LecturesSyncView Init(Params pars, GetLocalLectureDataForWebUntisOptions webUntisOptions)
        {
            Parameters = pars;

            _view = new LecturesSyncView(pars.ViewStateAccessor);
            _view.Presenter = this;
            if (pars.OnChangesApplied != null)
            {
                _onChangesApplied = pars.OnChangesApplied;
            }

            _WebUntisOptions = webUntisOptions;
            LecturePatcherOptions options = 0;
            // The calendar module flag is set when the environment service reports the module, and
            // also when no environment service instance exists.
            if (EnvironmentService.Instance?.HasCalendarModule() ?? true)
            {
                options |= LecturePatcherOptions.HasCalenderModule;
            }

            SubscribeNotifications();

            if (IsIstSchool)
            {
                _patcher = new IstLecturePatcher(Parameters.RemoteLectures, options);
            }
            else
            {
                _patcher = new DefaultLecturePatcher(Parameters.RemoteLectures, options);
            }

            // The view receives the patcher's patch collection before the first RefreshAll, which
            // then pushes updated patches into the grid.
            _view.AddPatches(_patcher.Patches);

            RefreshAll();
            _view.DoInitialSorting();

            return _view;
        }

        /// <summary>
        /// Falls back to false when no environment service exists, unlike the calendar check in
        /// Init.
        /// </summary>
        private bool IsIstSchool => EnvironmentService.Instance?.IsIstSchool() ?? false;

        #region Presenter Functions

        /// <summary>
        /// Returns the set of Lecture-ids which are assigned to the given schedulingUnitId
        /// But if it is not yet assigned, it will create it
        /// </summary>
        private HashSet<int> GetCurrentLecturesOfSchedulingUnit(int uid)
        {
            if (!_schedulingUnitId2Lectures.TryGetValue(uid, out HashSet<int> lectureIds))
            {
                lectureIds = new HashSet<int>();
                _schedulingUnitId2Lectures[uid] = lectureIds;
            }
            return lectureIds;
        }

        /// <summary>
        /// Adds all lectureIds that are affected by the update to affectedLectures
        /// and updates the set of grouped lectures
        /// </summary>
        private void UpdateLocalLectureSchedulingUnits(ITTSchedulingUnit updatedUnit, HashSet<int> affectedLectures)
        {
            // Lessons without a lecture are skipped, so the set holds only real lecture ids.
            var lectureIdsOfUpdatedUnit = new HashSet<int>((updatedUnit.Lessons.Where(ttlesson => ttlesson.Lecture != null).Select(ttlesson => ttlesson.Lecture.Id)));
            var lectureIds = GetCurrentLecturesOfSchedulingUnit(updatedUnit.Id);

            // Both the previous and the new lecture sets count as affected, so lectures leaving
            // the unit are reloaded as well as those joining it. For example, a unit mapped to
            // {1,2} that now holds {2,3} yields affected {1,2,3}.
            affectedLectures.UnionWith(lectureIds);
            affectedLectures.UnionWith(lectureIdsOfUpdatedUnit);

            _schedulingUnitId2Lectures[updatedUnit.Id] = lectureIdsOfUpdatedUnit;
        }

        private void RefreshAll()
        {
            // Once the patcher has failed, refreshes do nothing.
            if (_patcher.HasFailed)
            {
                return;
            }
            var loglectures = Parameters.LectureSyncService.GetLocalLecturesForWebUntis(_WebUntisOptions);

            // The lecture ids known before the refresh are captured before the map is cleared, so
            // the comparison below can spot lectures that disappeared.
            var existingLectureIds =
                new HashSet<int>(_schedulingUnitId2Lectures.Values.SelectMany(l => l));
            _schedulingUnitId2Lectures.Clear();
            foreach (var l in loglectures)
            {
                foreach (var uid in l.TTSchedulingUnitIds)
                {
                    GetCurrentLecturesOfSchedulingUnit(uid).Add(l.Id);
                }
            }

            var localLectures = GetLectureAssignments(loglectures);
            // Lectures known before but absent from the fresh list are reported as deleted:
            // previous {1,2} and fresh {1,3} give {2}. Only lectures that belonged to some
            // scheduling unit can be detected this way.
            var deletedRemotely = existingLectureIds.Except(loglectures.Select(l => l.Id));
            var patches = _patcher.UpdatePatches(localLectures, deletedRemotely);
            _view.UpdateGrid(patches);

            // The patcher may fail during UpdatePatches, so its state is checked again. On failure
            // the error box is shown and the view switches to its failed state.
            if (_patcher.HasFailed)
            {
                MessageBox.Show(_patcher.ErrorInfo, LingNet.Instance.GetText("LECTURE_IMPORT_ERROR_TITLE"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                _view.SetFailedState(_patcher.ErrorInfo);
            }
        }

        private List<LectureAssignments> GetLectureAssignments(IEnumerable<CsLecture> lectures)
        {
            return lectures.Select(l => new LectureAssignments(l, Parameters.LectureSyncService.GetTeacherAssignmentsForWebUntis(l, _WebUntisOptions))).ToList();
        }

        private void OnTTSchedulingUnitModified(IEnumerable<ITTSchedulingUnit> schedulingUnits)
        {
            if (_patcher.HasFailed)
            {
                return;
            }

            var affectedLectureIds = new HashSet<int>();
            var deletedLectures = new HashSet<int>();

            // Buffer the lecture ids affected
            foreach (var tunit in schedulingUnits)
            {
                UpdateLocalLectureSchedulingUnits(tunit, affectedLectureIds);
            }

            // get the lecture data for affected ids
            var lectures = new List<CsLecture>();
            foreach (var lectureId in affectedLectureIds)
            {
                // A null result means the lecture no longer exists locally, so it is passed to the
                // patcher as deleted instead of being updated.
                var lecture = Parameters.LectureSyncService.GetLectureForWebUntis(lectureId, _WebUntisOptions);
                if (lecture == null)
                {
                    // The loop started and the lecture has already been removed from the local database
                    deletedLectures.Add(lectureId);
                }
                else
                {
                    lectures.Add(lecture);
                }
            }

            // update the grid dependent on the new data
            var localLectures = GetLectureAssignments(lectures);
            _view.UpdateGrid(_patcher.UpdatePatches(localLectures, deletedLectures));
            if (_patcher.HasFailed)
            {
                MessageBox.Show(_patcher.ErrorInfo, LingNet.Instance.GetText("LECTURE_IMPORT_ERROR_TITLE"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                _view.SetFailedState(_patcher.ErrorInfo);
            }
        }

        #endregion

        #region View Calls

        public void OnClickedApplyChanges()
        {
            // Notifications are dropped first, in both branches, so grid updates stop before
            // patches are written back.
            UnsubscribeNotifications();
            if (!_patcher.HasFailed)
            {
                // Only patches the user marked for applying and that carry no error are sent.
                var patchesToApply = _patcher.Patches.Where(ld => ld.Apply && ld.ErrorInfo == null).ToList();
                Parameters.LectureSyncService.ApplyPatches(patchesToApply, IsIstSchool, Parameters.WebUntisStudentGroups);
                _onChangesApplied?.Invoke();
            }
            else
            {
                // The callback runs even when the patcher has failed, without applying anything.
                _onChangesApplied?.Invoke();
            }
        }

        public void OnViewDestroyed()
        {
            UnsubscribeNotifications();
        }

        public void OnClickedRefresh()
        {
            RefreshAll();
        }

        #endregion

        #region Notification Pump Functions

        private void ONTTSchedulingUnitModified(EntityNotification n)
        {
            // Cast is lazy and throws InvalidCastException inside the loop of
            // OnTTSchedulingUnitModified if an entity is not a scheduling unit.
            OnTTSchedulingUnitModified(n.Entities.Cast<ITTSchedulingUnit>());
        }

        private void OnLocalLectureSelected(EntityNotification n)
        {
            OnLocalLectureSelected((CsLecture)n.Entity, n.Sender);
        }

        private void OnLocalLectureSelected(CsLecture ls, object sender)
        {
            // Selections raised by this presenter's own view are ignored, so the view only moves
            // to lectures selected elsewhere.
            if (ls == null || sender == _view)
            {
                return;
            }
            _view.SelectLocalLecture(ls.Id);
        }

        #endregion

        public void UnsubscribeNotifications()
        {
            foreach (var d in Subscriptions)
            {
                d.Dispose();
            }
            // Clearing after disposal makes a second call, such as apply followed by view
            // destruction, dispose nothing twice.
            Subscriptions.Clear();
        }

        [CppExport.Class(true, false, true, false, false, false, false)]
        public struct Params
        {
            // ReSharper disable once InconsistentNaming
            public IEnumerable<LectureSerializationCompound> RemoteLectures;
            /// <summary>
            /// Passed unchanged to ApplyPatches together with the IstSchool flag.
            /// </summary>
            public List<ImportStudentGroup> WebUntisStudentGroups;
            public ILectureSyncService LectureSyncService { get; set; }
            /// <summary>
            /// Given to the view's constructor in Init.
            /// </summary>
            public IViewStateAccessor ViewStateAccessor { get; set; }
            /// <summary>
            /// Stored by Init only when non-null, and invoked on apply whether or not the patcher
            /// has failed.
            /// </summary>
            public Action OnChangesApplied;
        }
    }
}
