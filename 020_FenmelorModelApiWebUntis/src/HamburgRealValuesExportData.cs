/*
 * Two Hamburg values written, scaled, as the last two fields of a teacher LE line.
 */
using Fenmelor.FrameworkExtensions.Accounting;

namespace Fenmelor.Model.Api.WebUntis
{
    public class HamburgRealValuesExportData
    {
        public IValue HamburgRealPeriods { get; set; }
        public IValue HamburgRealValue { get; set; }
    }
}
