using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    /// <summary> Liefert <see cref="CsLecture"/> Elemente aus der Datenbank. </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ILectureDao
    {
        /// <summary>
        /// Returns all lectures.
        /// </summary>
        IEnumerable<CsLecture> GetAll();

        /// <summary>
        /// Looks a lecture up by its id.
        /// </summary>
        CsLecture GetById(long id);

        /// <summary> Lädt eine bestimmte <see cref="CsLecture"/>.</summary>
        CsLecture Find(FindLectureParameters pars);

        /// <summary> Ändert die Id eines Unterrichts. </summary>
        void ChangeLectureId(int currentId, int newId);

        /// <summary> Markiert einen Unterricht als manuell oder automatisch erstellt. </summary>
        void SetManuallyCreated(int lectureId, bool manuallyCreated);

        /// <summary> Updates the lecture regarding the RequiresAbsence Var </summary>
        void UpdateLectureFlags(int lectureId, bool isAbsenceCheckReq, bool isTeachingContentReq);
    }
}
