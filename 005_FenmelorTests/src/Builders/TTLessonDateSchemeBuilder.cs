/*
 * Builds TTLessonDateScheme test objects lazily. BuildLessonDateScheme supplies a new scheme on
 * each Build. WithDateScheme wraps the prior builder, builds its scheme and then assigns the given
 * DateScheme, so a later WithDateScheme call overrides an earlier one.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Tests.Builders
{
    public static class TTLessonDateSchemeBuilder
    {

        public static IBuilder<TTLessonDateScheme> BuildLessonDateScheme()
        {
            return new StandardBuilder<TTLessonDateScheme>(() =>
            {
                return new TTLessonDateScheme();
            });
        }

        public static IBuilder<TTLessonDateScheme> WithDateScheme(this IBuilder<TTLessonDateScheme> builder,
                                                                  DateScheme dateScheme)
        {
            return new StandardBuilder<TTLessonDateScheme>(() =>
            {
                var result = builder.Build();
                result.DateScheme = dateScheme;
                return result;
            });
        }


    }
}
