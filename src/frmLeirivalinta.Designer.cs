using System.Drawing;
using System.Windows.Forms;

using WELVIZO.Properties;

namespace WELVIZO
{
    partial class frmLeirivalinta
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox imgKartta;
        private System.Windows.Forms.PictureBox imgKarttamerkki;
        private System.Windows.Forms.Button btnSulje;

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
            this.imgKartta = new System.Windows.Forms.PictureBox();
            this.imgKarttamerkki = new System.Windows.Forms.PictureBox();
            this.btnSulje = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgKartta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKarttamerkki)).BeginInit();
            this.SuspendLayout();
            // 
            // imgKartta
            // 
            this.imgKartta.Location = new System.Drawing.Point(0, 0);
            this.imgKartta.Name = "imgKartta";
            this.imgKartta.Size = new System.Drawing.Size(50, 50);
            this.imgKartta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgKartta.TabIndex = 16;
            this.imgKartta.TabStop = false;
            // 
            // imgKarttamerkki
            // 
            this.imgKarttamerkki.BackColor = Color.Lime;
            this.imgKarttamerkki.Location = new System.Drawing.Point(135, 123);
            this.imgKarttamerkki.Name = "imgKarttamerkki";
            this.imgKarttamerkki.Size = new System.Drawing.Size(14, 14);
            this.imgKarttamerkki.TabIndex = 17;
            this.imgKarttamerkki.TabStop = false;
            this.imgKarttamerkki.Visible = false;
            // 
            // btnSulje
            // 
            this.btnSulje.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSulje.Location = new System.Drawing.Point(166, 226);
            this.btnSulje.Name = "btnSulje";
            this.btnSulje.Size = new System.Drawing.Size(106, 23);
            this.btnSulje.TabIndex = 18;
            this.btnSulje.Text = "K:globalButtonClose";
            this.btnSulje.UseVisualStyleBackColor = true;
            this.btnSulje.Visible = false;
            // 
            // frmLeirivalinta
            // 
            this.AcceptButton = this.btnSulje;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnSulje;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.btnSulje);
            this.Controls.Add(this.imgKarttamerkki);
            this.Controls.Add(this.imgKartta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLeirivalinta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:messageSelectCamp";
            ((System.ComponentModel.ISupportInitialize)(this.imgKartta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKarttamerkki)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
