/*
 * Bundles the search criteria passed to a lecture lookup. Class names are copied into a private
 * list, so later changes to the caller's collection don't alter the query.
 */
using System;
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    /// <summary> Alle Parameter zum Ermitteln einer Unterrichtseinheit, oder <c>null</c> für nicht vorhandene Parameter.</summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public struct FindLectureParameters
    {
        public string Subject;
        public string Studentgroup;

        private List<string> _classes;
        public IEnumerable<string> Classes
        {
            get { return _classes; }
            // Copies the input. A default-constructed struct leaves the list null, so Classes then
            // returns null.
            set { _classes = new List<string>(value); }
        }

        public string Teacher;

        public FindLectureParameters(string subjectName, String studentgroupName, IEnumerable<string> classNames, string contactHourTeacher)
        {
            Subject = subjectName;
            Studentgroup = studentgroupName;
            _classes = new List<string>(classNames);
            Teacher = contactHourTeacher;
        }

    }
}
