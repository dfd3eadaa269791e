using System;
using System.Windows.Forms;

using WELVIZO.Properties;

namespace WELVIZO
{
    partial class frmOhje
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.edtNimi = new System.Windows.Forms.TextBox();
            this.chkSääMyrsky = new System.Windows.Forms.CheckBox();
            this.chkSääPilvet = new System.Windows.Forms.CheckBox();
            this.chkSääAurinko = new System.Windows.Forms.CheckBox();
            this.chkSääLumi = new System.Windows.Forms.CheckBox();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(268, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(92, 23);
            this.btnOK.TabIndex = 22;
            this.btnOK.Text = "K:globalButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPeru
            // 
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(366, 76);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(92, 23);
            this.btnPeru.TabIndex = 21;
            this.btnPeru.Text = "K:globalButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "K:globalName";
            // 
            // edtNimi
            // 
            this.edtNimi.Location = new System.Drawing.Point(15, 25);
            this.edtNimi.MaxLength = 150;
            this.edtNimi.Name = "edtNimi";
            this.edtNimi.Size = new System.Drawing.Size(443, 20);
            this.edtNimi.TabIndex = 24;
            // 
            // chkSääMyrsky
            // 
            this.chkSääMyrsky.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSääMyrsky.Image = global::WELVIZO.Properties.Resources.icon_weather_condition_storm;
            this.chkSääMyrsky.Location = new System.Drawing.Point(105, 59);
            this.chkSääMyrsky.Name = "chkSääMyrsky";
            this.chkSääMyrsky.Size = new System.Drawing.Size(29, 40);
            this.chkSääMyrsky.TabIndex = 28;
            this.chkSääMyrsky.UseVisualStyleBackColor = true;
            this.chkSääMyrsky.CheckedChanged += new System.EventHandler(this.chkSää_CheckedChanged);
            // 
            // chkSääPilvet
            // 
            this.chkSääPilvet.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSääPilvet.Image = global::WELVIZO.Properties.Resources.icon_weather_condition_fog;
            this.chkSääPilvet.Location = new System.Drawing.Point(75, 59);
            this.chkSääPilvet.Name = "chkSääPilvet";
            this.chkSääPilvet.Size = new System.Drawing.Size(29, 40);
            this.chkSääPilvet.TabIndex = 27;
            this.chkSääPilvet.UseVisualStyleBackColor = true;
            this.chkSääPilvet.CheckedChanged += new System.EventHandler(this.chkSää_CheckedChanged);
            // 
            // chkSääAurinko
            // 
            this.chkSääAurinko.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSääAurinko.Image = global::WELVIZO.Properties.Resources.icon_weather_condition_heat;
            this.chkSääAurinko.Location = new System.Drawing.Point(45, 59);
            this.chkSääAurinko.Name = "chkSääAurinko";
            this.chkSääAurinko.Size = new System.Drawing.Size(29, 40);
            this.chkSääAurinko.TabIndex = 26;
            this.chkSääAurinko.UseVisualStyleBackColor = true;
            this.chkSääAurinko.CheckedChanged += new System.EventHandler(this.chkSää_CheckedChanged);
            // 
            // chkSääLumi
            // 
            this.chkSääLumi.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSääLumi.Image = global::WELVIZO.Properties.Resources.icon_weather_condition_frost;
            this.chkSääLumi.Location = new System.Drawing.Point(15, 59);
            this.chkSääLumi.Name = "chkSääLumi";
            this.chkSääLumi.Size = new System.Drawing.Size(29, 40);
            this.chkSääLumi.TabIndex = 25;
            this.chkSääLumi.UseCompatibleTextRendering = true;
            this.chkSääLumi.UseVisualStyleBackColor = true;
            this.chkSääLumi.CheckedChanged += new System.EventHandler(this.chkSää_CheckedChanged);
            // 
            // vihjeteksti
            // 
            this.vihjeteksti.AutomaticDelay = 100;
            this.vihjeteksti.AutoPopDelay = 3000;
            this.vihjeteksti.InitialDelay = 100;
            this.vihjeteksti.ReshowDelay = 200;
            this.vihjeteksti.ShowAlways = true;
            this.vihjeteksti.UseAnimation = false;
            this.vihjeteksti.UseFading = false;
            // 
            // frmOhje
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(470, 117);
            this.Controls.Add(this.chkSääMyrsky);
            this.Controls.Add(this.chkSääPilvet);
            this.Controls.Add(this.chkSääAurinko);
            this.Controls.Add(this.chkSääLumi);
            this.Controls.Add(this.edtNimi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPeru);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOhje";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:mapsetupTitle";
            this.Shown += new System.EventHandler(this.frmOhje_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Button btnOK;
        private Button btnPeru;
        private Label label1;
        private TextBox edtNimi;
        public CheckBox chkSääMyrsky;
        public CheckBox chkSääPilvet;
        public CheckBox chkSääAurinko;
        public CheckBox chkSääLumi;
        public ToolTip vihjeteksti;
    }
}
