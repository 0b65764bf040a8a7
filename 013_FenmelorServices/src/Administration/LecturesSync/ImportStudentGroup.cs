/*
 * Holds one imported student group: its WebUntis id, its name and the names of its classes.
 */
using CppExport;
using System.Collections.Generic;

namespace Fenmelor.Services.Administration.LecturesSync
{
    [Class(true, false, true, false, false, false, false)]
    public class ImportStudentGroup
    {
        public long WebUntisId { get; set; }

        public string Name { get; set; }

        public List<string> Classes {get; set;}
    }
}
