/*
 * Creates test StudentGroup instances through chained builders. BuildStudentGroup yields a fresh
 * group per Build. WithId and WithName each wrap the previous builder, so its result is built
 * first and then gets RecordId or Name set. Later calls override earlier ones:
 * WithName("A").WithName("B") builds a group named "B".
 */
using Fenmelor.Model.Administration;

namespace Fenmelor.Tests.Builders
{
    public static class StudentGroupBuilder
    {

        public static IBuilder<StudentGroup> BuildStudentGroup()
        {
            return new StandardBuilder<StudentGroup>(() =>
            {
                return new StudentGroup();
            });
        }

        public static IBuilder<StudentGroup> WithId(this IBuilder<StudentGroup> builder, int id)
        {
            return new StandardBuilder<StudentGroup>(() =>
            {
                var result = builder.Build();
                result.RecordId = id;
                return result;
            });
        }

        public static IBuilder<StudentGroup> WithName(this IBuilder<StudentGroup> builder, string name)
        {
            return new StandardBuilder<StudentGroup>(() =>
            {
                var result = builder.Build();
                result.Name = name;
                return result;
            });
        }

    }
}
