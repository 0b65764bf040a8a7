/*
 * Declares a room element that lists the departments it belongs to.
 */
using CppExport;
using System.Collections.Generic;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTRoom : IElement
    {
        IEnumerable<ITTDepartment> Departments {get;}
    }
}
