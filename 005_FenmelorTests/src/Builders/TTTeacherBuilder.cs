/*
 * Builds TTTeacher test objects lazily. BuildTeacher creates a fresh teacher each time Build runs,
 * and each WithId or WithName layer builds the wrapped teacher before setting RecordId or Name.
 * Repeated settings resolve to the outermost call's value.
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Tests.Builders
{
    public static class TTTeacherBuilder
    {

        public static IBuilder<TTTeacher> BuildTeacher()
        {
            return new StandardBuilder<TTTeacher>(() =>
            {
                return new TTTeacher();
            });
        }

        public static IBuilder<TTTeacher> WithId(this IBuilder<TTTeacher> builder, int id)
        {
            return new StandardBuilder<TTTeacher>(() =>
            {
                var result = builder.Build();
                result.RecordId = id;
                return result;
            });
        }

        public static IBuilder<TTTeacher> WithName(this IBuilder<TTTeacher> builder, string name)
        {
            return new StandardBuilder<TTTeacher>(() =>
            {
                var result = builder.Build();
                result.Name = name;
                return result;
            });
        }
    }
}
