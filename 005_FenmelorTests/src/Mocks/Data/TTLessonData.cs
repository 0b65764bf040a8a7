/*
 * Describes one lesson fixture: its id, teacher, student group, subject, the classes it covers and
 * its date scheme.
 */
namespace Fenmelor.Tests.Mocks.Data
{
	using Fenmelor.Model.Administration;

    public class TTLessonData
    {
        public uint Id { get; set; }
        public TTTeacherData Teacher { get; set; }
        public TTStudentGroupData StudentGroup { get; set; }
        public TTSubjectData Subject { get; set; }
        public TTClassDataList Classes { get; set; }
        public DateScheme DateScheme { get; set; }
    }
}
