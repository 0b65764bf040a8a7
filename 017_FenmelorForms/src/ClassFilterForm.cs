/*
 * A dialog that wraps ClassFilterControl with OK and Cancel buttons and a checkbox for importing
 * only students whose class is entered and valid. It passes through the control's selection and
 * the checkbox state.
 */
using CppExport;
using Fenmelor.Lingua;
using System.Collections.Generic;
using System.Windows.Forms;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms
{
    [Class(true)]
    public partial class ClassFilterForm : UntisDialog
    {
        [Member]
        public IEnumerable<ITTClass> SelectedClasses
        {
            get { return classFilterControl1.SelectedClasses; }
        }

        [Member]
        public bool ImportStudentsWithValidClassesOnly
        {
            get { return validClassOnly.Checked; }
            set
            {
                if (validClassOnly.Checked != value)
                {
                    validClassOnly.Checked = value;
                }
            }
        }

        [Member]
        public ClassFilterForm(IEnumerable<ITTClass> classes, bool allElements)
        {
            InitializeComponent();
            PlaceOkCancelButtons();

            // AllElements has to be set before Classes, because the Classes setter builds the item
            // list and reads AllElements while doing so.
            classFilterControl1.AllElements = allElements;
            classFilterControl1.Classes = classes;
            this.Text = LingNet.Instance.Txt(1051, 2/* Klasse */);
            validClassOnly.Text = LingNet.Instance.GetText("WU_IMPORT_STUDENTS_ONLY_WITH_VALID_CLASS");
        }
    }
}
