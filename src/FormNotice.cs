/*
 * Shows a fixed-size dialog with a message, a check box and an OK button. OK closes it, and only
 * when the box is ticked it first writes 1 to the NoticeShown value under the current user's
 * TaxaTimbru registry key. The key and value names are public constants so that other code and the
 * tests read and reset the same value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TaxaTimbru
{

    public class FormNotice : System.Windows.Forms.Form
    {
        /// <summary>
        /// Registry.SetValue and GetValue take this full path, root name included, and SetValue
        /// creates the key if it is missing.
        /// </summary>
        public const string REG_KEY = @"HKEY_CURRENT_USER\Software\TaxaTimbru";
        public const string REG_VALUE_NAME = "NoticeShown";

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkNuMaiAfisa;
        private System.Windows.Forms.Button btnOK;
        private System.ComponentModel.Container components = null;

        #region constructor_public_FormNotice

        public FormNotice()
        {
            InitializeComponent();
        }

        #endregion

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The stored 1 makes FormTaxaTimbru_Shown skip this notice at later starts.
            if (chkNuMaiAfisa.Checked)
            {
                // An int is stored as a DWORD, so a later read returns a boxed int 1.
                Microsoft.Win32.Registry.SetValue(REG_KEY, REG_VALUE_NAME, 1);
            }
            // Closing without the tick leaves any value already stored unchanged.
            this.Close();
        }

        #region Dispose_Disposing

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region INITIALIZE COMPONENT

        /// <summary>
        /// AcceptButton lets Enter press OK, and CenterParent centres the dialog over the form that
        /// owns it.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.chkNuMaiAfisa = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 52);
            this.label1.TabIndex = 0;
            this.label1.Text = "Valorile calculate de acest program au caracter informativ. Valoarea timbrului de" +
                " mediu datorat se stabileste de autoritatea competenta.";
            // 
            // chkNuMaiAfisa
            // 
            this.chkNuMaiAfisa.AutoSize = true;
            this.chkNuMaiAfisa.Location = new System.Drawing.Point(12, 75);
            this.chkNuMaiAfisa.Name = "chkNuMaiAfisa";
            this.chkNuMaiAfisa.Size = new System.Drawing.Size(150, 17);
            this.chkNuMaiAfisa.TabIndex = 1;
            this.chkNuMaiAfisa.Text = "Nu mai afisa acest mesaj";
            this.chkNuMaiAfisa.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(297, 71);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormNotice
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 106);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkNuMaiAfisa);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNotice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Atentie";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
