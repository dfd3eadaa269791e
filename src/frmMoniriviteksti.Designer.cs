using System.Windows.Forms;

using WELVIZO.Properties;

namespace WELVIZO
{
    partial class frmMoniriviteksti
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox edtTeksti;
        private System.Windows.Forms.Button btnOK;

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
            this.edtTeksti = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // edtTeksti
            // 
            this.edtTeksti.Location = new System.Drawing.Point(12, 12);
            this.edtTeksti.Multiline = true;
            this.edtTeksti.Name = "edtTeksti";
            this.edtTeksti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtTeksti.Size = new System.Drawing.Size(769, 515);
            this.edtTeksti.TabIndex = 0;
            this.edtTeksti.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(666, 533);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(115, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "K:globalButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmMoniriviteksti
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 568);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.edtTeksti);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMoniriviteksti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:globalText";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
