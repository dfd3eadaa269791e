using System;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;

namespace WELVIZO {
    partial class frmAaltosimJoukko {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgMax = new System.Windows.Forms.PictureBox();
            this.numMäärä = new System.Windows.Forms.NumericUpDown();
            this.ddlYksikkö = new KuvaComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMäärä)).BeginInit();
            this.SuspendLayout();
            // 
            // imgMin
            // 
            this.imgMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgMin.Image = global::WELVIZO.Properties.Resources.down;
            this.imgMin.Location = new System.Drawing.Point(312, 20);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(10, 10);
            this.imgMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgMin.TabIndex = 86;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgMax
            // 
            this.imgMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgMax.Image = global::WELVIZO.Properties.Resources.up;
            this.imgMax.Location = new System.Drawing.Point(300, 20);
            this.imgMax.Name = "imgMax";
            this.imgMax.Size = new System.Drawing.Size(10, 10);
            this.imgMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgMax.TabIndex = 85;
            this.imgMax.TabStop = false;
            this.imgMax.Click += new System.EventHandler(this.imgMax_Click);
            // 
            // numMäärä
            // 
            this.numMäärä.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numMäärä.Location = new System.Drawing.Point(255, 15);
            this.numMäärä.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numMäärä.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMäärä.Name = "numMäärä";
            this.numMäärä.Size = new System.Drawing.Size(41, 20);
            this.numMäärä.TabIndex = 84;
            this.numMäärä.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMäärä.ValueChanged += new System.EventHandler(this.numMäärä_ValueChanged);
            // 
            // ddlYksikkö
            // 
            this.ddlYksikkö.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlYksikkö.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlYksikkö.FormattingEnabled = true;
            this.ddlYksikkö.ItemHeight = 20;
            this.ddlYksikkö.Location = new System.Drawing.Point(12, 12);
            this.ddlYksikkö.Name = "ddlYksikkö";
            this.ddlYksikkö.Size = new System.Drawing.Size(239, 26);
            this.ddlYksikkö.TabIndex = 83;
            this.ddlYksikkö.Tyyppi = KuvaComboBox.ItemTyyppi.Yksikkö;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(167, 65);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 88;
            this.btnOK.Text = "K:global.ButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPeru
            // 
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(248, 65);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(75, 23);
            this.btnPeru.TabIndex = 87;
            this.btnPeru.Text = "K:global.ButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // frmAaltosimJoukko
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(335, 100);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPeru);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgMax);
            this.Controls.Add(this.numMäärä);
            this.Controls.Add(this.ddlYksikkö);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAaltosimJoukko";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "K:attackinfo.PlayerTroops";
            this.Load += new System.EventHandler(this.frmAaltosimJoukko_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMäärä)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PictureBox imgMin;
        private PictureBox imgMax;
        public KuvaComboBox ddlYksikkö;
        private Button btnOK;
        private Button btnPeru;
        public NumericUpDown numMäärä;
    }
}
