// Stand-in for the native program's menu: the entries of this area.
using Fenmelor.Host.Forms;

namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] Forms =
        {
            new HostJob("Forms", "AddPrefixForm", FormsJobs.AddPrefix),
            new HostJob("Forms", "ChangeUntisIdDlg", FormsJobs.ChangeUntisId),
            new HostJob("Forms", "ClassFilterForm", FormsJobs.ClassFilter),
            new HostJob("Forms", "CreateExamDialog", FormsJobs.CreateExam),
            new HostJob("Forms", "DlgDatumAbStatusNeu", FormsJobs.DateAndStatus),
            new HostJob("Forms", "DynamicSelectionDialog", FormsJobs.DynamicSelection),
            new HostJob("Forms", "LessonTeacherChangeDialog", FormsJobs.LessonTeacherChange),
            new HostJob("Forms", "LessonUnscheduleDialog", FormsJobs.LessonUnschedule),
            new HostJob("Forms", "UnscheduleYearlyPeriodsDialog", FormsJobs.UnscheduleYearlyPeriods),
            new HostJob("Forms", "SortCriteriaForm", FormsJobs.SortCriteria),
            new HostJob("Forms", "StudentCourseChoiceAdditionDialog", FormsJobs.StudentCourseChoiceAddition),
            new HostJob("Forms", "StudentCourseChoiceRemovalDialog", FormsJobs.StudentCourseChoiceRemoval),
            new HostJob("Forms", "LessonMatrix", FormsJobs.LessonMatrix),
            new HostJob("Forms", "LessonAssistant", FormsJobs.LessonAssistant),
            new HostJob("Forms", "PropertyPageLehrerWerte", FormsJobs.TeacherValues),
            new HostJob("Forms", "PropertyPageUntLehWerte", FormsJobs.LessonTeacherValues),
            new HostJob("Forms", "ReductionForm", FormsJobs.Reductions),
            new HostJob("Forms", "ComboBoxItemProviders", FormsJobs.ComboBoxProviders),
        };
    }
}
