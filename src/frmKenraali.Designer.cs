using System;
using System.Windows.Forms;

namespace WELVIZO
{
    partial class frmKenraali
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
            this.label1 = new System.Windows.Forms.Label();
            this.ddlKenraali = new WELVIZO.KuvaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edtNimi = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numLkm = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.edtLyhenne = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ddlPikanäppäin = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numPistekerroin = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlVärimerkki = new System.Windows.Forms.Panel();
            this.btnVäriTyhjennä = new System.Windows.Forms.Button();
            this.chkHyökkääjä = new System.Windows.Forms.CheckBox();
            this.chkPehmittäjä = new System.Windows.Forms.CheckBox();
            this.lblTaidot = new System.Windows.Forms.Label();
            this.lstTaidot = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTaidotTyhjennä = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.värivalinta = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numLkm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPistekerroin)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "K:global.General";
            // 
            // ddlKenraali
            // 
            this.ddlKenraali.Tyyppi = WELVIZO.KuvaComboBox.ItemTyyppi.Kenraali;
            this.ddlKenraali.ItemHeight = 32;
            this.ddlKenraali.Location = new System.Drawing.Point(12, 25);
            this.ddlKenraali.MaxDropDownItems = 12;
            this.ddlKenraali.Name = "ddlKenraali";
            this.ddlKenraali.Size = new System.Drawing.Size(250, 38);
            this.ddlKenraali.TabIndex = 1;
            this.ddlKenraali.SelectedIndexChanged += new System.EventHandler(this.ddlKenraali_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(275, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "K:global.Name";
            // 
            // edtNimi
            // 
            this.edtNimi.Location = new System.Drawing.Point(275, 25);
            this.edtNimi.MaxLength = 150;
            this.edtNimi.Name = "edtNimi";
            this.edtNimi.Size = new System.Drawing.Size(250, 20);
            this.edtNimi.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(540, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "K:global.NumGenerals";
            // 
            // numLkm
            // 
            this.numLkm.Location = new System.Drawing.Point(540, 25);
            this.numLkm.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numLkm.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLkm.Name = "numLkm";
            this.numLkm.Size = new System.Drawing.Size(60, 20);
            this.numLkm.TabIndex = 5;
            this.numLkm.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "K:general.Abbreviation";
            // 
            // edtLyhenne
            // 
            this.edtLyhenne.Location = new System.Drawing.Point(12, 88);
            this.edtLyhenne.MaxLength = 20;
            this.edtLyhenne.Name = "edtLyhenne";
            this.edtLyhenne.Size = new System.Drawing.Size(120, 20);
            this.edtLyhenne.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(145, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "K:general.SimulationHotkey";
            // 
            // ddlPikanäppäin
            // 
            this.ddlPikanäppäin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPikanäppäin.Location = new System.Drawing.Point(145, 88);
            this.ddlPikanäppäin.Name = "ddlPikanäppäin";
            this.ddlPikanäppäin.Size = new System.Drawing.Size(80, 21);
            this.ddlPikanäppäin.TabIndex = 9;
            this.vihjeteksti.SetToolTip(this.ddlPikanäppäin, "K:general.SimulationHotkeyTooltip");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "K:general.UnitValue";
            // 
            // numPistekerroin
            // 
            this.numPistekerroin.DecimalPlaces = 2;
            this.numPistekerroin.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numPistekerroin.Location = new System.Drawing.Point(290, 88);
            this.numPistekerroin.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numPistekerroin.Name = "numPistekerroin";
            this.numPistekerroin.Size = new System.Drawing.Size(80, 20);
            this.numPistekerroin.TabIndex = 11;
            this.vihjeteksti.SetToolTip(this.numPistekerroin, "K:general.UnitValueDesc");
            this.numPistekerroin.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(440, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "K:general.ColorTag";
            // 
            // pnlVärimerkki
            // 
            this.pnlVärimerkki.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVärimerkki.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVärimerkki.Location = new System.Drawing.Point(440, 88);
            this.pnlVärimerkki.Name = "pnlVärimerkki";
            this.pnlVärimerkki.Size = new System.Drawing.Size(20, 20);
            this.pnlVärimerkki.TabIndex = 13;
            this.vihjeteksti.SetToolTip(this.pnlVärimerkki, "K:general.ColorTagDesc");
            this.pnlVärimerkki.Click += new System.EventHandler(this.pnlVärimerkki_Click);
            // 
            // btnVäriTyhjennä
            // 
            this.btnVäriTyhjennä.Location = new System.Drawing.Point(466, 86);
            this.btnVäriTyhjennä.Name = "btnVäriTyhjennä";
            this.btnVäriTyhjennä.Size = new System.Drawing.Size(92, 23);
            this.btnVäriTyhjennä.TabIndex = 14;
            this.btnVäriTyhjennä.Text = "K:global.ButtonClear";
            this.btnVäriTyhjennä.UseVisualStyleBackColor = true;
            this.btnVäriTyhjennä.Click += new System.EventHandler(this.btnVäriTyhjennä_Click);
            // 
            // chkHyökkääjä
            // 
            this.chkHyökkääjä.AutoSize = true;
            this.chkHyökkääjä.Location = new System.Drawing.Point(12, 124);
            this.chkHyökkääjä.Name = "chkHyökkääjä";
            this.chkHyökkääjä.Size = new System.Drawing.Size(150, 17);
            this.chkHyökkääjä.TabIndex = 15;
            this.chkHyökkääjä.Text = "K:tabsimcamp.MainAttack";
            this.chkHyökkääjä.UseVisualStyleBackColor = true;
            // 
            // chkPehmittäjä
            // 
            this.chkPehmittäjä.AutoSize = true;
            this.chkPehmittäjä.Location = new System.Drawing.Point(220, 124);
            this.chkPehmittäjä.Name = "chkPehmittäjä";
            this.chkPehmittäjä.Size = new System.Drawing.Size(150, 17);
            this.chkPehmittäjä.TabIndex = 16;
            this.chkPehmittäjä.Text = "K:tabsimcamp.AttackWaves";
            this.chkPehmittäjä.UseVisualStyleBackColor = true;
            // 
            // lblTaidot
            // 
            this.lblTaidot.AutoSize = true;
            this.lblTaidot.Location = new System.Drawing.Point(12, 156);
            this.lblTaidot.Name = "lblTaidot";
            this.lblTaidot.Size = new System.Drawing.Size(0, 13);
            this.lblTaidot.TabIndex = 17;
            // 
            // lstTaidot
            // 
            this.lstTaidot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstTaidot.Location = new System.Drawing.Point(12, 172);
            this.lstTaidot.Name = "lstTaidot";
            this.lstTaidot.Size = new System.Drawing.Size(664, 124);
            this.lstTaidot.TabIndex = 18;
            // 
            // btnTaidotTyhjennä
            // 
            this.btnTaidotTyhjennä.Location = new System.Drawing.Point(12, 302);
            this.btnTaidotTyhjennä.Name = "btnTaidotTyhjennä";
            this.btnTaidotTyhjennä.Size = new System.Drawing.Size(120, 23);
            this.btnTaidotTyhjennä.TabIndex = 19;
            this.btnTaidotTyhjennä.Text = "K:general.ResetSkills";
            this.btnTaidotTyhjennä.UseVisualStyleBackColor = true;
            this.btnTaidotTyhjennä.Click += new System.EventHandler(this.btnTaidotTyhjennä_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(486, 340);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(92, 23);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "K:globalButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPeru
            // 
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(584, 340);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(92, 23);
            this.btnPeru.TabIndex = 21;
            this.btnPeru.Text = "K:globalButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // vihjeteksti
            // 
            this.vihjeteksti.AutomaticDelay = 100;
            this.vihjeteksti.AutoPopDelay = 10000;
            this.vihjeteksti.InitialDelay = 100;
            this.vihjeteksti.ReshowDelay = 200;
            this.vihjeteksti.ShowAlways = true;
            this.vihjeteksti.UseAnimation = false;
            this.vihjeteksti.UseFading = false;
            // 
            // värivalinta
            // 
            this.värivalinta.FullOpen = true;
            // 
            // frmKenraali
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(688, 375);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ddlKenraali);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edtNimi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numLkm);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.edtLyhenne);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ddlPikanäppäin);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numPistekerroin);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pnlVärimerkki);
            this.Controls.Add(this.btnVäriTyhjennä);
            this.Controls.Add(this.chkHyökkääjä);
            this.Controls.Add(this.chkPehmittäjä);
            this.Controls.Add(this.lblTaidot);
            this.Controls.Add(this.lstTaidot);
            this.Controls.Add(this.btnTaidotTyhjennä);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPeru);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKenraali";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:global.General";
            this.Shown += new System.EventHandler(this.frmKenraali_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numLkm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPistekerroin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label label1;
        private KuvaComboBox ddlKenraali;
        private Label label2;
        private TextBox edtNimi;
        private Label label3;
        private NumericUpDown numLkm;
        private Label label4;
        private TextBox edtLyhenne;
        private Label label5;
        private ComboBox ddlPikanäppäin;
        private Label label6;
        private NumericUpDown numPistekerroin;
        private Label label7;
        private Panel pnlVärimerkki;
        private Button btnVäriTyhjennä;
        private CheckBox chkHyökkääjä;
        private CheckBox chkPehmittäjä;
        private Label lblTaidot;
        private FlowLayoutPanel lstTaidot;
        private Button btnTaidotTyhjennä;
        private Button btnOK;
        private Button btnPeru;
        private ToolTip vihjeteksti;
        private ColorDialog värivalinta;
    }
}
