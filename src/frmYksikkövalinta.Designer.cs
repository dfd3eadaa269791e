using System;
using System.Windows.Forms;

namespace WELVIZO
{
    partial class frmYksikkövalinta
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
            this.label1 = new System.Windows.Forms.Label();
            this.edtHaku = new System.Windows.Forms.TextBox();
            this.lstYksiköt = new System.Windows.Forms.Panel();
            this.btnSulje = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "K:global.Search";
            // 
            // edtHaku
            // 
            this.edtHaku.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtHaku.Location = new System.Drawing.Point(100, 12);
            this.edtHaku.Name = "edtHaku";
            this.edtHaku.Size = new System.Drawing.Size(212, 20);
            this.edtHaku.TabIndex = 1;
            this.edtHaku.TextChanged += new System.EventHandler(this.edtHaku_TextChanged);
            // 
            // lstYksiköt
            // 
            this.lstYksiköt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstYksiköt.AutoScroll = true;
            this.lstYksiköt.BackColor = System.Drawing.Color.White;
            this.lstYksiköt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstYksiköt.Location = new System.Drawing.Point(12, 40);
            this.lstYksiköt.Name = "lstYksiköt";
            this.lstYksiköt.Size = new System.Drawing.Size(300, 460);
            this.lstYksiköt.TabIndex = 2;
            // 
            // btnSulje
            // 
            this.btnSulje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSulje.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSulje.Location = new System.Drawing.Point(220, 510);
            this.btnSulje.Name = "btnSulje";
            this.btnSulje.Size = new System.Drawing.Size(92, 23);
            this.btnSulje.TabIndex = 3;
            this.btnSulje.Text = "K:globalButtonClose";
            this.btnSulje.UseVisualStyleBackColor = true;
            // 
            // frmYksikkövalinta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSulje;
            this.ClientSize = new System.Drawing.Size(324, 545);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edtHaku);
            this.Controls.Add(this.lstYksiköt);
            this.Controls.Add(this.btnSulje);
            this.MinimizeBox = false;
            this.Name = "frmYksikkövalinta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:global.SelectUnitTypes";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label label1;
        private TextBox edtHaku;
        private Panel lstYksiköt;
        private Button btnSulje;
    }
}
