/*
 * Shows five check boxes for lesson-view print options, stacked top to bottom in an auto-sizing
 * FlowLayoutPanel. The boxes are public fields, so the owning code reads and sets their Checked
 * state directly, and this control raises no events of its own. The constructor replaces the
 * designer's English captions with localized text.
 */
namespace Fenmelor.Forms.Controls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using Fenmelor.Lingua;

    /// <summary>
    /// A <see cref="UserControl" /> containing the select boxes for the lesson view configuration in the print settings. 
    /// </summary>
    public class PrintSettingsLessonView : UserControl
    {
        /// <summary>
        /// The components.
        /// </summary>
        private IContainer components;
        
        /// <summary>
        /// The vertical layout.
        /// </summary>
        private FlowLayoutPanel VerticalLayout;

        /// <summary>
        /// Enable the balance lines.
        /// </summary>
        public CheckBox EnableYearlyBalanceLine;

        /// <summary>
        /// Enable the balance line for the current term.
        /// </summary>
        public CheckBox EnableActiveTermBalanceLine;

        /// <summary>
        /// Enable the lessons of the element
        /// </summary>
        public CheckBox EnableLessonsOfElement;

        /// <summary>
        /// The enable merge lessons.
        /// </summary>
        public CheckBox EnableMergeLessons;

        /// <summary>
        /// The enable reductions.
        /// </summary>
        public CheckBox EnableReductions;

        /// <summary>
        /// Initializes a new instance of the <see cref="PrintSettingsLessonView"/> class.
        /// </summary>
        public PrintSettingsLessonView()
        {
            // The localized captions must come after InitializeComponent, which creates the boxes
            // and writes the English placeholder texts. Because AutoSize is on, each box then
            // resizes to fit its new caption.
            this.InitializeComponent();
            //
            // localization
            //  
            this.EnableYearlyBalanceLine.Text = LingNet.Instance.GetText("PRINT_BALANCE_LINE_YEARLY_AVERAGE");
            // The first caption is looked up by a string key and the other four by numeric pairs,
            // all from the same LingNet instance.
            this.EnableActiveTermBalanceLine.Text = LingNet.Instance.Txt(11306, 6);
            this.EnableLessonsOfElement.Text = LingNet.Instance.Txt(61632, 1);
            this.EnableMergeLessons.Text = LingNet.Instance.Txt(10293, 1);
            this.EnableReductions.Text = LingNet.Instance.Txt(23400, 2);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call. The panel and check
            // boxes are released by base.Dispose through the Controls collection.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.VerticalLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.EnableYearlyBalanceLine = new System.Windows.Forms.CheckBox();
            this.EnableActiveTermBalanceLine = new System.Windows.Forms.CheckBox();
            this.EnableLessonsOfElement = new System.Windows.Forms.CheckBox();
            this.EnableMergeLessons = new System.Windows.Forms.CheckBox();
            this.EnableReductions = new System.Windows.Forms.CheckBox();
            this.VerticalLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // VerticalLayout
            // 
            this.VerticalLayout.AutoSize = true;
            this.VerticalLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VerticalLayout.Controls.Add(this.EnableYearlyBalanceLine);
            this.VerticalLayout.Controls.Add(this.EnableActiveTermBalanceLine);
            this.VerticalLayout.Controls.Add(this.EnableLessonsOfElement);
            this.VerticalLayout.Controls.Add(this.EnableMergeLessons);
            this.VerticalLayout.Controls.Add(this.EnableReductions);
            this.VerticalLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VerticalLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.VerticalLayout.Location = new System.Drawing.Point(0, 0);
            this.VerticalLayout.Margin = new System.Windows.Forms.Padding(0);
            this.VerticalLayout.Name = "VerticalLayout";
            this.VerticalLayout.Padding = new System.Windows.Forms.Padding(3);
            this.VerticalLayout.Size = new System.Drawing.Size(228, 91);
            this.VerticalLayout.TabIndex = 0;
            this.VerticalLayout.WrapContents = false;
            // 
            // EnableYearlyBalanceLine
            // 
            this.EnableYearlyBalanceLine.AutoSize = true;
            this.EnableYearlyBalanceLine.Location = new System.Drawing.Point(3, 3);
            this.EnableYearlyBalanceLine.Margin = new System.Windows.Forms.Padding(0);
            this.EnableYearlyBalanceLine.Name = "EnableYearlyBalanceLine";
            this.EnableYearlyBalanceLine.Size = new System.Drawing.Size(222, 17);
            this.EnableYearlyBalanceLine.TabIndex = 0;
            this.EnableYearlyBalanceLine.Text = "Balance line (actual - target) annual mean";
            this.EnableYearlyBalanceLine.UseVisualStyleBackColor = true;
            // 
            // EnableActiveTermBalanceLine
            // 
            this.EnableActiveTermBalanceLine.AutoSize = true;
            this.EnableActiveTermBalanceLine.Location = new System.Drawing.Point(3, 20);
            this.EnableActiveTermBalanceLine.Margin = new System.Windows.Forms.Padding(0);
            this.EnableActiveTermBalanceLine.Name = "EnableActiveTermBalanceLine";
            this.EnableActiveTermBalanceLine.Size = new System.Drawing.Size(213, 17);
            this.EnableActiveTermBalanceLine.TabIndex = 4;
            this.EnableActiveTermBalanceLine.Text = "Balance line (actual - target) active term";
            this.EnableActiveTermBalanceLine.UseVisualStyleBackColor = true;
            // 
            // EnableLessonsOfElement
            // 
            this.EnableLessonsOfElement.AutoSize = true;
            this.EnableLessonsOfElement.Location = new System.Drawing.Point(3, 37);
            this.EnableLessonsOfElement.Margin = new System.Windows.Forms.Padding(0);
            this.EnableLessonsOfElement.Name = "EnableLessonsOfElement";
            this.EnableLessonsOfElement.Size = new System.Drawing.Size(135, 17);
            this.EnableLessonsOfElement.TabIndex = 5;
            this.EnableLessonsOfElement.Text = "Lessons of the element";
            this.EnableLessonsOfElement.UseVisualStyleBackColor = true;
            // 
            // EnableMergeLessons
            // 
            this.EnableMergeLessons.AutoSize = true;
            this.EnableMergeLessons.Location = new System.Drawing.Point(3, 54);
            this.EnableMergeLessons.Margin = new System.Windows.Forms.Padding(0);
            this.EnableMergeLessons.Name = "EnableMergeLessons";
            this.EnableMergeLessons.Size = new System.Drawing.Size(94, 17);
            this.EnableMergeLessons.TabIndex = 7;
            this.EnableMergeLessons.Text = "Merge lessons";
            this.EnableMergeLessons.UseVisualStyleBackColor = true;
            // 
            // EnableReductions
            // 
            this.EnableReductions.AutoSize = true;
            this.EnableReductions.Location = new System.Drawing.Point(3, 71);
            this.EnableReductions.Margin = new System.Windows.Forms.Padding(0);
            this.EnableReductions.Name = "EnableReductions";
            this.EnableReductions.Size = new System.Drawing.Size(80, 17);
            this.EnableReductions.TabIndex = 6;
            this.EnableReductions.Text = "Reductions";
            this.EnableReductions.UseVisualStyleBackColor = true;
            // 
            // PrintSettingsLessonView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.VerticalLayout);
            this.Name = "PrintSettingsLessonView";
            this.Size = new System.Drawing.Size(228, 91);
            this.VerticalLayout.ResumeLayout(false);
            this.VerticalLayout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
