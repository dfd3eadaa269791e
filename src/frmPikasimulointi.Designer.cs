namespace WELVIZO
{
    partial class frmPikasimulointi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.edtNimi = new System.Windows.Forms.TextBox();
            this.chkLeiri = new System.Windows.Forms.CheckBox();
            this.chkKartta = new System.Windows.Forms.CheckBox();
            this.chkKetju = new System.Windows.Forms.CheckBox();
            this.chkCustom = new System.Windows.Forms.CheckBox();
            this.numSteps = new System.Windows.Forms.NumericUpDown();
            this.lblSteps = new System.Windows.Forms.Label();
            this.numSimulointeja = new System.Windows.Forms.NumericUpDown();
            this.lblSimulations = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            this.chkCombo = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSimulointeja)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "K:global.Name";
            // 
            // edtNimi
            // 
            this.edtNimi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtNimi.Location = new System.Drawing.Point(15, 25);
            this.edtNimi.Name = "edtNimi";
            this.edtNimi.Size = new System.Drawing.Size(465, 20);
            this.edtNimi.TabIndex = 1;
            // 
            // chkLeiri
            // 
            this.chkLeiri.AutoSize = true;
            this.chkLeiri.Location = new System.Drawing.Point(15, 99);
            this.chkLeiri.Name = "chkLeiri";
            this.chkLeiri.Size = new System.Drawing.Size(115, 17);
            this.chkLeiri.TabIndex = 2;
            this.chkLeiri.Text = "K:tabsimcamp.Title";
            this.chkLeiri.UseVisualStyleBackColor = true;
            // 
            // chkKartta
            // 
            this.chkKartta.AutoSize = true;
            this.chkKartta.Location = new System.Drawing.Point(15, 117);
            this.chkKartta.Name = "chkKartta";
            this.chkKartta.Size = new System.Drawing.Size(109, 17);
            this.chkKartta.TabIndex = 3;
            this.chkKartta.Text = "K:tabsimmap.Title";
            this.chkKartta.UseVisualStyleBackColor = true;
            // 
            // chkKetju
            // 
            this.chkKetju.AutoSize = true;
            this.chkKetju.Location = new System.Drawing.Point(15, 153);
            this.chkKetju.Name = "chkKetju";
            this.chkKetju.Size = new System.Drawing.Size(115, 17);
            this.chkKetju.TabIndex = 4;
            this.chkKetju.Text = "K:tabsimchain.Title";
            this.chkKetju.UseVisualStyleBackColor = true;
            // 
            // chkCustom
            // 
            this.chkCustom.AutoSize = true;
            this.chkCustom.Location = new System.Drawing.Point(15, 171);
            this.chkCustom.Name = "chkCustom";
            this.chkCustom.Size = new System.Drawing.Size(128, 17);
            this.chkCustom.TabIndex = 5;
            this.chkCustom.Text = "K:tabsimscustom.Title";
            this.chkCustom.UseVisualStyleBackColor = true;
            // 
            // numSteps
            // 
            this.numSteps.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.numSteps.Location = new System.Drawing.Point(91, 65);
            this.numSteps.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numSteps.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSteps.Name = "numSteps";
            this.numSteps.Size = new System.Drawing.Size(48, 20);
            this.numSteps.TabIndex = 30;
            this.numSteps.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lblSteps
            // 
            this.lblSteps.Location = new System.Drawing.Point(88, 50);
            this.lblSteps.Name = "lblSteps";
            this.lblSteps.Size = new System.Drawing.Size(52, 13);
            this.lblSteps.TabIndex = 29;
            this.lblSteps.Text = "K:sim.SimSteps";
            // 
            // numSimulointeja
            // 
            this.numSimulointeja.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numSimulointeja.Location = new System.Drawing.Point(15, 65);
            this.numSimulointeja.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
            this.numSimulointeja.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSimulointeja.Name = "numSimulointeja";
            this.numSimulointeja.Size = new System.Drawing.Size(70, 20);
            this.numSimulointeja.TabIndex = 27;
            this.numSimulointeja.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lblSimulations
            // 
            this.lblSimulations.Location = new System.Drawing.Point(12, 50);
            this.lblSimulations.Name = "lblSimulations";
            this.lblSimulations.Size = new System.Drawing.Size(73, 13);
            this.lblSimulations.TabIndex = 28;
            this.lblSimulations.Text = "K:sim.Simulations";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(290, 198);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(92, 23);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "K:globalButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPeru
            // 
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(388, 198);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(92, 23);
            this.btnPeru.TabIndex = 31;
            this.btnPeru.Text = "K:globalButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // chkCombo
            // 
            this.chkCombo.AutoSize = true;
            this.chkCombo.Location = new System.Drawing.Point(15, 135);
            this.chkCombo.Name = "chkCombo";
            this.chkCombo.Size = new System.Drawing.Size(124, 17);
            this.chkCombo.TabIndex = 33;
            this.chkCombo.Text = "K:tabComboSim.Title";
            this.chkCombo.UseVisualStyleBackColor = true;
            // 
            // frmPikasimulointi
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(492, 233);
            this.Controls.Add(this.chkCombo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPeru);
            this.Controls.Add(this.numSteps);
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.numSimulointeja);
            this.Controls.Add(this.lblSimulations);
            this.Controls.Add(this.chkCustom);
            this.Controls.Add(this.chkKetju);
            this.Controls.Add(this.chkKartta);
            this.Controls.Add(this.chkLeiri);
            this.Controls.Add(this.edtNimi);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPikasimulointi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "K:settings.Simulation";
            this.Shown += new System.EventHandler(this.frmPikasimulointi_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSimulointeja)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtNimi;
        private System.Windows.Forms.CheckBox chkLeiri;
        private System.Windows.Forms.CheckBox chkKartta;
        private System.Windows.Forms.CheckBox chkKetju;
        private System.Windows.Forms.CheckBox chkCustom;
        public System.Windows.Forms.NumericUpDown numSteps;
        private System.Windows.Forms.Label lblSteps;
        public System.Windows.Forms.NumericUpDown numSimulointeja;
        private System.Windows.Forms.Label lblSimulations;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnPeru;
        private System.Windows.Forms.CheckBox chkCombo;
    }
}
