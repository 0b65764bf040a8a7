/*
 * Builds TTSubject test objects by layering setters. BuildSubject makes a new subject per Build,
 * then WithId and WithName, applied innermost first, assign RecordId and Name. A property set more
 * than once ends with the value from the outermost call.
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Tests.Builders
{
    public static class TTSubjectBuilder
    {

        public static IBuilder<TTSubject> BuildSubject()
        {
            return new StandardBuilder<TTSubject>(() =>
            {
                return new TTSubject();
            });
        }

        public static IBuilder<TTSubject> WithId(this IBuilder<TTSubject> builder, int id)
        {
            return new StandardBuilder<TTSubject>(() =>
            {
                var result = builder.Build();
                result.RecordId = id;
                return result;
            });
        }

        public static IBuilder<TTSubject> WithName(this IBuilder<TTSubject> builder, string name)
        {
            return new StandardBuilder<TTSubject>(() =>
            {
                var result = builder.Build();
                result.Name = name;
                return result;
            });
        }
    }
}
