/*
 * Splits each of PrintDocument's three print callbacks (begin, page and end) into a before hook,
 * the PrintDocument base handler and an after hook, all virtual with empty defaults. The base
 * handler raises the matching public event, so event subscribers run between the two hooks. A
 * before hook can therefore prepare state that the handlers and the after hook see.
 */
using System.Drawing.Printing;

namespace Fenmelor.NciHelper
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public class PrintDocumentGPBase : PrintDocument
    {
        [CppExport.Member]
        public virtual void OnPrintPageBeforeBase(PrintPageEventArgs args)
        {
        }

        [CppExport.Member]
        public virtual void OnPrintPageAfterBase(PrintPageEventArgs args)
        {

        }

        protected override void OnPrintPage(PrintPageEventArgs args)
        {
            // Runs once per page. Any of the three steps can set args.HasMorePages, and the last
            // value written decides whether another page follows.
            OnPrintPageBeforeBase(args);
            base.OnPrintPage(args);
            OnPrintPageAfterBase(args);
        }

        [CppExport.Member]
        public virtual void OnBeginPrintBeforeBase(PrintEventArgs args)
        {
        }

        [CppExport.Member]
        public virtual void OnBeginPrintAfterBase(PrintEventArgs args)
        {

        }

        protected override void OnBeginPrint(PrintEventArgs args)
        {
            OnBeginPrintBeforeBase(args);
            base.OnBeginPrint(args);
            OnBeginPrintAfterBase(args);
        }

        [CppExport.Member]
        public virtual void OnEndPrintBeforeBase(PrintEventArgs args)
        {
        }

        [CppExport.Member]
        public virtual void OnEndPrintAfterBase(PrintEventArgs args)
        {

        }

        protected override void OnEndPrint(PrintEventArgs args)
        {
            OnEndPrintBeforeBase(args);
            base.OnEndPrint(args);
            OnEndPrintAfterBase(args);
        }
    }
}
