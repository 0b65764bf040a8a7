/*
 * Builds TTClass test objects through wrapped builders. BuildClass supplies a new instance per
 * Build. WithId and WithName wrap the prior builder and set RecordId or Name after the inner
 * build, so the outermost call for a property wins.
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Tests.Builders
{
    public static class TTClassBuilder
    {

        public static IBuilder<TTClass> BuildClass()
        {
            return new StandardBuilder<TTClass>(() =>
            {
                return new TTClass();
            });
        }

        public static IBuilder<TTClass> WithId(this IBuilder<TTClass> builder, int id)
        {
            return new StandardBuilder<TTClass>(() =>
            {
                var result = builder.Build();
                result.RecordId = id;
                return result;
            });
        }

        public static IBuilder<TTClass> WithName(this IBuilder<TTClass> builder, string name)
        {
            return new StandardBuilder<TTClass>(() =>
            {
                var result = builder.Build();
                result.Name = name;
                return result;
            });
        }
    }
}
