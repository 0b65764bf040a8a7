/*
 * Builds a selection dialog at run time: each AddElementSelection call adds one labelled
 * CooleComboBox row, fed by an item provider and registered in _combos under a caller-chosen
 * identifier. Rows are stacked top to bottom, the dialog grows by one row height per call, and the
 * OK/Cancel buttons are placed again afterwards. Callers then set or read the chosen elements by
 * the same identifier; an unknown identifier is ignored on set and yields null on read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Model.Administration;
using Fenmelor.Forms.Controls;


namespace Fenmelor.Forms
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class DynamicSelectionDialog : UntisDialog
    {
        #region Fields
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Maps each identifier to its combo; the key is the combo's Name, and the dictionary's
        /// Count drives the vertical position of each new row.
        /// </summary>
        protected System.Collections.Generic.Dictionary<String, CooleComboBox> _combos = new System.Collections.Generic.Dictionary<String, CooleComboBox>();
        protected System.Collections.Generic.HashSet<IComboBoxItemProvider> _itemProviders = new System.Collections.Generic.HashSet<IComboBoxItemProvider>();
        #endregion Fields

        #region Constructor
        public DynamicSelectionDialog()
        {
            this.InitializeComponent();
            // Size is a value type, so it is copied, changed and assigned back; only the width is
            // scaled.
            var s = this.Size;
            s.Width = ScalingFactor.Scale(this.Size.Width);
            this.Size = s;
        }

        [CppExport.Member]
        public void AddElementSelection(String ComboIdentifier, String Label, IComboBoxItemProvider itemProvider, Fenmelor.Forms.Controls.ComboBox.SelectionMode selectionMode)
        {
            CooleComboBox Box = null;
            // A repeated identifier makes Dictionary.Add in AddControl throw before anything is
            // added to the form or to _itemProviders.
            AddNewCombobox(selectionMode, ComboIdentifier, ref Box);
            Box.SetItemProvider(itemProvider);
            GpStatic Lbl = AddNewLabel(Label);
            AddControl(Box, Lbl);
            this._itemProviders.Add(itemProvider);
        }

        protected GpStatic AddNewLabel(String Label)
        {
            GpStatic Lbl = new GpStatic();
            Lbl.Name = Label;
            Lbl.Text = Label;
            return Lbl;
        }

        protected void AddNewCombobox(Fenmelor.Forms.Controls.ComboBox.SelectionMode selectionMode, String ComboIdentifier, ref CooleComboBox Box)
        {
            Box = new CooleComboBox();
            Box.Name = ComboIdentifier;
            Box.SelectionMode = selectionMode;
        }

        public void SetSelectedElements(String ComboIdentifier, IEnumerable<IElement> selectedElems)
        {
            CooleComboBox combo = this.GetCombo(ComboIdentifier);
            if (combo == null)
            {
                return;
            }
            combo.SetSelectedItemsByOriginals(selectedElems, false);
        }

        [CppExport.Member]
        public void SetSelectedElement(String ComboIdentifier, IElement selectedElem)
        {
            // A single element, even null, is wrapped in a one-item list and passed on unchanged.
            List<IElement> list = new List<IElement>();
            list.Add(selectedElem);
            this.SetSelectedElements(ComboIdentifier, list);
        }


        [CppExport.Member]
        public IEnumerable<IElement> GetSelectedElements(String ComboIdentifier)
        {
            CooleComboBox combo = this.GetCombo(ComboIdentifier);
            if (combo == null)
            {
                return null;
            }
           
            // The projection is deferred: GetOrigin and the cast to IElement run only when the
            // result is enumerated, and an origin that is not an IElement throws
            // InvalidCastException at that point.
            return combo.Controller.SelectedItems.Select(item => item.GetOrigin()).Cast<IElement>();

        }

        [CppExport.Member]
        public IElement GetSelectedElement(String ComboIdentifier)
        {
            var Elements = GetSelectedElements(ComboIdentifier);
            // Count() and First() each enumerate the deferred query, so the projection runs twice;
            // an empty selection returns null just like an unknown identifier.
            if (Elements == null || Elements.Count() <= 0)
            {
                return null;
            }
            return Elements.First(); ;
        }


        protected CooleComboBox GetCombo(String ComboIdentifier)
        {
            CooleComboBox Box = null;
            // TryGetValue leaves Box null when the identifier is not registered.
            _combos.TryGetValue(ComboIdentifier, out Box);
            return Box;
        }

        /// <summary>
        /// Adds a Control of CooleComboBox- Type and positions it in a new line of the dialog
        /// </summary>
        protected void AddControl(CooleComboBox Box, GpStatic Lbl)
        {

            _combos.Add(Box.Name, Box);
            this.SuspendLayout();
            // The count already includes this box, so rows are zero-based: the first row sits at
            // Scale(5) and, for a box 21 pixels high, the third at Scale(5) + 2 * 21 = Scale(5) +
            // 42.
            int countAlreadyPlacedControls = this._combos.Count;
            // Height is read before Box.Size is assigned below, so row spacing and dialog growth
            // use the new box's initial height.
            int heightOfControl = Box.Height;
            int y_Position = ScalingFactor.Scale(5) + (countAlreadyPlacedControls - 1) * heightOfControl;

            Box.ArrowKeyOpensForm = true;
            Box.ComboBoxText = "";
            Box.DefaultLabelVisible = true;
            Box.DisplayNameOption = DisplayName.ShortName;
            Box.DisposeFormOnFinishEdit = false;
            Box.InternalText = "";
            Box.Location = new System.Drawing.Point(ScalingFactor.Scale(197), y_Position);
            Box.MinSelectCountDisplayCross = 1;
            Box.PictureBoxCrossEnabled = true;
            Box.PictureBoxEnabled = true;
            Box.PictureBoxSpyglassEnabled = true;
            Box.ReturnDisplayNameForGrid = false;
            Box.Size = new System.Drawing.Size(ScalingFactor.Scale(189), ScalingFactor.Scale(21));
            Box.TabIndex = 12;

            Lbl.bIsDragable = false;
            Lbl.iMouseDownPosX = 0;
            Lbl.iMouseDownPosY = 0;
            Lbl.Location = new System.Drawing.Point(ScalingFactor.Scale(10), y_Position);
            Lbl.Size = new System.Drawing.Size(ScalingFactor.Scale(181), ScalingFactor.Scale(18));
            Lbl.TabIndex = 11;
            

            this.Controls.Add(Box);
            this.Controls.Add(Lbl);
            this.ResumeLayout(false);
            // The dialog grows by one row height per added row, then the OK/Cancel buttons are
            // repositioned for the new size.
            var s = this.Size;
            s.Height = this.Size.Height + heightOfControl;
            this.Size = s;
            base.PlaceOkCancelButtons();
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// For the Designer only
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DynamicSelectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 57);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DynamicElementSelectionDialog";
            this.Text = "ElementSelectionDialog";
            this.ResumeLayout(false);
        }
        #endregion

        #endregion Constructor
    }
}
