/*
 * Declares data access for ITTDescription: listing, lookup by name, create, update and delete,
 * plus GetByTarget, which filters descriptions by a DescriptionTarget value such as Teacher or
 * Room.
 */
using CppExport;
using System.Collections.Generic;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTDescriptionDao
    {
        IReadOnlyList<ITTDescription> GetAll();
        IEnumerable<ITTDescription> GetByTarget(DescriptionTarget target);
        ITTDescription GetByName(string name);
        ITTDescription Create(string name);
        void Update(ITTDescription description);
        void Delete(ITTDescription description);
    }
}
