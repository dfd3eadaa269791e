using System;
using System.Windows.Forms;

namespace WELVIZO
{
    partial class frmKenraaliryhmä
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
            this.edtNimi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ddlKuvake = new WELVIZO.KuvaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lstKenraalit = new System.Windows.Forms.Panel();
            this.chkOletusryhmä = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "K:global.Name";
            // 
            // edtNimi
            // 
            this.edtNimi.Location = new System.Drawing.Point(15, 25);
            this.edtNimi.MaxLength = 100;
            this.edtNimi.Name = "edtNimi";
            this.edtNimi.Size = new System.Drawing.Size(210, 20);
            this.edtNimi.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(235, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "K:global.Icon";
            // 
            // ddlKuvake
            // 
            this.ddlKuvake.ItemHeight = 20;
            this.ddlKuvake.Location = new System.Drawing.Point(238, 24);
            this.ddlKuvake.MaxDropDownItems = 16;
            this.ddlKuvake.Name = "ddlKuvake";
            this.ddlKuvake.Size = new System.Drawing.Size(170, 26);
            this.ddlKuvake.TabIndex = 3;
            this.ddlKuvake.Tyyppi = WELVIZO.KuvaComboBox.ItemTyyppi.Yksikkö;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "K:global.Generals";
            // 
            // lstKenraalit
            // 
            this.lstKenraalit.AutoScroll = true;
            this.lstKenraalit.BackColor = System.Drawing.Color.White;
            this.lstKenraalit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstKenraalit.Location = new System.Drawing.Point(15, 74);
            this.lstKenraalit.Name = "lstKenraalit";
            this.lstKenraalit.Size = new System.Drawing.Size(393, 330);
            this.lstKenraalit.TabIndex = 5;
            // 
            // chkOletusryhmä
            // 
            this.chkOletusryhmä.AutoSize = true;
            this.chkOletusryhmä.Location = new System.Drawing.Point(15, 414);
            this.chkOletusryhmä.Name = "chkOletusryhmä";
            this.chkOletusryhmä.Size = new System.Drawing.Size(160, 17);
            this.chkOletusryhmä.TabIndex = 6;
            this.chkOletusryhmä.Text = "K:attackgroup.MakeDefault";
            this.chkOletusryhmä.UseVisualStyleBackColor = true;
            this.chkOletusryhmä.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(218, 440);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(92, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "K:globalButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPeru
            // 
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(316, 440);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(92, 23);
            this.btnPeru.TabIndex = 8;
            this.btnPeru.Text = "K:globalButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // frmKenraaliryhmä
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(420, 475);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edtNimi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ddlKuvake);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lstKenraalit);
            this.Controls.Add(this.chkOletusryhmä);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPeru);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKenraaliryhmä";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:attackgroup.Title";
            this.Shown += new System.EventHandler(this.frmKenraaliryhmä_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label label1;
        private TextBox edtNimi;
        private Label label2;
        private KuvaComboBox ddlKuvake;
        private Label label3;
        private Panel lstKenraalit;
        public CheckBox chkOletusryhmä;
        private Button btnOK;
        private Button btnPeru;
    }
}
