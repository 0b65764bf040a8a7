/*
 * Element kinds for lesson matrix rows and columns. The zero default is Teachers, not Undefined.
 */
using CppExport;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
    [Class(true, false, true)]
    public enum LessonMatrixDataType
    {
        Teachers,
        Classes,
        Subjects,
        Undefined
    }
}
