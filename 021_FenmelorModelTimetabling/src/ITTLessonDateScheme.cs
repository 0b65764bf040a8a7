/*
 * Declares a named element that wraps a DateScheme together with its periodic weeks and two flags,
 * Ignored and Fixed.
 */
using System.Collections.Generic;
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTLessonDateScheme : IElement
    {
        DateScheme DateScheme { get; }

        /// <summary>
        /// Returns the enumerable of periodic weeks.
        /// </summary>
        IEnumerable<TTPeriodicWeek> PeriodicWeeks { get; }

        bool Ignored { get; }

        bool Fixed { get; }
    }
}
