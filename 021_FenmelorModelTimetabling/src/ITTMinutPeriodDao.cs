/*
 * Declares a single lookup that returns an ITTMinutPeriod by its int id.
 */
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTMinutPeriodDao
    {
        ITTMinutPeriod GetPeriodById(int id);
    }
}
