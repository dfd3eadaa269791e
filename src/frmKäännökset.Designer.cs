namespace WELVIZO
{
    partial class frmKäännökset
    {
        /// <summary>
        /// Designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required designer support - do not modify the next methods!
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkVainMuutetut = new System.Windows.Forms.CheckBox();
            this.chkApp = new System.Windows.Forms.CheckBox();
            this.chkGame = new System.Windows.Forms.CheckBox();
            this.btnTyhjennä = new System.Windows.Forms.Button();
            this.edtHaku = new System.Windows.Forms.TextBox();
            this.pnlKäännös = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblPoistaTähdet = new System.Windows.Forms.Label();
            this.lblTyhjennä = new System.Windows.Forms.Label();
            this.lblKopioi = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edtTeksti = new System.Windows.Forms.TextBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Original = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnKopioiArvot = new System.Windows.Forms.Button();
            this.btnTagaa = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.ddlTiedosto = new System.Windows.Forms.ComboBox();
            this.ddlKieli = new System.Windows.Forms.ComboBox();
            this.btnGoogleTranslateRivi = new System.Windows.Forms.Button();
            this.btnGoogleTranslate = new System.Windows.Forms.Button();
            this.btnVienti = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlKäännös.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();

            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.btnTyhjennä);
            this.panel1.Controls.Add(this.edtHaku);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(971, 36);
            this.panel1.TabIndex = 0;

            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.panel4.Controls.Add(this.chkVainMuutetut);
            this.panel4.Controls.Add(this.chkApp);
            this.panel4.Controls.Add(this.chkGame);
            this.panel4.Location = new System.Drawing.Point(461, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(507, 25);
            this.panel4.TabIndex = 34;

            this.chkVainMuutetut.AutoSize = true;
            this.chkVainMuutetut.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkVainMuutetut.Location = new System.Drawing.Point(68, 0);
            this.chkVainMuutetut.Name = "chkVainMuutetut";
            this.chkVainMuutetut.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.chkVainMuutetut.Size = new System.Drawing.Size(162, 25);
            this.chkVainMuutetut.TabIndex = 33;
            this.chkVainMuutetut.Text = "K:localization.UserEmpty";
            this.chkVainMuutetut.UseVisualStyleBackColor = true;
            this.chkVainMuutetut.CheckedChanged += new System.EventHandler(this.edtHaku_TextChanged);

            this.chkApp.AutoSize = true;
            this.chkApp.Checked = true;
            this.chkApp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApp.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkApp.Location = new System.Drawing.Point(230, 0);
            this.chkApp.Name = "chkApp";
            this.chkApp.Size = new System.Drawing.Size(134, 25);
            this.chkApp.TabIndex = 35;
            this.chkApp.Text = "K:localization.TypeApp";
            this.chkApp.UseVisualStyleBackColor = true;
            this.chkApp.CheckedChanged += new System.EventHandler(this.edtHaku_TextChanged);

            this.chkGame.AutoSize = true;
            this.chkGame.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkGame.Location = new System.Drawing.Point(364, 0);
            this.chkGame.Name = "chkGame";
            this.chkGame.Size = new System.Drawing.Size(143, 25);
            this.chkGame.TabIndex = 34;
            this.chkGame.Text = "K:localization.TypeGame";
            this.chkGame.UseVisualStyleBackColor = true;
            this.chkGame.CheckedChanged += new System.EventHandler(this.edtHaku_TextChanged);

            this.btnTyhjennä.Location = new System.Drawing.Point(362, 7);
            this.btnTyhjennä.Name = "btnTyhjennä";
            this.btnTyhjennä.Size = new System.Drawing.Size(75, 21);
            this.btnTyhjennä.TabIndex = 32;
            this.btnTyhjennä.Text = "K:global.ButtonClear";
            this.btnTyhjennä.UseVisualStyleBackColor = true;
            this.btnTyhjennä.Click += new System.EventHandler(this.btnTyhjennä_Click);

            this.edtHaku.Location = new System.Drawing.Point(11, 8);
            this.edtHaku.Name = "edtHaku";
            this.edtHaku.Size = new System.Drawing.Size(348, 20);
            this.edtHaku.TabIndex = 31;
            this.edtHaku.TextChanged += new System.EventHandler(this.edtHaku_TextChanged);

            this.pnlKäännös.Controls.Add(this.panel3);
            this.pnlKäännös.Controls.Add(this.label1);
            this.pnlKäännös.Controls.Add(this.edtTeksti);
            this.pnlKäännös.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlKäännös.Location = new System.Drawing.Point(0, 455);
            this.pnlKäännös.Name = "pnlKäännös";
            this.pnlKäännös.Size = new System.Drawing.Size(971, 103);
            this.pnlKäännös.TabIndex = 1;

            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.panel3.Controls.Add(this.lblPoistaTähdet);
            this.panel3.Controls.Add(this.lblTyhjennä);
            this.panel3.Controls.Add(this.lblKopioi);
            this.panel3.Location = new System.Drawing.Point(316, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(645, 15);
            this.panel3.TabIndex = 32;

            this.lblPoistaTähdet.AutoSize = true;
            this.lblPoistaTähdet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPoistaTähdet.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPoistaTähdet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoistaTähdet.ForeColor = System.Drawing.Color.Blue;
            this.lblPoistaTähdet.Location = new System.Drawing.Point(292, 0);
            this.lblPoistaTähdet.Name = "lblPoistaTähdet";
            this.lblPoistaTähdet.Size = new System.Drawing.Size(119, 13);
            this.lblPoistaTähdet.TabIndex = 33;
            this.lblPoistaTähdet.Text = "K:global.ButtonRemove";
            this.lblPoistaTähdet.Click += new System.EventHandler(this.lblPoistaTähdet_Click);

            this.lblTyhjennä.AutoSize = true;
            this.lblTyhjennä.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTyhjennä.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTyhjennä.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTyhjennä.ForeColor = System.Drawing.Color.Blue;
            this.lblTyhjennä.Location = new System.Drawing.Point(411, 0);
            this.lblTyhjennä.Name = "lblTyhjennä";
            this.lblTyhjennä.Size = new System.Drawing.Size(103, 13);
            this.lblTyhjennä.TabIndex = 32;
            this.lblTyhjennä.Text = "K:global.ButtonClear";
            this.lblTyhjennä.Click += new System.EventHandler(this.lblTyhjennä_Click);

            this.lblKopioi.AutoSize = true;
            this.lblKopioi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKopioi.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKopioi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKopioi.ForeColor = System.Drawing.Color.Blue;
            this.lblKopioi.Location = new System.Drawing.Point(514, 0);
            this.lblKopioi.Name = "lblKopioi";
            this.lblKopioi.Size = new System.Drawing.Size(131, 13);
            this.lblKopioi.TabIndex = 31;
            this.lblKopioi.Text = "K:localization.CopyOriginal";
            this.lblKopioi.Click += new System.EventHandler(this.lblKopioi_Click);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "K:localization.User";

            this.edtTeksti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtTeksti.Location = new System.Drawing.Point(11, 19);
            this.edtTeksti.Multiline = true;
            this.edtTeksti.Name = "edtTeksti";
            this.edtTeksti.Size = new System.Drawing.Size(948, 72);
            this.edtTeksti.TabIndex = 0;
            this.edtTeksti.TextChanged += new System.EventHandler(this.edtTeksti_TextChanged);
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Key,
            this.Type,
            this.Original,
            this.User});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid.Location = new System.Drawing.Point(12, 5);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(947, 409);
            this.grid.TabIndex = 2;
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grid_DataBindingComplete);
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            this.grid.Click += new System.EventHandler(this.grid_Click);

            this.Key.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Key.DataPropertyName = "Key";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.Key.DefaultCellStyle = dataGridViewCellStyle2;
            this.Key.FillWeight = 20F;
            this.Key.HeaderText = "Key";
            this.Key.Name = "Key";
            this.Key.ReadOnly = true;

            this.Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Type.DataPropertyName = "Type";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Type.DefaultCellStyle = dataGridViewCellStyle3;
            this.Type.FillWeight = 10F;
            this.Type.HeaderText = "Type";
            this.Type.MinimumWidth = 50;
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 56;

            this.Original.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Original.DataPropertyName = "Original";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Original.DefaultCellStyle = dataGridViewCellStyle4;
            this.Original.FillWeight = 40F;
            this.Original.HeaderText = "Original (English)";
            this.Original.MinimumWidth = 200;
            this.Original.Name = "Original";
            this.Original.ReadOnly = true;

            this.User.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.User.DataPropertyName = "User";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.User.DefaultCellStyle = dataGridViewCellStyle5;
            this.User.FillWeight = 40F;
            this.User.HeaderText = "User defined";
            this.User.MinimumWidth = 200;
            this.User.Name = "User";
            this.User.ReadOnly = true;
            this.saveFileDialog1.DefaultExt = "json";
            this.saveFileDialog1.FileName = "translations.json";
            this.saveFileDialog1.Filter = "JSON|*.json";
            this.panel2.Controls.Add(this.btnKopioiArvot);
            this.panel2.Controls.Add(this.btnTagaa);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.ddlTiedosto);
            this.panel2.Controls.Add(this.ddlKieli);
            this.panel2.Controls.Add(this.btnGoogleTranslateRivi);
            this.panel2.Controls.Add(this.btnGoogleTranslate);
            this.panel2.Controls.Add(this.btnVienti);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.btnPeru);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 558);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(971, 35);
            this.panel2.TabIndex = 3;
            this.btnKopioiArvot.Location = new System.Drawing.Point(702, 5);
            this.btnKopioiArvot.Name = "btnKopioiArvot";
            this.btnKopioiArvot.Size = new System.Drawing.Size(28, 23);
            this.btnKopioiArvot.TabIndex = 40;
            this.btnKopioiArvot.Text = "-";
            this.btnKopioiArvot.UseVisualStyleBackColor = true;
            this.btnKopioiArvot.Visible = false;
            this.btnKopioiArvot.Click += new System.EventHandler(this.btnKopioiArvot_Click);

            this.btnTagaa.Location = new System.Drawing.Point(671, 5);
            this.btnTagaa.Name = "btnTagaa";
            this.btnTagaa.Size = new System.Drawing.Size(28, 23);
            this.btnTagaa.TabIndex = 39;
            this.btnTagaa.Text = "-";
            this.btnTagaa.UseVisualStyleBackColor = true;
            this.btnTagaa.Visible = false;
            this.btnTagaa.Click += new System.EventHandler(this.btnTagaa_Click);

            this.btnSave.Location = new System.Drawing.Point(590, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 38;
            this.btnSave.Text = "-";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);

            this.ddlTiedosto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlTiedosto.FormattingEnabled = true;
            this.ddlTiedosto.Location = new System.Drawing.Point(518, 6);
            this.ddlTiedosto.Name = "ddlTiedosto";
            this.ddlTiedosto.Size = new System.Drawing.Size(66, 21);
            this.ddlTiedosto.Sorted = true;
            this.ddlTiedosto.TabIndex = 37;
            this.ddlTiedosto.Visible = false;
            this.ddlTiedosto.SelectedIndexChanged += new System.EventHandler(this.ddlTiedosto_SelectedIndexChanged);

            this.ddlKieli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlKieli.Enabled = false;
            this.ddlKieli.FormattingEnabled = true;
            this.ddlKieli.Items.AddRange(new object[] {
            "cs",
            "de",
            "fi",
            "fr",
            "pl"});
            this.ddlKieli.Location = new System.Drawing.Point(460, 6);
            this.ddlKieli.Name = "ddlKieli";
            this.ddlKieli.Size = new System.Drawing.Size(52, 21);
            this.ddlKieli.Sorted = true;
            this.ddlKieli.TabIndex = 36;
            this.ddlKieli.Visible = false;
            this.btnGoogleTranslateRivi.Location = new System.Drawing.Point(316, 5);
            this.btnGoogleTranslateRivi.Name = "btnGoogleTranslateRivi";
            this.btnGoogleTranslateRivi.Size = new System.Drawing.Size(138, 23);
            this.btnGoogleTranslateRivi.TabIndex = 35;
            this.btnGoogleTranslateRivi.Text = "-";
            this.btnGoogleTranslateRivi.UseVisualStyleBackColor = true;
            this.btnGoogleTranslateRivi.Visible = false;
            this.btnGoogleTranslateRivi.Click += new System.EventHandler(this.btnGoogleTranslate_Click);

            this.btnGoogleTranslate.Location = new System.Drawing.Point(172, 5);
            this.btnGoogleTranslate.Name = "btnGoogleTranslate";
            this.btnGoogleTranslate.Size = new System.Drawing.Size(138, 23);
            this.btnGoogleTranslate.TabIndex = 34;
            this.btnGoogleTranslate.Text = "-";
            this.btnGoogleTranslate.UseVisualStyleBackColor = true;
            this.btnGoogleTranslate.Visible = false;
            this.btnGoogleTranslate.Click += new System.EventHandler(this.btnGoogleTranslate_Click);

            this.btnVienti.Location = new System.Drawing.Point(11, 5);
            this.btnVienti.Name = "btnVienti";
            this.btnVienti.Size = new System.Drawing.Size(155, 23);
            this.btnVienti.TabIndex = 33;
            this.btnVienti.Text = "K:global.FileExport...";
            this.btnVienti.UseVisualStyleBackColor = true;
            this.btnVienti.Click += new System.EventHandler(this.btnVienti_Click);

            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.btnOK.Location = new System.Drawing.Point(745, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 23);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "K:globalButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(855, 5);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(104, 23);
            this.btnPeru.TabIndex = 31;
            this.btnPeru.Text = "K:globalButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(971, 2);
            this.label4.TabIndex = 30;
            this.panel5.Controls.Add(this.grid);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 36);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this.panel5.Size = new System.Drawing.Size(971, 419);
            this.panel5.TabIndex = 4;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(971, 593);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.pnlKäännös);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmKäännökset";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:localization.Title";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKäännökset_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmKäännökset_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlKäännös.ResumeLayout(false);
            this.pnlKäännös.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox chkVainMuutetut;
        private System.Windows.Forms.CheckBox chkApp;
        private System.Windows.Forms.CheckBox chkGame;
        private System.Windows.Forms.Button btnTyhjennä;
        private System.Windows.Forms.TextBox edtHaku;
        private System.Windows.Forms.Panel pnlKäännös;
        private System.Windows.Forms.DataGridView grid;
        #endregion

        private System.Windows.Forms.TextBox edtTeksti;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblKopioi;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblTyhjennä;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnVienti;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnPeru;
        private System.Windows.Forms.Button btnGoogleTranslate;
        private System.Windows.Forms.Button btnGoogleTranslateRivi;
        private System.Windows.Forms.ComboBox ddlKieli;
        private System.Windows.Forms.DataGridViewTextBoxColumn Key;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Original;
        private System.Windows.Forms.DataGridViewTextBoxColumn User;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox ddlTiedosto;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnTagaa;
        private System.Windows.Forms.Label lblPoistaTähdet;
        private System.Windows.Forms.Button btnKopioiArvot;
    }
}
