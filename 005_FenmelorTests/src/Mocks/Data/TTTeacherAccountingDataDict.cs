/*
 * Maps teacher names to their expected accounting totals.
 */
using System.Collections.Generic;

namespace Fenmelor.Tests.Mocks.Data
{
    public class TTTeacherAccountingDataDict : Dictionary<string,TTTeacherAccountingData>
    {
        public void Add(string teacher, decimal totalLessonValue, decimal totalReductionValue)
        {
            var data = new TTTeacherAccountingData { TotalLessonValue = totalLessonValue, TotalReductionValue= totalReductionValue};
            // Indexer assignment overwrites, so a repeated teacher keeps the last totals instead
            // of throwing.
            this[teacher] = data;
        }
    }
}
