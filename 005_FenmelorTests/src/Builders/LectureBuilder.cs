/*
 * Builds CsLecture objects for tests by chaining decorators. Each With... call wraps the previous
 * builder in a new StandardBuilder whose factory first builds the inner object and then sets one
 * more member on it. Nothing runs until Build is called, and each Build call reruns the whole
 * chain, so every build yields a new lecture.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;

namespace Fenmelor.Tests.Builders
{
    public static class LectureBuilder
    {
        public static IBuilder<CsLecture> BuildLectures()
        {
            return new StandardBuilder<CsLecture>(() => new CsLecture());
        }

        public static IBuilder<CsLecture> WithId(this IBuilder<CsLecture> builder, int id)
        {
            return new StandardBuilder<CsLecture>(() =>
            {
                var result = builder.Build();
                result.Id = id;
                return result;
            });
        }

        public static IBuilder<CsLecture> WithSubject(this IBuilder<CsLecture> builder, string name)
        {
            return new StandardBuilder<CsLecture>(() =>
            {
                var result = builder.Build();
                var subject = new Subject {Name = name};
                result.Subject = subject;
                return result;
            });
        }

        public static IBuilder<CsLecture> WithStudentGroup(this IBuilder<CsLecture> builder, string name)
        {
            return new StandardBuilder<CsLecture>(() =>
            {
                var result = builder.Build();
                var studentGroup = new StudentGroup {Name = name};
                result.StudentGroup = studentGroup;
                return result;
            });
        }

        public static IBuilder<CsLecture> WithDateRange(this IBuilder<CsLecture> builder,
            DateRange range)
        {
            return new StandardBuilder<CsLecture>(() =>
            {
                var result = builder.Build();
                // Stores a new DateRange made from the passed range, not the passed object itself.
                result.DateRange = new DateRange(range);
                return result;
            });
        }

        public static IBuilder<CsLecture> WithClass(this IBuilder<CsLecture> builder, string name)
        {
            // The class is created once, when WithClass is called, so every lecture built from the
            // returned builder holds that same Class instance.
            var clazz = new Class {Name = name};
            return WithClass(builder, clazz);
        }

        public static IBuilder<CsLecture> WithClass(this IBuilder<CsLecture> builder, IClass clazz)
        {
            return new StandardBuilder<CsLecture>(() =>
            {
                var result = builder.Build();
                // Appends instead of replacing, so chaining WithClass twice gives a lecture with
                // two classes.
                result.Classes.Add(clazz);
                return result;
            });
        }
    }
}
