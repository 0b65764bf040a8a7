namespace Fenmelor.Forms.DebugTools
{
    partial class UntisSettingsEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UntisSettingsEditorForm));
            this.settingsTree = new System.Windows.Forms.TreeView();
            this.settingsSelectionCombo = new Fenmelor.Forms.Controls.ComboBox.CooleComboBox();
            this.treeIcons = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // settingsTree
            // 
            this.settingsTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsTree.Location = new System.Drawing.Point(12, 62);
            this.settingsTree.Name = "settingsTree";
            this.settingsTree.Size = new System.Drawing.Size(919, 1021);
            this.settingsTree.TabIndex = 0;
            // 
            // settingsSelectionCombo
            // 
            this.settingsSelectionCombo.ArrowKeyOpensForm = true;
            this.settingsSelectionCombo.AutoSelectBestMatch = true;
            this.settingsSelectionCombo.ComboBoxText = "";
            this.settingsSelectionCombo.DefaultLabelVisible = true;
            this.settingsSelectionCombo.DisplayNameOption = Fenmelor.Forms.Controls.ComboBox.DisplayName.ShortName;
            this.settingsSelectionCombo.DisposeFormOnFinishEdit = false;
            this.settingsSelectionCombo.EditSelLength = 0;
            this.settingsSelectionCombo.EditSelStart = 0;
            this.settingsSelectionCombo.InternalText = "";
            this.settingsSelectionCombo.Location = new System.Drawing.Point(13, 14);
            this.settingsSelectionCombo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.settingsSelectionCombo.MinSelectCountDisplayCross = 1;
            this.settingsSelectionCombo.Name = "settingsSelectionCombo";
            this.settingsSelectionCombo.PictureBoxCrossEnabled = true;
            this.settingsSelectionCombo.PictureBoxEnabled = true;
            this.settingsSelectionCombo.PictureBoxSpyglassEnabled = true;
            this.settingsSelectionCombo.ReturnDisplayNameForGrid = false;
            this.settingsSelectionCombo.SelectionLogic = Fenmelor.Forms.Controls.ComboBox.MultiSelectionLogic.And;
            this.settingsSelectionCombo.SelectionMode = Fenmelor.Forms.Controls.ComboBox.SelectionMode.Multiple;
            this.settingsSelectionCombo.Size = new System.Drawing.Size(309, 40);
            this.settingsSelectionCombo.TabIndex = 1;
            // 
            // treeIcons
            // 
            this.treeIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeIcons.ImageStream")));
            this.treeIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.treeIcons.Images.SetKeyName(0, "folder.png");
            this.treeIcons.Images.SetKeyName(1, "gear.png");
            // 
            // UntisSettingsEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 1095);
            this.Controls.Add(this.settingsSelectionCombo);
            this.Controls.Add(this.settingsTree);
            this.Name = "UntisSettingsEditorForm";
            this.Text = "UntisSettingsEditorForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView settingsTree;
        private Controls.ComboBox.CooleComboBox settingsSelectionCombo;
        private System.Windows.Forms.ImageList treeIcons;
    }
}
