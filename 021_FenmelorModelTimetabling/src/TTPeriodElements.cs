/*
 * Wraps the rooms of a period for C++ export; the constructor copies the given sequence into a new
 * list, so later changes to the source sequence don't show through.
 */
using System.Collections.Generic;
using CppExport;
using Fenmelor.Model.Administration;
using NodaTime;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(Constructors = false)]
    public class TTPeriodElements
    {
        [Member]
        public IEnumerable<ITTRoom> Rooms { get; }

        [Member]
        public TTPeriodElements(IEnumerable<ITTRoom> rooms)
        {
            Rooms = new List<ITTRoom>(rooms);
        }
    }
}
