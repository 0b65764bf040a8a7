/*
 * Declares a named horizon entity with an int id and the DateRange it covers.
 */
using Fenmelor.Model.Administration;
using Fenmelor.FrameworkExtensions.Time;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTHorizon : IEntity
    {
        int Id { get; }
        string Name { get; }
        DateRange DateRange { get; }
    }
}
