/*
 * Sixteen periodic week labels, implicitly numbered from WeekA as 0 to WeekP as 15.
 */
namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class]
    public enum TTPeriodicWeek
    {
        WeekA, WeekB, WeekC, WeekD, WeekE, WeekF, WeekG, WeekH,
        WeekI, WeekJ, WeekK, WeekL, WeekM, WeekN, WeekO, WeekP
    }
}
