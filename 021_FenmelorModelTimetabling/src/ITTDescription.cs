/*
 * Declares a description element that lists the DescriptionTarget kinds it applies to.
 */
using Fenmelor.Model.Administration;
using CppExport;
using System.Collections.Generic;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTDescription : IElement
    {
        IEnumerable<DescriptionTarget> Targets { get; }
    }
}
