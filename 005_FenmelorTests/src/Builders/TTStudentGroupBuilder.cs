/*
 * Produces TTStudentGroup test objects through chained, deferred builders. BuildStudentGroup
 * creates a new group on every Build. WithId and WithName wrap the prior builder and assign
 * RecordId or Name after it has built. For example, WithId(1).WithId(2) yields RecordId 2, because
 * the outer layer runs last.
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Tests.Builders
{
    public static class TTStudentGroupBuilder
    {

        public static IBuilder<TTStudentGroup> BuildStudentGroup()
        {
            return new StandardBuilder<TTStudentGroup>(() =>
            {
                return new TTStudentGroup();
            });
        }

        public static IBuilder<TTStudentGroup> WithId(this IBuilder<TTStudentGroup> builder, int id)
        {
            return new StandardBuilder<TTStudentGroup>(() =>
            {
                var result = builder.Build();
                result.RecordId = id;
                return result;
            });
        }

        public static IBuilder<TTStudentGroup> WithName(this IBuilder<TTStudentGroup> builder, string name)
        {
            return new StandardBuilder<TTStudentGroup>(() =>
            {
                var result = builder.Build();
                result.Name = name;
                return result;
            });
        }
    }
}
