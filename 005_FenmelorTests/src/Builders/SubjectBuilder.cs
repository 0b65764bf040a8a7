/*
 * Chains lazy setters over a fresh Subject. Each Build call creates a new Subject, then every
 * wrapped layer, from the innermost outward, assigns its value: RecordId from WithId and Name from
 * WithName. The last call for a property therefore decides its value.
 */
using Fenmelor.Model.Administration;

namespace Fenmelor.Tests.Builders
{
    public static class SubjectBuilder
    {

        public static IBuilder<Subject> BuildSubject()
        {
            return new StandardBuilder<Subject>(() =>
            {
                return new Subject();
            });
        }

        public static IBuilder<Subject> WithId(this IBuilder<Subject> builder, int id)
        {
            return new StandardBuilder<Subject>(() =>
            {
                var result = builder.Build();
                result.RecordId = id;
                return result;
            });
        }

        public static IBuilder<Subject> WithName(this IBuilder<Subject> builder, string name)
        {
            return new StandardBuilder<Subject>(() =>
            {
                var result = builder.Build();
                result.Name = name;
                return result;
            });
        }
    }
}
