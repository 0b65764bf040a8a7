/*
 * Declares a single lookup of an ITTPeriod by its int id.
 */
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTPeriodDao
    {
        ITTPeriod GetPeriodById(int id);
    }
}
