/*
 * Builds administration Teacher test objects through wrapped builders. BuildTeacher supplies a new
 * Teacher per Build. WithId, WithName and WithWebUntisExclude each build the inner teacher first
 * and then set RecordId, Name or the exclusion flag, so the outermost call for a property wins.
 */
using Fenmelor.Model.Administration;

namespace Fenmelor.Tests.Builders
{
    public static class TeacherBuilder
    {

        public static IBuilder<Teacher> BuildTeacher()
        {
            return new StandardBuilder<Teacher>(() =>
            {
                return new Teacher();
            });
        }

        public static IBuilder<Teacher> WithId(this IBuilder<Teacher> builder, int id)
        {
            return new StandardBuilder<Teacher>(() =>
            {
                var result = builder.Build();
                result.RecordId = id;
                return result;
            });
        }

        public static IBuilder<Teacher> WithName(this IBuilder<Teacher> builder, string name)
        {
            return new StandardBuilder<Teacher>(() =>
            {
                var result = builder.Build();
                result.Name = name;
                return result;
            });
        }

        /// <summary>
        /// Sets the WebUntisExclude flag to the given value; the flag is assigned on every Build of
        /// the chain, overriding any earlier call.
        /// </summary>
        public static IBuilder<Teacher> WithWebUntisExclude(this IBuilder<Teacher> builder, bool exclude)
        {
            return new StandardBuilder<Teacher>(() =>
            {
                var result = builder.Build();
                result.WebUntisExclude = exclude;
                return result;
            });
        }
    }
}
