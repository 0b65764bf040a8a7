/*
 * A dialog for one matrix cell: the row and column elements are fixed, and the third element and
 * the number of periods are entered. An existing lesson preselects the first list element that is
 * its teacher, its subject or one of its classes, and fills in the yearly or weekly periods. After
 * the dialog closes, Class, Teacher and Subject each take the first match of their type from the
 * chosen element, then the row element, then the column element.
 */
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
    /// <summary>
    /// Enters or changes the lesson of a matrix cell: the cell's row and column elements are fixed,
    /// the third element is chosen from the list, with the weekly or yearly periods. A given lesson
    /// fills the dialog with its element and periods.
    /// </summary>
    public class LessonMatrixInputDialog : Form
    {
        /// <summary>
        /// Kept only as fallbacks for Find, after the chosen element.
        /// </summary>
        private readonly IElement m_rowElement;
        private readonly IElement m_columnElement;
        private readonly System.Windows.Forms.ComboBox m_comboElement = new System.Windows.Forms.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        /// <summary>
        /// Allows one decimal place from 0 to 9999, and setting a Value outside that range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private readonly NumericUpDown m_numericPeriods = new NumericUpDown { DecimalPlaces = 1, Maximum = 9999, Width = 80 };
        private readonly CheckBox m_checkYearly = new CheckBox { AutoSize = true };

        public LessonMatrixInputDialog(IElement rowElement, IElement columnElement, IElement[] elements, ITTLesson lesson)
        {
            m_rowElement = rowElement;
            m_columnElement = columnElement;

            // A null row or column element adds an empty name, so a missing row element gives a
            // title such as " / Column".
            Text = rowElement?.Name + " / " + columnElement?.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;

            m_comboElement.DisplayMember = "Name";
            // A null array gives an empty list, and the items are shown by their Name property.
            m_comboElement.Items.AddRange((elements ?? new IElement[0]).Cast<object>().ToArray());
            m_checkYearly.Text = LingNet.Instance.Txt(200062, 1);

            if (lesson != null)
            {
                // e as ITTClass is null for elements that are not classes. If nothing matches,
                // SelectedItem becomes null and the list shows no selection.
                m_comboElement.SelectedItem = elements?.FirstOrDefault(e => e != null && (e.Equals(lesson.Teacher) || e.Equals(lesson.Subject) || lesson.Classes.Contains(e as ITTClass)));
                m_checkYearly.Checked = lesson.SchedulingUnit.PeriodDistribution == PeriodDistributionType.YearlyPeriods;
                // The checkbox is set first because it chooses which count is shown. A yearly
                // lesson with 38 yearly periods shows 38 with the box checked; otherwise its
                // weekly count, such as 2, is shown.
                m_numericPeriods.Value = m_checkYearly.Checked ? lesson.SchedulingUnit.YearlyPeriods : lesson.SchedulingUnit.WeeklyPeriods;
            }
            else if (m_comboElement.Items.Count > 0)
            {
                // Without a lesson, the first element is preselected. With an empty list nothing
                // is selected, and SelectedElement stays null.
                m_comboElement.SelectedIndex = 0;
            }

            // The buttons' DialogResult closes a modal dialog with OK or Cancel, and AcceptButton
            // and CancelButton below bind them to Enter and Escape.
            var okButton = new GpButton { Text = LingNet.Instance.Txt(9002), DialogResult = DialogResult.OK };
            var cancelButton = new GpButton { Text = LingNet.Instance.Txt(9001), DialogResult = DialogResult.Cancel };
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            var periods = new FlowLayoutPanel { AutoSize = true };
            periods.Controls.AddRange(new Control[] { new Label { Text = LingNet.Instance.Txt(73081, 2), AutoSize = true }, m_numericPeriods, m_checkYearly });
            var buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.AddRange(new Control[] { okButton, cancelButton });
            layout.Controls.AddRange(new Control[] { m_comboElement, periods, buttons });
            Controls.Add(layout);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(360, 130);
        }

        /// <summary>
        /// The element chosen from the list.
        /// </summary>
        public IElement SelectedElement => m_comboElement.SelectedItem as IElement;

        /// <summary>
        /// The number as entered; YearlyLesson tells whether it counts yearly or weekly periods.
        /// </summary>
        public decimal Periods => m_numericPeriods.Value;

        public bool YearlyLesson => m_checkYearly.Checked;

        public ITTClass Class => Find<ITTClass>();
        public ITTTeacher Teacher => Find<ITTTeacher>();
        public ITTSubject Subject => Find<ITTSubject>();

        /// <summary>
        /// Returns the first of the chosen, row and column elements that is a T, or null if none
        /// is. With a teacher row, a class column and a chosen subject, each property gets a
        /// different element; if a class is chosen and the column is also a class, Class returns
        /// the chosen one.
        /// </summary>
        private T Find<T>() where T : class
        {
            return (SelectedElement as T) ?? (m_rowElement as T) ?? (m_columnElement as T);
        }
    }
}
