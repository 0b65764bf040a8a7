using Fenmelor.Forms.Controls;

namespace Fenmelor.Forms {
    partial class UntisDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected Fenmelor.Forms.Controls.GpButton Button_Abbrechen;
        protected Fenmelor.Forms.Controls.GpButton Button_OK;



        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            Button_Abbrechen = new Fenmelor.Forms.Controls.GpButton();
            Button_OK = new Fenmelor.Forms.Controls.GpButton();
            SuspendLayout();
            // 
            // Button_Abbrechen
            // 
            Button_Abbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Button_Abbrechen.Location = new System.Drawing.Point(168, 228);
            Button_Abbrechen.Name = "Button_Abbrechen";
            Button_Abbrechen.Size = new System.Drawing.Size(75, 23);
            Button_Abbrechen.TabIndex = 5;
            Button_Abbrechen.Text = "Abbrechen";
            // 
            // Button_OK
            // 
            Button_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            Button_OK.Location = new System.Drawing.Point(87, 228);
            Button_OK.Name = "Button_OK";
            Button_OK.Size = new System.Drawing.Size(75, 23);
            Button_OK.TabIndex = 4;
            Button_OK.Text = "OK";
            // 
            // UntisDialog
            // 
            AcceptButton = Button_OK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Button_Abbrechen;
            ClientSize = new System.Drawing.Size(331, 263);
            Controls.Add(Button_Abbrechen);
            Controls.Add(Button_OK);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UntisDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "$Title";
            ResumeLayout(false);
        }

        #endregion
    }
}
