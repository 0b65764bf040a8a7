/*
 * Keeps one patch per lecture, pairing the remote lecture (Updated*) with the local one
 * (Current*). The constructor indexes the remote lectures by identifying key and by id, and sets
 * aside invalid or duplicate ones as faulty patches. Local additions and removals then update
 * these patches through UpdatePatches or AddPatchForLocalLecture. Patches lists the indexed
 * patches first, followed by the faulty ones.
 */
namespace Fenmelor.Services.Administration.LecturesSync
{
    using CppExport;
    using Fenmelor.Model.Administration;
    using Fenmelor.Model.Api.WebUntis;
    using Fenmelor.Model.Timetabling;
    using Fenmelor.Util.Tracing;
    using Lingua;
    using System.Collections.Generic;
    using System.Linq;

    [CppExport.Class(generateSharedFromRaw: true)]
    public class DefaultLecturePatcher : ILecturePatcher
    {
        public IEnumerable<LecturePatch> Patches => _patchByKey.Values.Concat(_faultyPatches);

        public string ErrorInfo { get; private set; }

        public bool HasFailed => ErrorInfo != null;

        public LecturePatcherOptions Options { get; private set; }

        /// <summary>
        /// Both dictionaries hold the same indexed patches. Faulty patches from the constructor are
        /// in neither of them.
        /// </summary>
        private Dictionary<int, LecturePatch> _patchByLectureId = new Dictionary<int, LecturePatch>();

        private Dictionary<string, LecturePatch> _patchByKey = new Dictionary<string, LecturePatch>();

        private List<LecturePatch> _faultyPatches = new List<LecturePatch>();

        [Member]
        public DefaultLecturePatcher(IEnumerable<LectureSerializationCompound> remoteLectureCompounds, LecturePatcherOptions options)
        {
            var remoteLectureData = remoteLectureCompounds.Select(l => new LectureAssignments(l.Lecture, l.TeacherAssignments));

            Options = options;

            foreach (var lectureData in remoteLectureData)
            {
                var patch = new LecturePatch(lectureData.Lecture.Id, lectureData.Lecture.GetIdentifyingString());
                patch.UpdatedLecture = lectureData.Lecture;
                patch.UpdatedTeacherAssignments = lectureData.TeacherAssignments;

                // The checks run in order and only the first failure is recorded. For a repeated
                // key or id, the first lecture keeps the slot and later ones become faulty.
                if (lectureData.Lecture.Subject.HasDistinctLecturePerTeacher && lectureData.TeacherAssignments.Count > 1  && lectureData.Lecture.StudentGroup == null)
                {
                    patch.ErrorInfo = LingNet.Instance.GetText("LECTURESYNC_ERROR_CONTACT_STANDBYHOUR_TEACHERASSIGNMENTS");
                    _faultyPatches.Add(patch);
                }
                else if (lectureData.Lecture.Classes.Count == 0 && lectureData.Lecture.StudentGroup == null && lectureData.TeacherAssignments.Count > 1)
                {
                    patch.ErrorInfo = LingNet.Instance.GetText("LECTURESYNC_ERROR_NOCLASSES_TEACHERASSIGNMENTS");
                    _faultyPatches.Add(patch);
                }
                else if (_patchByKey.ContainsKey(patch.IdentifyingString))
                {
                    patch.ErrorInfo = LingNet.Instance.GetText("LECTURE_IMPORT_ERROR_MULTIPLE_KEYS");
                    _faultyPatches.Add(patch);
                }
                else if (_patchByLectureId.ContainsKey(patch.Id))
                {
                    patch.ErrorInfo = LingNet.Instance.GetText("LECTURE_IMPORT_ERROR_MULTIPLE_IDS");
                    _faultyPatches.Add(patch);
                }
                else
                {
                    _patchByKey.Add(patch.IdentifyingString, patch);
                    _patchByLectureId.Add(patch.Id, patch);
                }
            }
        }

        /// <summary>
        /// A patch with no remote lecture existed only locally, so it is dropped from both indexes
        /// and reported as Removed. Otherwise only the local side is cleared and the patch is
        /// reported as Modified. An unknown id gives None with a null patch.
        /// </summary>
        protected (LecturePatchChangeType, LecturePatch) RemoveLocalLecture(int lectureId)
        {
            if (_patchByLectureId.TryGetValue(lectureId, out var patch))
            {
                if (patch.UpdatedLecture == null)
                {
                    _patchByKey.Remove(patch.IdentifyingString);
                    _patchByLectureId.Remove(patch.Id);
                    return (LecturePatchChangeType.Removed, patch);
                }
                else
                {
                    patch.CurrentLecture = null;
                    patch.CurrentTeacherAssignments = null;
                    return (LecturePatchChangeType.Modified, patch);
                }
            }
            return (LecturePatchChangeType.None, null);
        }

        /// <summary>
        /// Passes no change list, so the patch is updated but no change type is recorded.
        /// </summary>
        [Member()]
        public void AddPatchForLocalLecture(CsLecture lecture, List<LectureTeacherAssignment> teacherAssignments)
        {
            AddPatchForLocalLecture(new LectureAssignments(lecture, teacherAssignments), null);
        }
        
        /// <summary>
        /// Matches the local lecture by identifying key first, then by id. A key match fills in the
        /// local side (Modified). With no match at all, a new patch is indexed under both key and
        /// id (New). The affected patch is returned in every case.
        /// </summary>
        protected virtual LecturePatch AddPatchForLocalLecture(LectureAssignments localLectureData, List<(LecturePatchChangeType, LecturePatch)> patches)
        {
            var key = localLectureData.Lecture.GetIdentifyingString();
            LecturePatch patch = null;
            if (_patchByKey.TryGetValue(key, out patch))
            {
                patch.CurrentLecture = localLectureData.Lecture;
                patch.CurrentTeacherAssignments = localLectureData.TeacherAssignments;
                patches?.Add((LecturePatchChangeType.Modified, patch));
            }
            else
            {
                // A known id under a different key means the key no longer agrees with the remote
                // lecture. The patch is moved to the faulty list and stays under its id, so a
                // refresh finds it again.
                if (_patchByLectureId.TryGetValue(localLectureData.Lecture.Id, out patch))
                {
                    patch.ErrorInfo = LingNet.Instance.GetText("LECTURE_IMPORT_FATAL_KEYERROR_SHORT");
                    patch.CurrentLecture = localLectureData.Lecture;
                    patch.CurrentTeacherAssignments = localLectureData.TeacherAssignments;
                    // Remove returns false when the key was already dropped by an earlier
                    // mismatch, so the patch is added to the faulty list only once.
                    if (_patchByKey.Remove(patch.IdentifyingString))
                    {
                        _faultyPatches.Add(patch);
                    }
                    patches?.Add((LecturePatchChangeType.Modified, patch));
                }
                else
                {
                    patch = new LecturePatch(localLectureData.Lecture.Id, localLectureData.Lecture.GetIdentifyingString());
                    _patchByKey.Add(patch.IdentifyingString, patch);
                    _patchByLectureId.Add(patch.Id, patch);
                    patch.CurrentLecture = localLectureData.Lecture;
                    patch.CurrentTeacherAssignments = localLectureData.TeacherAssignments;
                    patches?.Add((LecturePatchChangeType.New, patch));
                }
            }
            return patch;
        }


        /// <summary>
        /// Returns the change records of this call only. When ErrorInfo is set, nothing is
        /// processed and the list is empty. Either argument may be null.
        /// </summary>
        public virtual List<(LecturePatchChangeType, LecturePatch)> UpdatePatches(IEnumerable<LectureAssignments> modifiedLocalLectures, IEnumerable<int> removedLocalLectures = null)
        {
            var patches = new List<(LecturePatchChangeType, LecturePatch)>();

            if (HasFailed)
            {
                return patches;
            }

            // Removals run before modifications, so a lecture id that appears in both ends up
            // carrying the modified local data.
            if (removedLocalLectures != null)
            {
                foreach (int id in removedLocalLectures)
                {
                    var patch = RemoveLocalLecture(id);
                    if (patch.Item1 != LecturePatchChangeType.None)
                    {
                        patches.Add(patch);
                    }
                }
            }

            if (modifiedLocalLectures != null)
            {
                foreach (var localLectureData in modifiedLocalLectures)
                {
                    AddPatchForLocalLecture(localLectureData, patches);
                }
            }

            return patches;
        }
    }
}
