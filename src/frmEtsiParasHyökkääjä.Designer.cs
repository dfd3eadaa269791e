using System;
using System.Windows.Forms;
using System.Drawing;

namespace WELVIZO {
    partial class frmEtsiParasHyökkääjä {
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
            this.components = new System.ComponentModel.Container();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlSisältö = new System.Windows.Forms.Panel();
            this.lstTulokset = new System.Windows.Forms.Panel();
            this.lstPuolustaja = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlLäpipeluu = new System.Windows.Forms.Panel();
            this.lblVarmistettu = new System.Windows.Forms.Label();
            this.pnlLeiri = new System.Windows.Forms.Panel();
            this.lblLeiri = new System.Windows.Forms.Label();
            this.chkLeiriTehty = new System.Windows.Forms.CheckBox();
            this.pnlKartta = new System.Windows.Forms.Panel();
            this.imgKarttamerkki = new System.Windows.Forms.PictureBox();
            this.imgKartta = new System.Windows.Forms.PictureBox();
            this.pnlAlapalkki = new System.Windows.Forms.Panel();
            this.imgKenraali = new System.Windows.Forms.PictureBox();
            this.pnlVärimerkki = new System.Windows.Forms.Panel();
            this.pbSimulointi = new System.Windows.Forms.ProgressBar();
            this.ddlSarake = new System.Windows.Forms.ComboBox();
            this.chkPäällimmäisenä = new System.Windows.Forms.CheckBox();
            this.btnKeskeyta = new System.Windows.Forms.Button();
            this.menuTulos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miAsetaPäähyökkäys = new System.Windows.Forms.ToolStripMenuItem();
            this.miKopioiHyökkäys = new System.Windows.Forms.ToolStripMenuItem();
            this.miSuoritaHyökkäys = new System.Windows.Forms.ToolStripMenuItem();
            this.miHyökkäysLeikepöydälle = new System.Windows.Forms.ToolStripMenuItem();
            this.menuKartta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miKarttatekstit = new System.Windows.Forms.ToolStripMenuItem();
            this.showOnlyCampNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showOnlyMainAttackGeneralNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showBothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miKarttasijainti = new System.Windows.Forms.ToolStripMenuItem();
            this.miKarttaYlä = new System.Windows.Forms.ToolStripMenuItem();
            this.miKarttaAla = new System.Windows.Forms.ToolStripMenuItem();
            this.miKarttaVasen = new System.Windows.Forms.ToolStripMenuItem();
            this.miKarttaOikea = new System.Windows.Forms.ToolStripMenuItem();
            this.miPalautaKoko = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlSisältö.SuspendLayout();
            this.pnlLäpipeluu.SuspendLayout();
            this.pnlLeiri.SuspendLayout();
            this.pnlKartta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgKarttamerkki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKartta)).BeginInit();
            this.pnlAlapalkki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgKenraali)).BeginInit();
            this.menuTulos.SuspendLayout();
            this.menuKartta.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlSisältö);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlKartta);
            this.splitContainer1.Size = new System.Drawing.Size(624, 609);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 0;
            // 
            // pnlSisältö
            // 
            this.pnlSisältö.Controls.Add(this.lstTulokset);
            this.pnlSisältö.Controls.Add(this.lstPuolustaja);
            this.pnlSisältö.Controls.Add(this.pnlLäpipeluu);
            this.pnlSisältö.Controls.Add(this.pnlLeiri);
            this.pnlSisältö.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSisältö.Location = new System.Drawing.Point(0, 0);
            this.pnlSisältö.Name = "pnlSisältö";
            this.pnlSisältö.Size = new System.Drawing.Size(624, 300);
            this.pnlSisältö.TabIndex = 0;
            // 
            // lstTulokset
            // 
            this.lstTulokset.AutoScroll = true;
            this.lstTulokset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTulokset.Location = new System.Drawing.Point(0, 80);
            this.lstTulokset.Name = "lstTulokset";
            this.lstTulokset.Size = new System.Drawing.Size(624, 220);
            this.lstTulokset.TabIndex = 3;
            // 
            // lstPuolustaja
            // 
            this.lstPuolustaja.AutoSize = true;
            this.lstPuolustaja.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstPuolustaja.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstPuolustaja.Location = new System.Drawing.Point(0, 50);
            this.lstPuolustaja.MinimumSize = new System.Drawing.Size(10, 30);
            this.lstPuolustaja.Name = "lstPuolustaja";
            this.lstPuolustaja.Padding = new System.Windows.Forms.Padding(3);
            this.lstPuolustaja.Size = new System.Drawing.Size(624, 30);
            this.lstPuolustaja.TabIndex = 2;
            // 
            // pnlLäpipeluu
            // 
            this.pnlLäpipeluu.Controls.Add(this.lblVarmistettu);
            this.pnlLäpipeluu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLäpipeluu.Location = new System.Drawing.Point(0, 28);
            this.pnlLäpipeluu.Name = "pnlLäpipeluu";
            this.pnlLäpipeluu.Size = new System.Drawing.Size(624, 22);
            this.pnlLäpipeluu.TabIndex = 1;
            this.pnlLäpipeluu.Visible = false;
            // 
            // lblVarmistettu
            // 
            this.lblVarmistettu.AutoEllipsis = true;
            this.lblVarmistettu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVarmistettu.ForeColor = System.Drawing.Color.DimGray;
            this.lblVarmistettu.Location = new System.Drawing.Point(0, 0);
            this.lblVarmistettu.Name = "lblVarmistettu";
            this.lblVarmistettu.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblVarmistettu.Size = new System.Drawing.Size(624, 22);
            this.lblVarmistettu.TabIndex = 0;
            this.lblVarmistettu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlLeiri
            // 
            this.pnlLeiri.AutoSize = true;
            this.pnlLeiri.Controls.Add(this.lblLeiri);
            this.pnlLeiri.Controls.Add(this.chkLeiriTehty);
            this.pnlLeiri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLeiri.Location = new System.Drawing.Point(0, 0);
            this.pnlLeiri.MinimumSize = new System.Drawing.Size(10, 28);
            this.pnlLeiri.Name = "pnlLeiri";
            this.pnlLeiri.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLeiri.Size = new System.Drawing.Size(624, 28);
            this.pnlLeiri.TabIndex = 0;
            this.pnlLeiri.Visible = false;
            // 
            // lblLeiri
            // 
            this.lblLeiri.AutoSize = true;
            this.lblLeiri.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLeiri.Location = new System.Drawing.Point(3, 6);
            this.lblLeiri.Name = "lblLeiri";
            this.lblLeiri.Size = new System.Drawing.Size(0, 13);
            this.lblLeiri.TabIndex = 0;
            // 
            // chkLeiriTehty
            // 
            this.chkLeiriTehty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLeiriTehty.AutoSize = true;
            this.chkLeiriTehty.Location = new System.Drawing.Point(500, 5);
            this.chkLeiriTehty.Name = "chkLeiriTehty";
            this.chkLeiriTehty.Size = new System.Drawing.Size(121, 17);
            this.chkLeiriTehty.TabIndex = 1;
            this.chkLeiriTehty.Text = "K:sim.CheckboxCampCompleted";
            this.chkLeiriTehty.UseVisualStyleBackColor = true;
            this.chkLeiriTehty.Visible = false;
            this.chkLeiriTehty.CheckedChanged += new System.EventHandler(this.chkLeiriTehty_CheckedChanged);
            // 
            // pnlKartta
            // 
            this.pnlKartta.BackColor = System.Drawing.Color.Black;
            this.pnlKartta.ContextMenuStrip = this.menuKartta;
            this.pnlKartta.Controls.Add(this.imgKarttamerkki);
            this.pnlKartta.Controls.Add(this.imgKartta);
            this.pnlKartta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKartta.Location = new System.Drawing.Point(0, 0);
            this.pnlKartta.Name = "pnlKartta";
            this.pnlKartta.Size = new System.Drawing.Size(624, 305);
            this.pnlKartta.TabIndex = 0;
            this.pnlKartta.Visible = false;
            this.pnlKartta.Resize += new System.EventHandler(this.pnlKartta_Resize);
            // 
            // imgKarttamerkki
            // 
            this.imgKarttamerkki.BackColor = System.Drawing.Color.Lime;
            this.imgKarttamerkki.Location = new System.Drawing.Point(121, 26);
            this.imgKarttamerkki.Name = "imgKarttamerkki";
            this.imgKarttamerkki.Size = new System.Drawing.Size(10, 10);
            this.imgKarttamerkki.TabIndex = 1;
            this.imgKarttamerkki.TabStop = false;
            this.imgKarttamerkki.Visible = false;
            this.imgKarttamerkki.Paint += new System.Windows.Forms.PaintEventHandler(this.imgLeiri_Paint);
            // 
            // imgKartta
            // 
            this.imgKartta.ContextMenuStrip = this.menuKartta;
            this.imgKartta.Location = new System.Drawing.Point(0, 0);
            this.imgKartta.Name = "imgKartta";
            this.imgKartta.Size = new System.Drawing.Size(450, 300);
            this.imgKartta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgKartta.TabIndex = 0;
            this.imgKartta.TabStop = false;
            // 
            // pnlAlapalkki
            // 
            this.pnlAlapalkki.Controls.Add(this.imgKenraali);
            this.pnlAlapalkki.Controls.Add(this.pnlVärimerkki);
            this.pnlAlapalkki.Controls.Add(this.pbSimulointi);
            this.pnlAlapalkki.Controls.Add(this.ddlSarake);
            this.pnlAlapalkki.Controls.Add(this.chkPäällimmäisenä);
            this.pnlAlapalkki.Controls.Add(this.btnKeskeyta);
            this.pnlAlapalkki.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlapalkki.Location = new System.Drawing.Point(0, 609);
            this.pnlAlapalkki.Name = "pnlAlapalkki";
            this.pnlAlapalkki.Size = new System.Drawing.Size(624, 32);
            this.pnlAlapalkki.TabIndex = 1;
            // 
            // imgKenraali
            // 
            this.imgKenraali.Location = new System.Drawing.Point(3, 4);
            this.imgKenraali.Name = "imgKenraali";
            this.imgKenraali.Size = new System.Drawing.Size(24, 24);
            this.imgKenraali.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgKenraali.TabIndex = 0;
            this.imgKenraali.TabStop = false;
            // 
            // pnlVärimerkki
            // 
            this.pnlVärimerkki.Location = new System.Drawing.Point(28, 4);
            this.pnlVärimerkki.Name = "pnlVärimerkki";
            this.pnlVärimerkki.Size = new System.Drawing.Size(4, 24);
            this.pnlVärimerkki.TabIndex = 1;
            this.pnlVärimerkki.Visible = false;
            // 
            // pbSimulointi
            // 
            this.pbSimulointi.Location = new System.Drawing.Point(36, 8);
            this.pbSimulointi.Name = "pbSimulointi";
            this.pbSimulointi.Size = new System.Drawing.Size(120, 16);
            this.pbSimulointi.TabIndex = 2;
            // 
            // ddlSarake
            // 
            this.ddlSarake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSarake.FormattingEnabled = true;
            this.ddlSarake.Location = new System.Drawing.Point(162, 5);
            this.ddlSarake.Name = "ddlSarake";
            this.ddlSarake.Size = new System.Drawing.Size(150, 21);
            this.ddlSarake.TabIndex = 3;
            this.ddlSarake.Visible = false;
            this.ddlSarake.SelectedIndexChanged += new System.EventHandler(this.ddlSarake_SelectedIndexChanged);
            // 
            // chkPäällimmäisenä
            // 
            this.chkPäällimmäisenä.AutoSize = true;
            this.chkPäällimmäisenä.Location = new System.Drawing.Point(318, 8);
            this.chkPäällimmäisenä.Name = "chkPäällimmäisenä";
            this.chkPäällimmäisenä.Size = new System.Drawing.Size(200, 17);
            this.chkPäällimmäisenä.TabIndex = 4;
            this.chkPäällimmäisenä.Text = "K:simresults.CheckboxKeepTop";
            this.chkPäällimmäisenä.UseVisualStyleBackColor = true;
            this.chkPäällimmäisenä.CheckedChanged += new System.EventHandler(this.chkPäällimmäisenä_CheckedChanged);
            // 
            // btnKeskeyta
            // 
            this.btnKeskeyta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeskeyta.Location = new System.Drawing.Point(536, 4);
            this.btnKeskeyta.Name = "btnKeskeyta";
            this.btnKeskeyta.Size = new System.Drawing.Size(85, 24);
            this.btnKeskeyta.TabIndex = 5;
            this.btnKeskeyta.Text = "K:sim.ButtonCancelSim";
            this.btnKeskeyta.UseVisualStyleBackColor = true;
            this.btnKeskeyta.Visible = false;
            this.btnKeskeyta.Click += new System.EventHandler(this.btnKeskeyta_Click);
            // 
            // menuTulos
            // 
            this.menuTulos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAsetaPäähyökkäys,
            this.miKopioiHyökkäys,
            this.miSuoritaHyökkäys,
            this.miHyökkäysLeikepöydälle});
            this.menuTulos.Name = "menuTulos";
            this.menuTulos.Size = new System.Drawing.Size(300, 92);
            // 
            // miAsetaPäähyökkäys
            // 
            this.miAsetaPäähyökkäys.Name = "miAsetaPäähyökkäys";
            this.miAsetaPäähyökkäys.Size = new System.Drawing.Size(299, 22);
            this.miAsetaPäähyökkäys.Text = "K:sim.MenuSetMainAttack";
            this.miAsetaPäähyökkäys.Click += new System.EventHandler(this.miAsetaPäähyökkäys_Click);
            // 
            // miKopioiHyökkäys
            // 
            this.miKopioiHyökkäys.Name = "miKopioiHyökkäys";
            this.miKopioiHyökkäys.Size = new System.Drawing.Size(299, 22);
            this.miKopioiHyökkäys.Text = "K:sim.MenuCopyAttack";
            this.miKopioiHyökkäys.Click += new System.EventHandler(this.miKopioiHyökkäys_Click);
            // 
            // miSuoritaHyökkäys
            // 
            this.miSuoritaHyökkäys.Name = "miSuoritaHyökkäys";
            this.miSuoritaHyökkäys.Size = new System.Drawing.Size(299, 22);
            this.miSuoritaHyökkäys.Text = "K:sim.MenuRunAttack";
            this.miSuoritaHyökkäys.Click += new System.EventHandler(this.miKopioiHyökkäys_Click);
            // 
            // miHyökkäysLeikepöydälle
            // 
            this.miHyökkäysLeikepöydälle.Name = "miHyökkäysLeikepöydälle";
            this.miHyökkäysLeikepöydälle.Size = new System.Drawing.Size(299, 22);
            this.miHyökkäysLeikepöydälle.Text = "K:sim.MenuCopyAttackClipboard";
            this.miHyökkäysLeikepöydälle.Click += new System.EventHandler(this.miHyökkäysLeikepöydälle_Click);
            // 
            // menuKartta
            // 
            this.menuKartta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miKarttatekstit,
            this.miKarttasijainti,
            this.miPalautaKoko});
            this.menuKartta.Name = "menuKartta";
            this.menuKartta.Size = new System.Drawing.Size(230, 70);
            // 
            // miKarttatekstit
            // 
            this.miKarttatekstit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showOnlyCampNamesToolStripMenuItem,
            this.showOnlyMainAttackGeneralNameToolStripMenuItem,
            this.showBothToolStripMenuItem});
            this.miKarttatekstit.Name = "miKarttatekstit";
            this.miKarttatekstit.Size = new System.Drawing.Size(229, 22);
            this.miKarttatekstit.Text = "K:sim.MenuMapLabelType";
            // 
            // showOnlyCampNamesToolStripMenuItem
            // 
            this.showOnlyCampNamesToolStripMenuItem.Name = "showOnlyCampNamesToolStripMenuItem";
            this.showOnlyCampNamesToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.showOnlyCampNamesToolStripMenuItem.Tag = "1";
            this.showOnlyCampNamesToolStripMenuItem.Text = "K:sim.MenuMapLabelTypeName";
            this.showOnlyCampNamesToolStripMenuItem.Click += new System.EventHandler(this.miKarttateksti_Click);
            // 
            // showOnlyMainAttackGeneralNameToolStripMenuItem
            // 
            this.showOnlyMainAttackGeneralNameToolStripMenuItem.Name = "showOnlyMainAttackGeneralNameToolStripMenuItem";
            this.showOnlyMainAttackGeneralNameToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.showOnlyMainAttackGeneralNameToolStripMenuItem.Tag = "2";
            this.showOnlyMainAttackGeneralNameToolStripMenuItem.Text = "K:sim.MenuMapLabelTypeGeneral";
            this.showOnlyMainAttackGeneralNameToolStripMenuItem.Click += new System.EventHandler(this.miKarttateksti_Click);
            // 
            // showBothToolStripMenuItem
            // 
            this.showBothToolStripMenuItem.Name = "showBothToolStripMenuItem";
            this.showBothToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.showBothToolStripMenuItem.Tag = "3";
            this.showBothToolStripMenuItem.Text = "K:sim.MenuMapLabelTypeBoth";
            this.showBothToolStripMenuItem.Click += new System.EventHandler(this.miKarttateksti_Click);
            // 
            // miKarttasijainti
            // 
            this.miKarttasijainti.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miKarttaYlä,
            this.miKarttaAla,
            this.miKarttaVasen,
            this.miKarttaOikea});
            this.miKarttasijainti.Name = "miKarttasijainti";
            this.miKarttasijainti.Size = new System.Drawing.Size(229, 22);
            this.miKarttasijainti.Text = "K:playthrough.MinimapLocation";
            // 
            // miKarttaYlä
            // 
            this.miKarttaYlä.Name = "miKarttaYlä";
            this.miKarttaYlä.Size = new System.Drawing.Size(180, 22);
            this.miKarttaYlä.Tag = "0";
            this.miKarttaYlä.Text = "K:playthrough.MinimapLocationTop";
            this.miKarttaYlä.Click += new System.EventHandler(this.miKarttasijainti_Click);
            // 
            // miKarttaAla
            // 
            this.miKarttaAla.Checked = true;
            this.miKarttaAla.Name = "miKarttaAla";
            this.miKarttaAla.Size = new System.Drawing.Size(180, 22);
            this.miKarttaAla.Tag = "1";
            this.miKarttaAla.Text = "K:playthrough.MinimapLocationBottom";
            this.miKarttaAla.Click += new System.EventHandler(this.miKarttasijainti_Click);
            // 
            // miKarttaVasen
            // 
            this.miKarttaVasen.Name = "miKarttaVasen";
            this.miKarttaVasen.Size = new System.Drawing.Size(180, 22);
            this.miKarttaVasen.Tag = "2";
            this.miKarttaVasen.Text = "K:playthrough.MinimapLocationLeft";
            this.miKarttaVasen.Click += new System.EventHandler(this.miKarttasijainti_Click);
            // 
            // miKarttaOikea
            // 
            this.miKarttaOikea.Name = "miKarttaOikea";
            this.miKarttaOikea.Size = new System.Drawing.Size(180, 22);
            this.miKarttaOikea.Tag = "3";
            this.miKarttaOikea.Text = "K:playthrough.MinimapLocationRight";
            this.miKarttaOikea.Click += new System.EventHandler(this.miKarttasijainti_Click);
            // 
            // miPalautaKoko
            // 
            this.miPalautaKoko.Name = "miPalautaKoko";
            this.miPalautaKoko.Size = new System.Drawing.Size(229, 22);
            this.miPalautaKoko.Text = "K:playthrough.ResetSize";
            this.miPalautaKoko.Click += new System.EventHandler(this.miPalautaKoko_Click);
            // 
            // frmEtsiParasHyökkääjä
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 641);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlAlapalkki);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "frmEtsiParasHyökkääjä";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "K:simresults.Title";
            this.UseWaitCursor = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEtsiParasHyökkääjä_FormClosing);
            this.Load += new System.EventHandler(this.frmEtsiParasHyökkääjä_Load);
            this.Shown += new System.EventHandler(this.frmEtsiParasHyökkääjä_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlSisältö.ResumeLayout(false);
            this.pnlSisältö.PerformLayout();
            this.pnlLäpipeluu.ResumeLayout(false);
            this.pnlLeiri.ResumeLayout(false);
            this.pnlLeiri.PerformLayout();
            this.pnlKartta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgKarttamerkki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKartta)).EndInit();
            this.pnlAlapalkki.ResumeLayout(false);
            this.pnlAlapalkki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgKenraali)).EndInit();
            this.menuTulos.ResumeLayout(false);
            this.menuKartta.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip vihjeteksti;
        public System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlSisältö;
        public System.Windows.Forms.Panel lstTulokset;
        public System.Windows.Forms.FlowLayoutPanel lstPuolustaja;
        public System.Windows.Forms.Panel pnlLäpipeluu;
        private System.Windows.Forms.Label lblVarmistettu;
        public System.Windows.Forms.Panel pnlLeiri;
        private System.Windows.Forms.Label lblLeiri;
        public System.Windows.Forms.CheckBox chkLeiriTehty;
        public System.Windows.Forms.Panel pnlKartta;
        public System.Windows.Forms.PictureBox imgKarttamerkki;
        public System.Windows.Forms.PictureBox imgKartta;
        private System.Windows.Forms.Panel pnlAlapalkki;
        private System.Windows.Forms.PictureBox imgKenraali;
        private System.Windows.Forms.Panel pnlVärimerkki;
        private System.Windows.Forms.ProgressBar pbSimulointi;
        public System.Windows.Forms.ComboBox ddlSarake;
        private System.Windows.Forms.CheckBox chkPäällimmäisenä;
        public System.Windows.Forms.Button btnKeskeyta;
        public System.Windows.Forms.ContextMenuStrip menuTulos;
        public System.Windows.Forms.ToolStripMenuItem miAsetaPäähyökkäys;
        private System.Windows.Forms.ToolStripMenuItem miKopioiHyökkäys;
        private System.Windows.Forms.ToolStripMenuItem miSuoritaHyökkäys;
        private System.Windows.Forms.ToolStripMenuItem miHyökkäysLeikepöydälle;
        private System.Windows.Forms.ContextMenuStrip menuKartta;
        private System.Windows.Forms.ToolStripMenuItem miKarttatekstit;
        public System.Windows.Forms.ToolStripMenuItem showOnlyCampNamesToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem showOnlyMainAttackGeneralNameToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem showBothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miKarttasijainti;
        private System.Windows.Forms.ToolStripMenuItem miKarttaYlä;
        private System.Windows.Forms.ToolStripMenuItem miKarttaAla;
        private System.Windows.Forms.ToolStripMenuItem miKarttaVasen;
        private System.Windows.Forms.ToolStripMenuItem miKarttaOikea;
        private System.Windows.Forms.ToolStripMenuItem miPalautaKoko;
    }
}
