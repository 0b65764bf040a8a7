/*
 * Shows a modal dialog that lists the given lessons and asks the user to pick one of three radio
 * options, exposing the choice through ReturnValue for the caller to read once the dialog closes.
 * The constructor stores the lessons and the room flag, builds the controls, then fills their
 * texts, because InitTexte reads both the stored values and the controls. ReturnValue starts as
 * UnscheduleLessons, matching the radio button that is checked first. After that, only the shared
 * CheckedChanged handler updates it.
 */
using Fenmelor.Forms;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenmelor.Forms
{
    /// <summary>
    /// Each RadioButton raises CheckedChanged both when it loses and when it gains its check, so
    /// this handler acts only on the one that became checked.
    /// </summary>
    [CppExport.Class( true, false, false, false, false, false, false )]
    public class UnscheduleYearlyPeriodsDialog : UntisDialog
    {
        #region Properties

        protected IEnumerable<ITTSchedulingUnit> Lessons
        {
            get;
            set;
        }

        /// <summary>
        /// Decides which text the keep-scheduled option shows.
        /// </summary>
        protected bool CanUnscheduleRoom
        {
            get;
            set;
        }

        [CppExport.Member]
        public enum ReturnValueEnum
        {
            UnscheduleLessons,
            KeepScheduledLessons,
            Cancel
        }

        [CppExport.Member]
        public ReturnValueEnum ReturnValue
        {
            get;
            set;
        }

        #endregion


        #region Constructors

        [CppExport.Member]
        public UnscheduleYearlyPeriodsDialog( IEnumerable<ITTSchedulingUnit> lessons, bool bCanUnscheduleRoom ) :
            base()
        {
            // These must be set before InitTexte, which reads both.
            Lessons = lessons;
            CanUnscheduleRoom = bCanUnscheduleRoom;
            InitializeComponent();
            InitTexte();
            // Turns off the inherited cancel button before PlaceOkCancelButtons arranges the
            // buttons, so the radio option serves as the cancel path.
            CancelButtonVisible = false;
            PlaceOkCancelButtons();
            StartPosition = FormStartPosition.CenterParent;
            ReturnValue = ReturnValueEnum.UnscheduleLessons;
            // Checked before the handlers are attached, so no event fires here and ReturnValue
            // keeps the value set just above.
            unschedLessonsButton1.Checked = true;
            unschedLessonsButton1.CheckedChanged += RadioButtons_CheckedChanged;
            keepSchedLessonsButton1.CheckedChanged += RadioButtons_CheckedChanged;
            cancelButton1.CheckedChanged += RadioButtons_CheckedChanged;
        }

        protected void InitTexte()
        {
            this.Text = LingNet.Instance.Txt( 19956, 3 );
            jstText.Text = LingNet.Instance.Txt( 19956, 1 );
            // Builds one comma-separated line from every lesson; an empty sequence gives an empty
            // label.
            textLessons.Text = string.Join( ", ", Lessons.Select( lesson => GetLessonText( lesson ) ).ToArray() );
            groupBox1.Text = LingNet.Instance.Txt( 19956, 4 );
            unschedLessonsButton1.Text = LingNet.Instance.Txt( 19956, 5 );
            if ( CanUnscheduleRoom )
            {
                keepSchedLessonsButton1.Text = LingNet.Instance.Txt( 19956, 6 );
            }
            else
            {
                keepSchedLessonsButton1.Text = LingNet.Instance.Txt( 19956, 8 );
            }
            cancelButton1.Text = LingNet.Instance.Txt( 9001 );
        }

        /// <summary>
        /// Formats a lesson as its id followed by classes, subject and teachers, e.g. id 12 with
        /// classes 1a and 1b, subject M and teacher X gives "12 (1a, 1b, M, X)". Items that are not
        /// IElement join as empty entries.
        /// </summary>
        protected string GetLessonText( ITTSchedulingUnit lesson )
        {
            var lessonClasses = lesson.GetLessonClasses();
            var lessonTeachers = lesson.GetLessonTeachers();
            var lessonSubjects = lesson.GetLessonSubjects();
            string classesText = string.Join( ", ", lessonClasses.Select( aClass => ( aClass as IElement )?.Name ).ToArray() );
            string teachersText = string.Join( ", ", lessonTeachers.Select( aTeacher => ( aTeacher as IElement )?.Name ).ToArray() );
            string subjectText = string.Join( ", ", lessonSubjects.Select( aSubject => ( aSubject as IElement )?.Name ).ToArray() );
            return lesson.Id.ToString() + " (" + classesText + ", " + subjectText + ", " + teachersText + ")";
        }

        #endregion


        #region Event Handlers

        /// <summary>
        /// Any checked radio other than the first two maps to Cancel.
        /// </summary>
        private void RadioButtons_CheckedChanged( object sender, EventArgs e )
        {
            RadioButton rb = sender as RadioButton;
            if ( rb == null ) return;
            if ( !rb.Checked ) return;
            if ( rb == unschedLessonsButton1 )
            {
                ReturnValue = ReturnValueEnum.UnscheduleLessons;
            }
            else if ( rb == keepSchedLessonsButton1 )
            {
                ReturnValue = ReturnValueEnum.KeepScheduledLessons;
            }
            else
            {
                ReturnValue = ReturnValueEnum.Cancel;
            }
        }

        #endregion


        #region Component Designer Code (unsafe because the code is heavily cross linked; also never edit the code inside region by hand)

#pragma warning disable 109
        /// <summary>
        /// Releases designer-owned components before the base dialog cleans up.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Each SetChildIndex to 0 moves that control to the front, so the inherited OK and
        /// Abbrechen buttons, moved last, end up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.jstText = new System.Windows.Forms.Label();
            this.textLessons = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cancelButton1 = new System.Windows.Forms.RadioButton();
            this.unschedLessonsButton1 = new System.Windows.Forms.RadioButton();
            this.keepSchedLessonsButton1 = new System.Windows.Forms.RadioButton();
            ( (System.ComponentModel.ISupportInitialize)( this.Button_Abbrechen ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Button_OK ) ).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // jstText
            // 
            this.jstText.AutoSize = true;
            this.jstText.Location = new System.Drawing.Point( 28, 23 );
            this.jstText.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.jstText.Name = "jstText";
            this.jstText.Size = new System.Drawing.Size( 121, 13 );
            this.jstText.TabIndex = 0;
            this.jstText.Text = "$Folgende Unterrichte...";
            // 
            // textLessons
            // 
            this.textLessons.AutoEllipsis = true;
            this.textLessons.Location = new System.Drawing.Point( 28, 51 );
            this.textLessons.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.textLessons.Name = "textLessons";
            this.textLessons.Size = new System.Drawing.Size( 393, 63 );
            this.textLessons.TabIndex = 1;
            this.textLessons.Text = "$Unterricht1, Unterricht2, ...";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.keepSchedLessonsButton1 );
            this.groupBox1.Controls.Add( this.cancelButton1 );
            this.groupBox1.Controls.Add( this.unschedLessonsButton1 );
            this.groupBox1.Location = new System.Drawing.Point( 30, 116 );
            this.groupBox1.Margin = new System.Windows.Forms.Padding( 2 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding( 2 );
            this.groupBox1.Size = new System.Drawing.Size( 391, 100 );
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "$Was möchten Sie tun";
            // 
            // cancelButton1
            // 
            this.cancelButton1.AutoSize = true;
            this.cancelButton1.Location = new System.Drawing.Point( 5, 72 );
            this.cancelButton1.Margin = new System.Windows.Forms.Padding( 2 );
            this.cancelButton1.Name = "cancelButton1";
            this.cancelButton1.Size = new System.Drawing.Size( 83, 17 );
            this.cancelButton1.TabIndex = 2;
            this.cancelButton1.TabStop = true;
            this.cancelButton1.Text = "$Abbrechen";
            this.cancelButton1.UseVisualStyleBackColor = true;
            // 
            // unschedLessonsButton1
            // 
            this.unschedLessonsButton1.AutoSize = true;
            this.unschedLessonsButton1.Location = new System.Drawing.Point( 5, 27 );
            this.unschedLessonsButton1.Margin = new System.Windows.Forms.Padding( 2 );
            this.unschedLessonsButton1.Name = "unschedLessonsButton1";
            this.unschedLessonsButton1.Size = new System.Drawing.Size( 133, 17 );
            this.unschedLessonsButton1.TabIndex = 0;
            this.unschedLessonsButton1.TabStop = true;
            this.unschedLessonsButton1.Text = "$Unterrichte entplanen";
            this.unschedLessonsButton1.UseVisualStyleBackColor = true;
            // 
            // keepSchedLessonsButton1
            // 
            this.keepSchedLessonsButton1.AutoSize = true;
            this.keepSchedLessonsButton1.Location = new System.Drawing.Point( 5, 49 );
            this.keepSchedLessonsButton1.Margin = new System.Windows.Forms.Padding( 2 );
            this.keepSchedLessonsButton1.Name = "keepSchedLessonsButton1";
            this.keepSchedLessonsButton1.Size = new System.Drawing.Size( 143, 17 );
            this.keepSchedLessonsButton1.TabIndex = 3;
            this.keepSchedLessonsButton1.TabStop = true;
            this.keepSchedLessonsButton1.Text = "$Verplanung beibehalten";
            this.keepSchedLessonsButton1.UseVisualStyleBackColor = true;
            // 
            // UnscheduleYearlyPeriodsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 454, 251 );
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.textLessons );
            this.Controls.Add( this.jstText );
            this.Margin = new System.Windows.Forms.Padding( 2 );
            this.Name = "UnscheduleYearlyPeriodsDialog";
            this.Text = "$UnscheduleYearlyPeriodsDialog";
            this.Controls.SetChildIndex( this.jstText, 0 );
            this.Controls.SetChildIndex( this.textLessons, 0 );
            this.Controls.SetChildIndex( this.groupBox1, 0 );
            this.Controls.SetChildIndex( this.Button_OK, 0 );
            this.Controls.SetChildIndex( this.Button_Abbrechen, 0 );
            ( (System.ComponentModel.ISupportInitialize)( this.Button_Abbrechen ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Button_OK ) ).EndInit();
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Stays null unless components are added; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label jstText;
        private Label textLessons;
        private GroupBox groupBox1;
        private RadioButton cancelButton1;
        private RadioButton unschedLessonsButton1;
        private RadioButton keepSchedLessonsButton1;
    }
}
