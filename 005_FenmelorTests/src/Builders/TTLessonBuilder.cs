/*
 * Assembles TTLesson test objects. BuildLesson supplies a new lesson per Build call, and each With
 * extension wraps the previous builder in a StandardBuilder that builds the inner lesson first and
 * then sets or adds one part. Because setters run from the innermost layer outward, plain
 * assignments keep the last call's value. WithClass and WithPeriodicWeek instead add to
 * collections and accumulate in call order. Overloads taking a name create the related object once
 * at call time, so all Builds of that chain share it.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Tests.Builders
{
    public static class TTLessonBuilder
    {

        public static IBuilder<TTLesson> BuildLesson()
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                return new TTLesson();
            });
        }

        public static IBuilder<TTLesson> WithId(this IBuilder<TTLesson> builder, uint id)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                result.Id = id;
                return result;
            });
        }

        public static IBuilder<TTLesson> WithHorizon(this IBuilder<TTLesson> builder, ITTHorizon horizon)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                result.Horizon = horizon;
                // ValidDateRange is derived from the horizon only if no earlier layer set it.
                // BuildLesson().WithDateRange(r).WithHorizon(h) keeps a range made from r, while
                // BuildLesson().WithHorizon(h) gets one made from h.DateRange. A WithDateRange
                // placed after WithHorizon overwrites it either way. A null horizon throws here
                // only when ValidDateRange is still null.
                if (result.ValidDateRange == null)
                {
                    result.ValidDateRange = new DateRange(horizon.DateRange);
                }
                return result;
            });
        }

        public static IBuilder<TTLesson> WithDateRange(this IBuilder<TTLesson> builder, DateRange dateRange)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                result.ValidDateRange = new DateRange(dateRange);
                return result;
            });
        }

        public static IBuilder<TTLesson> WithTeacher(this IBuilder<TTLesson> builder, ITTTeacher teacher)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                result.Teacher = teacher;
                return result;
            });
        }

        public static IBuilder<TTLesson> WithTeacher(this IBuilder<TTLesson> builder, string name)
        {
            // The TTTeacher is created once, outside the building function, so every Build of this
            // chain references the same teacher; the ITTTeacher overload does the assignment.
            var teacher = new TTTeacher { Name = name };
            return builder.WithTeacher(teacher);
        }

        public static IBuilder<TTLesson> WithSubject(this IBuilder<TTLesson> builder, ITTSubject subject)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                result.Subject = subject;
                return result;
            });
        }

        public static IBuilder<TTLesson> WithSubject(this IBuilder<TTLesson> builder, string name)
        {
            // As with teachers, one TTSubject created here is shared by all Builds of this chain.
            var subject = new TTSubject { Name = name };
            return builder.WithSubject(subject);
        }

        public static IBuilder<TTLesson> WithStudentGroup(this IBuilder<TTLesson> builder, ITTStudentGroup studentGroup)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                result.StudentGroup = studentGroup;
                return result;
            });
        }

        public static IBuilder<TTLesson> WithStudentGroup(this IBuilder<TTLesson> builder, string name)
        {
            var studentGroup = new TTStudentGroup { Name = name };
            return builder.WithStudentGroup(studentGroup);
        }

        public static IBuilder<TTLesson> WithClass(this IBuilder<TTLesson> builder, ITTClass clazz)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                // Adds rather than replaces, so repeated WithClass calls append classes in call
                // order. Classes must already exist on the built lesson, since this only adds to
                // it.
                result.Classes.Add(clazz);
                return result;
            });
        }

        public static IBuilder<TTLesson> WithClass(this IBuilder<TTLesson> builder, string name)
        {
            var clazz = new TTClass() { Name = name };
            return builder.WithClass(clazz);
        }

        public static IBuilder<TTLesson> WithLesson(this IBuilder<TTLesson> builder, CsLecture lesson)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                result.Lecture = lesson;
                return result;
            });
        }


        public static IBuilder<TTLesson> WithSchedulingUnit(this IBuilder<TTLesson> builder, ITTSchedulingUnit unit)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                result.SchedulingUnit = unit;
                return result;
            });
        }

        public static IBuilder<TTLesson> WithSchedulingUnit(this IBuilder<TTLesson> builder, int weeklyPeriods)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                // Unlike the name overloads, the unit is created inside the building function, so
                // each Build gets its own TTSchedulingUnit with the given WeeklyPeriods.
                var unit = new TTSchedulingUnit { WeeklyPeriods = weeklyPeriods };
                var result = builder.Build();
                result.SchedulingUnit = unit;
                return result;
            });
        }

        public static IBuilder<TTLesson> WithDateScheme(this IBuilder<TTLesson> builder, DateScheme dateScheme)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                // Replaces any existing LessonDateScheme with a new object. Weeks added to the old
                // scheme by an earlier WithPeriodicWeek are not carried over; a WithPeriodicWeek
                // placed later adds to this new scheme.
                result.LessonDateScheme = new TTLessonDateScheme { DateScheme = dateScheme };
                return result;
            });
        }


        public static IBuilder<TTLesson> WithLuxembourgAccounting(this IBuilder<TTLesson> builder, 
                                                                  LuxembourgLessonType lessonType,
                                                                  LuxembourgAccountingType accountingType)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();

                // Creates the accounting data only when absent. An object supplied earlier by the
                // other overload is kept, and its two fields are overwritten, which changes that
                // shared instance for every Build.
                if (result.LuxembourgAccounting == null)
                {
                    result.LuxembourgAccounting = new LuxembourgAccountingData();
                }

                result.LuxembourgAccounting.AccountingType = accountingType;
                result.LuxembourgAccounting.LessonType = lessonType;

                return result;
            });
        }

        public static IBuilder<TTLesson> WithLuxembourgAccounting(this IBuilder<TTLesson> builder,
                                                                  LuxembourgAccountingData accountingData)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                // Assigns the given instance itself, replacing whatever an earlier accounting call
                // produced; all Builds share it.
                result.LuxembourgAccounting = accountingData;
                return result;
            });
        }

        public static IBuilder<TTLesson> WithPeriodicWeek(this IBuilder<TTLesson> builder, TTPeriodicWeek week)
        {
            return new StandardBuilder<TTLesson>(() =>
            {
                var result = builder.Build();
                // Creates a scheme only when none exists, so weeks from several WithPeriodicWeek
                // calls accumulate on one scheme in call order.
                if (result.LessonDateScheme == null)
                {
                    result.LessonDateScheme = new TTLessonDateScheme();
                }

                result.LessonDateScheme.PeriodicWeeks.Add(week);
                return result;
            });
        }



    }
}
