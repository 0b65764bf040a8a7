/*
 * A drop-down form that wraps an ElementSelectionForm and passes most of its properties and
 * methods straight through to it. Clicking the inner OK button marks the selection as confirmed
 * and closes the drop-down. The PostChanges handler builds an ElementSelectionDropDownFormValues
 * with every element's visibility and stores a clone of it in the owning GpC1DropDownControl's
 * Tag. When the selection was not confirmed, it also restores the index the inner form recorded at
 * start. The OK flag lives on the inner form and is read there by PostChanges, so the two handlers
 * share that state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using C1.Win.C1Input;
using System.Windows.Forms;
using Fenmelor.Forms.Controls.LessonMatrix;
using Fenmelor.Model.Administration;
using Fenmelor.Services;

namespace Fenmelor.Forms.Controls
{
    public class ElementSelectionDropDownForm : DropDownForm
    {
        private IContainer components;

        #region Properties

        public LessonMatrixDataType SelectedType
        {
            get
            {
                return this.elementSelectionForm1.SelectedType;
            }
            set
            {
                this.elementSelectionForm1.SelectedType = value;
            }
        }


        public int SelectedIndex
        {
            get
            {
                return this.elementSelectionForm1.SelectedIndex;
            }
        }

        private bool OKButtonClicked
        {
            get { return elementSelectionForm1.OKButtonClicked; }
            set { elementSelectionForm1.OKButtonClicked = value; }
        }

        /// <summary>
        /// Becomes true only through the OK button handler, and PostChanges sets it back to false
        /// when the inner form's OK flag is not set.
        /// </summary>
        public bool IsSelectionOK
        {
            get;
            protected set;
        }

        public Dictionary<string, ElementSelectionDropDownFormData> Elements
        {
            get { return this.elementSelectionForm1.Elements; }
        }
        #endregion

        #region  Methods

        public ElementSelectionDropDownForm()
        {
            this.InitializeComponent();
            this.BackColor = ColorStore.ThemeBkColor;
            // Both flags start false, so the drop-down begins in an unconfirmed state.
            this.OKButtonClicked = false;
            this.IsSelectionOK = false;
        }

        public void AddElements(string name, IElement[] elements)
        {
            this.elementSelectionForm1.AddElements(name, elements);
        }

        public void AddElements(string name, IElement[] elements, Dictionary<string, bool> visibility)
        {
            this.elementSelectionForm1.AddElements(name, elements, visibility);
        }

        public void ElementSelectionDropDownForm_Load(object sender, EventArgs e)
        {
            this.elementSelectionForm1.ElementSelectionForm_Load(sender, e);
        }

        /// <summary>
        /// The flags are set before CloseDropDown so that any PostChanges handling that follows
        /// sees a confirmed selection.
        /// </summary>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            this.OKButtonClicked = true;
            this.IsSelectionOK = true;

            this.OwnerControl.CloseDropDown(true);
        }

        /// <summary>
        /// Update Label to the number types selected
        /// </summary>
        public void SetLabel()
        {
            this.elementSelectionForm1.SetLabel();
        }

        private void ElementSelectionDropDownForm_PostChanges(object sender, EventArgs e)
        {
            // Return last changes or selected Element
            ElementSelectionDropDownFormValues editorValue;
            // The OK flag picks the constructor argument: false after OK, true otherwise.
            if (this.elementSelectionForm1.OKButtonClicked)
            {
                editorValue = new ElementSelectionDropDownFormValues(false);
            }
            else
            {
                // Without OK, the selection is rolled back to m_iSelectedIndexAtStart and
                // IsSelectionOK is cleared.
                editorValue = new ElementSelectionDropDownFormValues(true);
                this.IsSelectionOK = false;
                this.elementSelectionForm1.SelectedIndex = this.elementSelectionForm1.m_iSelectedIndexAtStart;
            }
            // Each element's visibility is copied into the result under that element's name.
            foreach (KeyValuePair<string, ElementSelectionDropDownFormData> entry in this.elementSelectionForm1.Elements)
            {
                editorValue.Visibilities.Add(entry.Key, entry.Value.Visibility);
            }

            ((GpC1DropDownControl)this.OwnerControl).Tag = editorValue.Clone();
            ((GpC1DropDownControl)this.OwnerControl).Value = new object();

            //Close Dropdown
            this.OwnerControl.CloseDropDown(true);

            // The label is refreshed after closing, and the OK flag is cleared so that the next
            // opening starts unconfirmed.
            this.elementSelectionForm1.SetLabel();
            this.elementSelectionForm1.OKButtonClicked = false;
        }

        /// <summary>
        /// Set the selected list of elements based on the type
        /// </summary>
        public void SetSelectedType(string name)
        {
            this.elementSelectionForm1.SetSelectedType(name);
        }

        /// <summary>
        /// Get the current selected index on the active control
        /// </summary>
        public int GetSelectedIndex()
        {
            return this.elementSelectionForm1.GetSelectedIndex();
        }

        public override string ToString()
        {
            return this.elementSelectionForm1.ToString();
        }

        /// <summary>
        /// Keeps this form the same size as the hosted control whenever the hosted control resizes,
        /// then repaints.
        /// </summary>
        private void ElementSelectionFormSizeChanged(object sender, EventArgs e)
        {
            this.Size = new System.Drawing.Size(this.elementSelectionForm1.Size.Width, this.elementSelectionForm1.Size.Height);
            this.Refresh();
        }
        #endregion

        #region Generated Code

        public ElementSelectionForm elementSelectionForm1;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and only on an explicit dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the inner control's SizeChanged and c1Button1 Click events and this form's
        /// PostChanges event to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.elementSelectionForm1 = new ElementSelectionForm();
            this.SuspendLayout();
            // 
            // elementSelectionForm1
            // 
            this.elementSelectionForm1.Location = new System.Drawing.Point(0, 0);
            this.elementSelectionForm1.Name = "elementSelectionForm1";
            this.elementSelectionForm1.OKButtonClicked = false;
            this.elementSelectionForm1.SelectedType = LessonMatrixDataType.Teachers;
            this.elementSelectionForm1.Size = new System.Drawing.Size(230, 357);
            this.elementSelectionForm1.TabIndex = 0;
            this.elementSelectionForm1.SizeChanged += new System.EventHandler(this.ElementSelectionFormSizeChanged);
            this.elementSelectionForm1.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);

            // 
            // ElementSelectionDropDownForm
            //             
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(231, 359);
            this.Controls.Add(this.elementSelectionForm1);
            this.Name = "ElementSelectionDropDownForm";
            this.Options = (C1.Win.C1Input.DropDownFormOptionsFlags)15;
            this.Text = "ElementSelectionDropDownForm";
            this.PostChanges += new System.EventHandler(this.ElementSelectionDropDownForm_PostChanges);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
