namespace WELVIZO {
	partial class frmOhjetoiminnot {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbLeirinimetAutoNro = new System.Windows.Forms.RadioButton();
			this.rbLeirinimetOletus = new System.Windows.Forms.RadioButton();
			this.ddlMallinimet = new System.Windows.Forms.ComboBox();
			this.rbLeirinimetAuto = new System.Windows.Forms.RadioButton();
			this.rbLeirinimetKopioi = new System.Windows.Forms.RadioButton();
			this.rbLeirinimetOhita = new System.Windows.Forms.RadioButton();
			this.rbLeirinimetTyhjennä = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ddlLeirityypit = new System.Windows.Forms.ComboBox();
			this.ddlMallityypit = new System.Windows.Forms.ComboBox();
			this.rbLeirityyppiKopioi = new System.Windows.Forms.RadioButton();
			this.rbLeirityypitOhita = new System.Windows.Forms.RadioButton();
			this.rbLeirityyppiValittu = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnPeru = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chkHyökkäyksetTyhjennäLeirit = new System.Windows.Forms.CheckBox();
			this.chkHyökkäyksetTyhjennäParhaat = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.ddlMallisektorit = new System.Windows.Forms.ComboBox();
			this.rbSektoritKopioi = new System.Windows.Forms.RadioButton();
			this.rbSektoritOhita = new System.Windows.Forms.RadioButton();
			this.rbSektoritResetoi = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbLeirinimetAutoNro);
			this.groupBox1.Controls.Add(this.rbLeirinimetOletus);
			this.groupBox1.Controls.Add(this.ddlMallinimet);
			this.groupBox1.Controls.Add(this.rbLeirinimetAuto);
			this.groupBox1.Controls.Add(this.rbLeirinimetKopioi);
			this.groupBox1.Controls.Add(this.rbLeirinimetOhita);
			this.groupBox1.Controls.Add(this.rbLeirinimetTyhjennä);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(510, 183);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "K:mapsetuptools.CampNames";
			// 
			// rbLeirinimetAutoNro
			// 
			this.rbLeirinimetAutoNro.AutoEllipsis = true;
			this.rbLeirinimetAutoNro.Location = new System.Drawing.Point(19, 83);
			this.rbLeirinimetAutoNro.Name = "rbLeirinimetAutoNro";
			this.rbLeirinimetAutoNro.Size = new System.Drawing.Size(480, 17);
			this.rbLeirinimetAutoNro.TabIndex = 6;
			this.rbLeirinimetAutoNro.TabStop = true;
			this.rbLeirinimetAutoNro.Text = "K:mapsetuptools.AutonameNumber";
			this.rbLeirinimetAutoNro.UseVisualStyleBackColor = true;
			// 
			// rbLeirinimetOletus
			// 
			this.rbLeirinimetOletus.AutoSize = true;
			this.rbLeirinimetOletus.Location = new System.Drawing.Point(19, 62);
			this.rbLeirinimetOletus.Name = "rbLeirinimetOletus";
			this.rbLeirinimetOletus.Size = new System.Drawing.Size(173, 17);
			this.rbLeirinimetOletus.TabIndex = 5;
			this.rbLeirinimetOletus.Text = "K:mapsetuptools.DefaultNames";
			this.rbLeirinimetOletus.UseVisualStyleBackColor = true;
			// 
			// ddlMallinimet
			// 
			this.ddlMallinimet.DisplayMember = "Value";
			this.ddlMallinimet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlMallinimet.FormattingEnabled = true;
			this.ddlMallinimet.Location = new System.Drawing.Point(38, 149);
			this.ddlMallinimet.Name = "ddlMallinimet";
			this.ddlMallinimet.Size = new System.Drawing.Size(461, 21);
			this.ddlMallinimet.TabIndex = 4;
			this.ddlMallinimet.ValueMember = "Key";
			this.ddlMallinimet.SelectedIndexChanged += new System.EventHandler(this.ddlMallinimet_SelectedIndexChanged);
			this.ddlMallinimet.Click += new System.EventHandler(this.ddlMallinimet_SelectedIndexChanged);
			// 
			// rbLeirinimetAuto
			// 
			this.rbLeirinimetAuto.AutoEllipsis = true;
			this.rbLeirinimetAuto.Location = new System.Drawing.Point(19, 104);
			this.rbLeirinimetAuto.Name = "rbLeirinimetAuto";
			this.rbLeirinimetAuto.Size = new System.Drawing.Size(480, 17);
			this.rbLeirinimetAuto.TabIndex = 3;
			this.rbLeirinimetAuto.TabStop = true;
			this.rbLeirinimetAuto.Text = "K:mapsetuptools.Autoname";
			this.rbLeirinimetAuto.UseVisualStyleBackColor = true;
			// 
			// rbLeirinimetKopioi
			// 
			this.rbLeirinimetKopioi.AutoSize = true;
			this.rbLeirinimetKopioi.Location = new System.Drawing.Point(19, 125);
			this.rbLeirinimetKopioi.Name = "rbLeirinimetKopioi";
			this.rbLeirinimetKopioi.Size = new System.Drawing.Size(158, 17);
			this.rbLeirinimetKopioi.TabIndex = 2;
			this.rbLeirinimetKopioi.TabStop = true;
			this.rbLeirinimetKopioi.Text = "K:mapsetuptools.CopyGuide";
			this.rbLeirinimetKopioi.UseVisualStyleBackColor = true;
			// 
			// rbLeirinimetOhita
			// 
			this.rbLeirinimetOhita.AutoSize = true;
			this.rbLeirinimetOhita.Checked = true;
			this.rbLeirinimetOhita.Location = new System.Drawing.Point(19, 20);
			this.rbLeirinimetOhita.Name = "rbLeirinimetOhita";
			this.rbLeirinimetOhita.Size = new System.Drawing.Size(157, 17);
			this.rbLeirinimetOhita.TabIndex = 1;
			this.rbLeirinimetOhita.TabStop = true;
			this.rbLeirinimetOhita.Text = "K:mapsetuptools.DoNothing";
			this.rbLeirinimetOhita.UseVisualStyleBackColor = true;
			// 
			// rbLeirinimetTyhjennä
			// 
			this.rbLeirinimetTyhjennä.AutoSize = true;
			this.rbLeirinimetTyhjennä.Location = new System.Drawing.Point(19, 41);
			this.rbLeirinimetTyhjennä.Name = "rbLeirinimetTyhjennä";
			this.rbLeirinimetTyhjennä.Size = new System.Drawing.Size(163, 17);
			this.rbLeirinimetTyhjennä.TabIndex = 0;
			this.rbLeirinimetTyhjennä.Text = "K:mapsetuptools.ClearNames";
			this.rbLeirinimetTyhjennä.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.ddlLeirityypit);
			this.groupBox2.Controls.Add(this.ddlMallityypit);
			this.groupBox2.Controls.Add(this.rbLeirityyppiKopioi);
			this.groupBox2.Controls.Add(this.rbLeirityypitOhita);
			this.groupBox2.Controls.Add(this.rbLeirityyppiValittu);
			this.groupBox2.Location = new System.Drawing.Point(12, 200);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(510, 147);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "K:mapsetuptools.CampTypes";
			// 
			// ddlLeirityypit
			// 
			this.ddlLeirityypit.DisplayMember = "Value";
			this.ddlLeirityypit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlLeirityypit.FormattingEnabled = true;
			this.ddlLeirityypit.Location = new System.Drawing.Point(38, 64);
			this.ddlLeirityypit.Name = "ddlLeirityypit";
			this.ddlLeirityypit.Size = new System.Drawing.Size(461, 21);
			this.ddlLeirityypit.TabIndex = 5;
			this.ddlLeirityypit.ValueMember = "Key";
			this.ddlLeirityypit.SelectedIndexChanged += new System.EventHandler(this.ddlLeirityypit_SelectedIndexChanged);
			this.ddlLeirityypit.Click += new System.EventHandler(this.ddlLeirityypit_SelectedIndexChanged);
			// 
			// ddlMallityypit
			// 
			this.ddlMallityypit.DisplayMember = "Value";
			this.ddlMallityypit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlMallityypit.FormattingEnabled = true;
			this.ddlMallityypit.Location = new System.Drawing.Point(38, 112);
			this.ddlMallityypit.Name = "ddlMallityypit";
			this.ddlMallityypit.Size = new System.Drawing.Size(461, 21);
			this.ddlMallityypit.TabIndex = 4;
			this.ddlMallityypit.ValueMember = "Key";
			this.ddlMallityypit.SelectedIndexChanged += new System.EventHandler(this.ddlMallityypit_SelectedIndexChanged);
			this.ddlMallityypit.Click += new System.EventHandler(this.ddlMallityypit_SelectedIndexChanged);
			// 
			// rbLeirityyppiKopioi
			// 
			this.rbLeirityyppiKopioi.AutoSize = true;
			this.rbLeirityyppiKopioi.Location = new System.Drawing.Point(19, 89);
			this.rbLeirityyppiKopioi.Name = "rbLeirityyppiKopioi";
			this.rbLeirityyppiKopioi.Size = new System.Drawing.Size(158, 17);
			this.rbLeirityyppiKopioi.TabIndex = 2;
			this.rbLeirityyppiKopioi.TabStop = true;
			this.rbLeirityyppiKopioi.Text = "K:mapsetuptools.CopyGuide";
			this.rbLeirityyppiKopioi.UseVisualStyleBackColor = true;
			// 
			// rbLeirityypitOhita
			// 
			this.rbLeirityypitOhita.AutoSize = true;
			this.rbLeirityypitOhita.Checked = true;
			this.rbLeirityypitOhita.Location = new System.Drawing.Point(19, 20);
			this.rbLeirityypitOhita.Name = "rbLeirityypitOhita";
			this.rbLeirityypitOhita.Size = new System.Drawing.Size(157, 17);
			this.rbLeirityypitOhita.TabIndex = 1;
			this.rbLeirityypitOhita.TabStop = true;
			this.rbLeirityypitOhita.Text = "K:mapsetuptools.DoNothing";
			this.rbLeirityypitOhita.UseVisualStyleBackColor = true;
			// 
			// rbLeirityyppiValittu
			// 
			this.rbLeirityyppiValittu.AutoSize = true;
			this.rbLeirityyppiValittu.Location = new System.Drawing.Point(19, 42);
			this.rbLeirityyppiValittu.Name = "rbLeirityyppiValittu";
			this.rbLeirityyppiValittu.Size = new System.Drawing.Size(188, 17);
			this.rbLeirityyppiValittu.TabIndex = 6;
			this.rbLeirityyppiValittu.TabStop = true;
			this.rbLeirityyppiValittu.Text = "K:mapsetuptools.SetTypeSelected";
			this.rbLeirityyppiValittu.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(308, 564);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(105, 23);
			this.btnOK.TabIndex = 22;
			this.btnOK.Text = "K:global.ButtonOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnPeru
			// 
			this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnPeru.Location = new System.Drawing.Point(419, 564);
			this.btnPeru.Name = "btnPeru";
			this.btnPeru.Size = new System.Drawing.Size(105, 23);
			this.btnPeru.TabIndex = 21;
			this.btnPeru.Text = "K:global.ButtonCancel";
			this.btnPeru.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.chkHyökkäyksetTyhjennäLeirit);
			this.groupBox3.Controls.Add(this.chkHyökkäyksetTyhjennäParhaat);
			this.groupBox3.Location = new System.Drawing.Point(12, 483);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(510, 68);
			this.groupBox3.TabIndex = 23;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "K:mapsetuptools.Attacks";
			// 
			// chkHyökkäyksetTyhjennäLeirit
			// 
			this.chkHyökkäyksetTyhjennäLeirit.AutoSize = true;
			this.chkHyökkäyksetTyhjennäLeirit.Location = new System.Drawing.Point(19, 19);
			this.chkHyökkäyksetTyhjennäLeirit.Name = "chkHyökkäyksetTyhjennäLeirit";
			this.chkHyökkäyksetTyhjennäLeirit.Size = new System.Drawing.Size(207, 17);
			this.chkHyökkäyksetTyhjennäLeirit.TabIndex = 1;
			this.chkHyökkäyksetTyhjennäLeirit.Text = "K:mapsetuptools.ClearWavesAndMain";
			this.chkHyökkäyksetTyhjennäLeirit.UseVisualStyleBackColor = true;
			// 
			// chkHyökkäyksetTyhjennäParhaat
			// 
			this.chkHyökkäyksetTyhjennäParhaat.AutoSize = true;
			this.chkHyökkäyksetTyhjennäParhaat.Location = new System.Drawing.Point(19, 42);
			this.chkHyökkäyksetTyhjennäParhaat.Name = "chkHyökkäyksetTyhjennäParhaat";
			this.chkHyökkäyksetTyhjennäParhaat.Size = new System.Drawing.Size(220, 17);
			this.chkHyökkäyksetTyhjennäParhaat.TabIndex = 0;
			this.chkHyökkäyksetTyhjennäParhaat.Text = "K:mapsetuptools.ClearAutoSavedAttacks";
			this.chkHyökkäyksetTyhjennäParhaat.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.ddlMallisektorit);
			this.groupBox4.Controls.Add(this.rbSektoritKopioi);
			this.groupBox4.Controls.Add(this.rbSektoritOhita);
			this.groupBox4.Controls.Add(this.rbSektoritResetoi);
			this.groupBox4.Location = new System.Drawing.Point(12, 356);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(510, 122);
			this.groupBox4.TabIndex = 24;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "K:global.Sectors";
			// 
			// ddlMallisektorit
			// 
			this.ddlMallisektorit.DisplayMember = "Value";
			this.ddlMallisektorit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlMallisektorit.FormattingEnabled = true;
			this.ddlMallisektorit.Location = new System.Drawing.Point(38, 89);
			this.ddlMallisektorit.Name = "ddlMallisektorit";
			this.ddlMallisektorit.Size = new System.Drawing.Size(461, 21);
			this.ddlMallisektorit.TabIndex = 4;
			this.ddlMallisektorit.ValueMember = "Key";
			this.ddlMallisektorit.SelectedIndexChanged += new System.EventHandler(this.ddlMallisektorit_SelectedIndexChanged);
			this.ddlMallisektorit.Click += new System.EventHandler(this.ddlMallisektorit_SelectedIndexChanged);
			// 
			// rbSektoritKopioi
			// 
			this.rbSektoritKopioi.AutoSize = true;
			this.rbSektoritKopioi.Location = new System.Drawing.Point(19, 66);
			this.rbSektoritKopioi.Name = "rbSektoritKopioi";
			this.rbSektoritKopioi.Size = new System.Drawing.Size(158, 17);
			this.rbSektoritKopioi.TabIndex = 2;
			this.rbSektoritKopioi.TabStop = true;
			this.rbSektoritKopioi.Text = "K:mapsetuptools.CopyGuide";
			this.rbSektoritKopioi.UseVisualStyleBackColor = true;
			// 
			// rbSektoritOhita
			// 
			this.rbSektoritOhita.AutoSize = true;
			this.rbSektoritOhita.Checked = true;
			this.rbSektoritOhita.Location = new System.Drawing.Point(19, 20);
			this.rbSektoritOhita.Name = "rbSektoritOhita";
			this.rbSektoritOhita.Size = new System.Drawing.Size(157, 17);
			this.rbSektoritOhita.TabIndex = 1;
			this.rbSektoritOhita.TabStop = true;
			this.rbSektoritOhita.Text = "K:mapsetuptools.DoNothing";
			this.rbSektoritOhita.UseVisualStyleBackColor = true;
			// 
			// rbSektoritResetoi
			// 
			this.rbSektoritResetoi.AutoSize = true;
			this.rbSektoritResetoi.Location = new System.Drawing.Point(19, 43);
			this.rbSektoritResetoi.Name = "rbSektoritResetoi";
			this.rbSektoritResetoi.Size = new System.Drawing.Size(133, 17);
			this.rbSektoritResetoi.TabIndex = 0;
			this.rbSektoritResetoi.Text = "K:global.ResetDefaults";
			this.rbSektoritResetoi.UseVisualStyleBackColor = true;
			// 
			// frmOhjetoiminnot
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnPeru;
			this.ClientSize = new System.Drawing.Size(534, 598);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnPeru);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOhjetoiminnot";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "K:mapsetuptools.Title";
			this.Load += new System.EventHandler(this.frmOhjetoiminnot_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// ddlMallinimet, ddlMallityypit and ddlMallisektorit show each guide's name and return its
		/// Varasto.Ohjeet key through SelectedValue. Their ValueMember is Key and DisplayMember is
		/// Value, matching the dictionary bound in Load.
		/// </summary>
		private System.Windows.Forms.ComboBox ddlMallinimet;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox ddlMallityypit;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnPeru;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// These choices are public, and btnOK_Click reads only their Checked state. Other code can
		/// therefore preset them and call btnOK_Click directly with autoasetus set.
		/// </summary>
		public System.Windows.Forms.RadioButton rbLeirinimetAuto;
		public System.Windows.Forms.RadioButton rbLeirinimetKopioi;
		public System.Windows.Forms.RadioButton rbLeirinimetOhita;
		public System.Windows.Forms.RadioButton rbLeirinimetTyhjennä;
		public System.Windows.Forms.RadioButton rbLeirityyppiKopioi;
		public System.Windows.Forms.RadioButton rbLeirityypitOhita;
		public System.Windows.Forms.RadioButton rbLeirinimetOletus;
		public System.Windows.Forms.RadioButton rbLeirinimetAutoNro;
		public System.Windows.Forms.CheckBox chkHyökkäyksetTyhjennäParhaat;
		public System.Windows.Forms.CheckBox chkHyökkäyksetTyhjennäLeirit;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox ddlMallisektorit;
		public System.Windows.Forms.RadioButton rbSektoritKopioi;
		public System.Windows.Forms.RadioButton rbSektoritOhita;
		public System.Windows.Forms.RadioButton rbSektoritResetoi;
		public System.Windows.Forms.RadioButton rbLeirityyppiValittu;
		/// <summary>
		/// SelectedIndex is cast straight to Leirimerkintä.Tyyppi.
		/// </summary>
		public System.Windows.Forms.ComboBox ddlLeirityypit;
	}
}
