/*
 * Builds TTHorizon test objects lazily. BuildHorizon yields a new horizon per Build call.
 * WithDateRange, WithName and WithId each wrap the previous builder, build its result and then set
 * one property, so the outermost call for a property wins.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Tests.Builders
{
    public static class TTHorizonBuilder
    {

        public static IBuilder<TTHorizon> BuildHorizon()
        {
            return new StandardBuilder<TTHorizon>(() =>
            {
                return new TTHorizon();
            });
        }

        public static IBuilder<TTHorizon> WithDateRange(this IBuilder<TTHorizon> builder, DateRange dateRange)
        {
            return new StandardBuilder<TTHorizon>(() =>
            {
                var result = builder.Build();
                // Assigns a new DateRange constructed from the argument rather than the argument
                // itself, and constructs it again on every Build.
                result.DateRange = new DateRange(dateRange);
                return result;
            });
        }

        public static IBuilder<TTHorizon> WithName(this IBuilder<TTHorizon> builder, string name)
        {
            return new StandardBuilder<TTHorizon>(() =>
            {
                var result = builder.Build();
                result.Name = name;
                return result;
            });
        }

        public static IBuilder<TTHorizon> WithId(this IBuilder<TTHorizon> builder, int id)
        {
            return new StandardBuilder<TTHorizon>(() =>
            {
                var result = builder.Build();
                // Sets Id here, whereas the other builders' WithId set RecordId.
                result.Id = id;
                return result;
            });
        }


    }
}
