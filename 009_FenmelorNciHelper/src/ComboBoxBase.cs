/*
 * Turns a ComboBox's protected overrides for input keys, item drawing and measuring, key presses
 * and window messages into public virtual methods ending in Override. Each protected override only
 * forwards to its public counterpart, whose default calls the ComboBox base, so a subclass that
 * overrides one must call base itself to keep the standard behaviour. Two editor entry points,
 * C1EditorKeyDownFinishEdit and C1EditorGetValue, forward the same way to Impl methods that return
 * false and null by default. Fill receives an UntisMultiColumnDictionaryBase and does nothing by
 * default.
 */
using System.Windows.Forms;

namespace Fenmelor.NciHelper
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public class ComboBoxBase : ComboBox
    {

        [CppExport.Member]
        public virtual bool IsInputKeyOverride(Keys keyData)
        {
            return base.IsInputKey(keyData);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return IsInputKeyOverride(keyData);
        }


        [CppExport.Member]
        public virtual void OnDrawItemOverride(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            OnDrawItemOverride(e);
        }


        [CppExport.Member]
        public virtual void OnKeyPressOverride(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            OnKeyPressOverride(e);
        }


        [CppExport.Member]
        public virtual void OnMeasureItemOverride(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            OnMeasureItemOverride(e);
        }


        /// <summary>
        /// m is passed by ref, so an override can change the message, including its result, before
        /// the caller sees it.
        /// </summary>
        [CppExport.Member]
        public virtual void WndProcOverride(ref Message m)
        {
            base.WndProc(ref m);
        }

        protected override void WndProc(ref Message m)
        {
            WndProcOverride(ref m);
        }

        public bool C1EditorKeyDownFinishEdit(KeyEventArgs e)
        {
            return C1EditorKeyDownFinishEditImpl(e);
        }

        [CppExport.Member]
        public virtual bool C1EditorKeyDownFinishEditImpl(KeyEventArgs e)
        {
            return false;
        }

        public object C1EditorGetValue()
        {
            return C1EditorGetValueImpl();
        }

        [CppExport.Member]
        public virtual object C1EditorGetValueImpl()
        {
            return null;
        }

        [CppExport.Member]
        public virtual void Fill(UntisMultiColumnDictionaryBase dict)
        {

        }


    }
}
