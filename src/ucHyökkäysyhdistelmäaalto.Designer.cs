namespace WELVIZO {
    partial class ucHyökkäysyhdistelmäaalto {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.CheckBox chkRec;
        public System.Windows.Forms.CheckBox chkKnight;
        public System.Windows.Forms.CheckBox chkBow;
        public System.Windows.Forms.CheckBox chkCav;
        public System.Windows.Forms.Panel pnlVärimerkki;
        public System.Windows.Forms.CheckBox chkValittu;
        public System.Windows.Forms.Label lblNimi;
        public System.Windows.Forms.PictureBox imgKuva;
        public System.Windows.Forms.Label lblViiva;
        public System.Windows.Forms.CheckBox chkLongbow;
        public System.Windows.Forms.CheckBox chkSwordsman;
        public System.Windows.Forms.CheckBox chkMarksman;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblViiva = new System.Windows.Forms.Label();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.pnlVärimerkki = new System.Windows.Forms.Panel();
            this.chkValittu = new System.Windows.Forms.CheckBox();
            this.lblNimi = new System.Windows.Forms.Label();
            this.chkMarksman = new System.Windows.Forms.CheckBox();
            this.chkSwordsman = new System.Windows.Forms.CheckBox();
            this.imgKuva = new System.Windows.Forms.PictureBox();
            this.chkCav = new System.Windows.Forms.CheckBox();
            this.chkBow = new System.Windows.Forms.CheckBox();
            this.chkKnight = new System.Windows.Forms.CheckBox();
            this.chkRec = new System.Windows.Forms.CheckBox();
            this.imgPoista = new System.Windows.Forms.PictureBox();
            this.chkLongbow = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPoista)).BeginInit();
            this.SuspendLayout();
            // 
            // lblViiva
            // 
            this.lblViiva.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblViiva.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblViiva.Location = new System.Drawing.Point(0, 0);
            this.lblViiva.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblViiva.Name = "lblViiva";
            this.lblViiva.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblViiva.Size = new System.Drawing.Size(531, 2);
            this.lblViiva.TabIndex = 90;
            this.lblViiva.Text = "label1";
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
            // pnlVärimerkki
            // 
            this.pnlVärimerkki.BackColor = System.Drawing.Color.Red;
            this.pnlVärimerkki.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVärimerkki.Location = new System.Drawing.Point(42, 22);
            this.pnlVärimerkki.Name = "pnlVärimerkki";
            this.pnlVärimerkki.Size = new System.Drawing.Size(8, 8);
            this.pnlVärimerkki.TabIndex = 108;
            this.pnlVärimerkki.Visible = false;
            this.pnlVärimerkki.Click += new System.EventHandler(this.lblNimi_Click);
            // 
            // chkValittu
            // 
            this.chkValittu.AutoSize = true;
            this.chkValittu.Location = new System.Drawing.Point(6, 10);
            this.chkValittu.Name = "chkValittu";
            this.chkValittu.Size = new System.Drawing.Size(15, 14);
            this.chkValittu.TabIndex = 107;
            this.chkValittu.UseVisualStyleBackColor = true;
            this.chkValittu.CheckedChanged += new System.EventHandler(this.chkValittu_CheckedChanged);
            // 
            // lblNimi
            // 
            this.lblNimi.AutoEllipsis = true;
            this.lblNimi.BackColor = System.Drawing.Color.Transparent;
            this.lblNimi.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblNimi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNimi.ForeColor = System.Drawing.Color.Black;
            this.lblNimi.Location = new System.Drawing.Point(53, 2);
            this.lblNimi.Name = "lblNimi";
            this.lblNimi.Size = new System.Drawing.Size(89, 30);
            this.lblNimi.TabIndex = 106;
            this.lblNimi.Text = "K:globalName";
            this.lblNimi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNimi.Click += new System.EventHandler(this.lblNimi_Click);
            // 
            // chkMarksman
            // 
            this.chkMarksman.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMarksman.BackgroundImage = global::WELVIZO.Properties.Resources.marksman;
            this.chkMarksman.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkMarksman.Location = new System.Drawing.Point(333, 5);
            this.chkMarksman.Name = "chkMarksman";
            this.chkMarksman.Size = new System.Drawing.Size(26, 26);
            this.chkMarksman.TabIndex = 112;
            this.vihjeteksti.SetToolTip(this.chkMarksman, "K:messageUseUnitTypeInWaves");
            this.chkMarksman.UseVisualStyleBackColor = true;
            this.chkMarksman.CheckedChanged += new System.EventHandler(this.chkYksikkö_CheckedChanged);
            // 
            // chkSwordsman
            // 
            this.chkSwordsman.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSwordsman.BackgroundImage = global::WELVIZO.Properties.Resources.swordsman;
            this.chkSwordsman.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkSwordsman.Location = new System.Drawing.Point(277, 5);
            this.chkSwordsman.Name = "chkSwordsman";
            this.chkSwordsman.Size = new System.Drawing.Size(26, 26);
            this.chkSwordsman.TabIndex = 111;
            this.vihjeteksti.SetToolTip(this.chkSwordsman, "K:messageUseUnitTypeInWaves");
            this.chkSwordsman.UseVisualStyleBackColor = true;
            this.chkSwordsman.CheckedChanged += new System.EventHandler(this.chkYksikkö_CheckedChanged);
            // 
            // imgKuva
            // 
            this.imgKuva.BackColor = System.Drawing.Color.Transparent;
            this.imgKuva.Location = new System.Drawing.Point(22, 2);
            this.imgKuva.Name = "imgKuva";
            this.imgKuva.Size = new System.Drawing.Size(30, 30);
            this.imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgKuva.TabIndex = 105;
            this.imgKuva.TabStop = false;
            this.imgKuva.Click += new System.EventHandler(this.lblNimi_Click);
            // 
            // chkCav
            // 
            this.chkCav.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkCav.BackgroundImage = global::WELVIZO.Properties.Resources.unit_Cavalry;
            this.chkCav.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkCav.Location = new System.Drawing.Point(235, 5);
            this.chkCav.Name = "chkCav";
            this.chkCav.Size = new System.Drawing.Size(26, 26);
            this.chkCav.TabIndex = 104;
            this.vihjeteksti.SetToolTip(this.chkCav, "K:messageUseUnitTypeInWaves");
            this.chkCav.UseVisualStyleBackColor = true;
            this.chkCav.CheckedChanged += new System.EventHandler(this.chkYksikkö_CheckedChanged);
            // 
            // chkBow
            // 
            this.chkBow.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBow.BackgroundImage = global::WELVIZO.Properties.Resources.unit_Bowman;
            this.chkBow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkBow.Location = new System.Drawing.Point(179, 5);
            this.chkBow.Name = "chkBow";
            this.chkBow.Size = new System.Drawing.Size(26, 26);
            this.chkBow.TabIndex = 103;
            this.vihjeteksti.SetToolTip(this.chkBow, "K:messageUseUnitTypeInWaves");
            this.chkBow.UseVisualStyleBackColor = true;
            this.chkBow.CheckedChanged += new System.EventHandler(this.chkYksikkö_CheckedChanged);
            // 
            // chkKnight
            // 
            this.chkKnight.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkKnight.BackgroundImage = global::WELVIZO.Properties.Resources.unit_Knight;
            this.chkKnight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkKnight.Location = new System.Drawing.Point(305, 5);
            this.chkKnight.Name = "chkKnight";
            this.chkKnight.Size = new System.Drawing.Size(26, 26);
            this.chkKnight.TabIndex = 102;
            this.vihjeteksti.SetToolTip(this.chkKnight, "K:messageUseUnitTypeInWaves");
            this.chkKnight.UseVisualStyleBackColor = true;
            this.chkKnight.CheckedChanged += new System.EventHandler(this.chkYksikkö_CheckedChanged);
            // 
            // chkRec
            // 
            this.chkRec.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRec.BackgroundImage = global::WELVIZO.Properties.Resources.unit_Recruit;
            this.chkRec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkRec.Location = new System.Drawing.Point(150, 5);
            this.chkRec.Name = "chkRec";
            this.chkRec.Size = new System.Drawing.Size(26, 26);
            this.chkRec.TabIndex = 101;
            this.vihjeteksti.SetToolTip(this.chkRec, "K:messageUseUnitTypeInWaves");
            this.chkRec.UseVisualStyleBackColor = true;
            this.chkRec.CheckedChanged += new System.EventHandler(this.chkYksikkö_CheckedChanged);
            // 
            // imgPoista
            // 
            this.imgPoista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgPoista.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgPoista.Image = global::WELVIZO.Properties.Resources.del;
            this.imgPoista.Location = new System.Drawing.Point(514, 13);
            this.imgPoista.Name = "imgPoista";
            this.imgPoista.Size = new System.Drawing.Size(10, 10);
            this.imgPoista.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgPoista.TabIndex = 96;
            this.imgPoista.TabStop = false;
            this.vihjeteksti.SetToolTip(this.imgPoista, "K:globalButtonDelete");
            this.imgPoista.Click += new System.EventHandler(this.imgPoista_Click);
            // 
            // chkLongbow
            // 
            this.chkLongbow.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLongbow.BackgroundImage = global::WELVIZO.Properties.Resources.unit_Longbowman;
            this.chkLongbow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkLongbow.Location = new System.Drawing.Point(207, 5);
            this.chkLongbow.Name = "chkLongbow";
            this.chkLongbow.Size = new System.Drawing.Size(26, 26);
            this.chkLongbow.TabIndex = 110;
            this.vihjeteksti.SetToolTip(this.chkLongbow, "K:messageUseUnitTypeInWaves");
            this.chkLongbow.UseVisualStyleBackColor = true;
            this.chkLongbow.CheckedChanged += new System.EventHandler(this.chkYksikkö_CheckedChanged);
            // 
            // ucHyökkäysyhdistelmäaalto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkMarksman);
            this.Controls.Add(this.chkSwordsman);
            this.Controls.Add(this.pnlVärimerkki);
            this.Controls.Add(this.chkValittu);
            this.Controls.Add(this.lblNimi);
            this.Controls.Add(this.imgKuva);
            this.Controls.Add(this.chkCav);
            this.Controls.Add(this.chkBow);
            this.Controls.Add(this.chkKnight);
            this.Controls.Add(this.chkRec);
            this.Controls.Add(this.imgPoista);
            this.Controls.Add(this.lblViiva);
            this.Controls.Add(this.chkLongbow);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucHyökkäysyhdistelmäaalto";
            this.Size = new System.Drawing.Size(531, 34);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPoista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox imgPoista;
        private System.Windows.Forms.ToolTip vihjeteksti;
    }
}
