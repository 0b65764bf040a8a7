/*
 * Builds LectureTeacherAssignment test objects lazily. BuildAssignmentForLecture supplies the root
 * factory. Each With extension wraps the previous builder in a new StandardBuilder whose function
 * first builds the inner object and then sets one property. Nothing is created until Build is
 * called on the outermost builder, and each Build call reruns the whole chain from a fresh root
 * object. Outer setters run last, so a property set twice keeps the value from the later call.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;

namespace Fenmelor.Tests.Builders
{
    public static class LectureTeacherAssignmentBuilder
    {

        public static IBuilder<LectureTeacherAssignment> BuildAssignmentForLecture(CsLecture lecture)
        {
            return new StandardBuilder<LectureTeacherAssignment>(() =>
            {
                // lecture.Id is read when Build runs, not when this builder is created. A null
                // lecture therefore fails only at Build, and a later change to its Id is picked
                // up.
                var result = new LectureTeacherAssignment { LectureId = lecture.Id };
                return result;
            });
        }

        public static IBuilder<LectureTeacherAssignment> WithTeacher(this IBuilder<LectureTeacherAssignment> builder, string teacherName)
        {
            // The Teacher is created once here, outside any building function. Every Build of the
            // returned chain therefore references this same instance.
            var teacher = new Teacher { Name = teacherName };
            return builder.WithTeacher(teacher);
        }

        public static IBuilder<LectureTeacherAssignment> WithTeacher(this IBuilder<LectureTeacherAssignment> builder, ITeacher teacher)
        {
            return new StandardBuilder<LectureTeacherAssignment>(() =>
            {
                var result = builder.Build();
                result.Teacher = teacher;
                return result;
            });
        }

        public static IBuilder<LectureTeacherAssignment> WithWeeklyPeriods(this IBuilder<LectureTeacherAssignment> builder, int weeklyPeriods)
        {
            return new StandardBuilder<LectureTeacherAssignment>(() =>
            {
                var result = builder.Build();
                result.WeeklyPeriods = weeklyPeriods;
                return result;
            });
        }

        public static IBuilder<LectureTeacherAssignment> WithYearlyPeriods(this IBuilder<LectureTeacherAssignment> builder, int yearlyPeriods)
        {
            return new StandardBuilder<LectureTeacherAssignment>(() =>
            {
                var result = builder.Build();
                result.YearlyPeriods = yearlyPeriods;
                return result;
            });
        }

        public static IBuilder<LectureTeacherAssignment> WithDateRange(this IBuilder<LectureTeacherAssignment> builder, DateRange dateRange)
        {
            return new StandardBuilder<LectureTeacherAssignment>(() =>
            {
                var result = builder.Build();
                result.DateRange = dateRange;
                return result;
            });
        }


    }


}
