using System;
using System.Windows.Forms;

namespace WELVIZO
{
    partial class frmKuvaExport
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
            this.grpTeema = new System.Windows.Forms.GroupBox();
            this.lblVäri1 = new System.Windows.Forms.Label();
            this.pnlVakioVäri1 = new System.Windows.Forms.Panel();
            this.lblVäri2 = new System.Windows.Forms.Label();
            this.pnlVakioVäri2 = new System.Windows.Forms.Panel();
            this.lblVäri3 = new System.Windows.Forms.Label();
            this.pnlVakioVäri3 = new System.Windows.Forms.Panel();
            this.lblTeksti1 = new System.Windows.Forms.Label();
            this.pnlVakioTeksti1 = new System.Windows.Forms.Panel();
            this.lblTeksti2 = new System.Windows.Forms.Label();
            this.pnlVakioTeksti2 = new System.Windows.Forms.Panel();
            this.lblTeksti3 = new System.Windows.Forms.Label();
            this.pnlVakioTeksti3 = new System.Windows.Forms.Panel();
            this.ddlSuunta = new System.Windows.Forms.ComboBox();
            this.btnSatunnainen = new System.Windows.Forms.Button();
            this.grpAsetukset = new System.Windows.Forms.GroupBox();
            this.chkOhjenimi = new System.Windows.Forms.CheckBox();
            this.chkViholliset = new System.Windows.Forms.CheckBox();
            this.chkLeirityypit = new System.Windows.Forms.CheckBox();
            this.chkPiilotaLoss = new System.Windows.Forms.CheckBox();
            this.chkPiilotaHyökkäysmäärät = new System.Windows.Forms.CheckBox();
            this.chkXP = new System.Windows.Forms.CheckBox();
            this.chkExtraXP = new System.Windows.Forms.CheckBox();
            this.chkBarracksaika = new System.Windows.Forms.CheckBox();
            this.chkPalautukset = new System.Windows.Forms.CheckBox();
            this.chkYksiKuva = new System.Windows.Forms.CheckBox();
            this.chkHyökkääjätKuvassa = new System.Windows.Forms.CheckBox();
            this.lblMuoto = new System.Windows.Forms.Label();
            this.ddlLeirimuoto = new System.Windows.Forms.ComboBox();
            this.lblTeksti = new System.Windows.Forms.Label();
            this.edtTeksti = new System.Windows.Forms.TextBox();
            this.btnKuvalista = new System.Windows.Forms.Button();
            this.btnVie = new System.Windows.Forms.Button();
            this.btnSulje = new System.Windows.Forms.Button();
            this.värivalinta = new System.Windows.Forms.ColorDialog();
            this.grpTeema.SuspendLayout();
            this.grpAsetukset.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTeema
            // 
            this.grpTeema.Controls.Add(this.lblVäri1);
            this.grpTeema.Controls.Add(this.pnlVakioVäri1);
            this.grpTeema.Controls.Add(this.lblVäri2);
            this.grpTeema.Controls.Add(this.pnlVakioVäri2);
            this.grpTeema.Controls.Add(this.lblVäri3);
            this.grpTeema.Controls.Add(this.pnlVakioVäri3);
            this.grpTeema.Controls.Add(this.lblTeksti1);
            this.grpTeema.Controls.Add(this.pnlVakioTeksti1);
            this.grpTeema.Controls.Add(this.lblTeksti2);
            this.grpTeema.Controls.Add(this.pnlVakioTeksti2);
            this.grpTeema.Controls.Add(this.lblTeksti3);
            this.grpTeema.Controls.Add(this.pnlVakioTeksti3);
            this.grpTeema.Controls.Add(this.ddlSuunta);
            this.grpTeema.Controls.Add(this.btnSatunnainen);
            this.grpTeema.Location = new System.Drawing.Point(12, 12);
            this.grpTeema.Name = "grpTeema";
            this.grpTeema.Size = new System.Drawing.Size(260, 252);
            this.grpTeema.TabIndex = 0;
            this.grpTeema.TabStop = false;
            this.grpTeema.Text = "K:mapsummary.ExportTheme";
            // 
            // lblVäri1
            // 
            this.lblVäri1.AutoSize = true;
            this.lblVäri1.Location = new System.Drawing.Point(10, 25);
            this.lblVäri1.Name = "lblVäri1";
            this.lblVäri1.Size = new System.Drawing.Size(120, 13);
            this.lblVäri1.TabIndex = 1;
            this.lblVäri1.Text = "K:export.ColorBorders";
            // 
            // pnlVakioVäri1
            // 
            this.pnlVakioVäri1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVakioVäri1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVakioVäri1.Location = new System.Drawing.Point(200, 22);
            this.pnlVakioVäri1.Name = "pnlVakioVäri1";
            this.pnlVakioVäri1.Size = new System.Drawing.Size(40, 20);
            this.pnlVakioVäri1.TabIndex = 2;
            this.pnlVakioVäri1.Click += new System.EventHandler(this.pnlVäri_Click);
            // 
            // lblVäri2
            // 
            this.lblVäri2.AutoSize = true;
            this.lblVäri2.Location = new System.Drawing.Point(10, 53);
            this.lblVäri2.Name = "lblVäri2";
            this.lblVäri2.Size = new System.Drawing.Size(120, 13);
            this.lblVäri2.TabIndex = 3;
            this.lblVäri2.Text = "K:export.ColorBackground1";
            // 
            // pnlVakioVäri2
            // 
            this.pnlVakioVäri2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVakioVäri2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVakioVäri2.Location = new System.Drawing.Point(200, 50);
            this.pnlVakioVäri2.Name = "pnlVakioVäri2";
            this.pnlVakioVäri2.Size = new System.Drawing.Size(40, 20);
            this.pnlVakioVäri2.TabIndex = 4;
            this.pnlVakioVäri2.Click += new System.EventHandler(this.pnlVäri_Click);
            // 
            // lblVäri3
            // 
            this.lblVäri3.AutoSize = true;
            this.lblVäri3.Location = new System.Drawing.Point(10, 81);
            this.lblVäri3.Name = "lblVäri3";
            this.lblVäri3.Size = new System.Drawing.Size(120, 13);
            this.lblVäri3.TabIndex = 5;
            this.lblVäri3.Text = "K:export.ColorBackground2";
            // 
            // pnlVakioVäri3
            // 
            this.pnlVakioVäri3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVakioVäri3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVakioVäri3.Location = new System.Drawing.Point(200, 78);
            this.pnlVakioVäri3.Name = "pnlVakioVäri3";
            this.pnlVakioVäri3.Size = new System.Drawing.Size(40, 20);
            this.pnlVakioVäri3.TabIndex = 6;
            this.pnlVakioVäri3.Click += new System.EventHandler(this.pnlVäri_Click);
            // 
            // lblTeksti1
            // 
            this.lblTeksti1.AutoSize = true;
            this.lblTeksti1.Location = new System.Drawing.Point(10, 109);
            this.lblTeksti1.Name = "lblTeksti1";
            this.lblTeksti1.Size = new System.Drawing.Size(120, 13);
            this.lblTeksti1.TabIndex = 7;
            this.lblTeksti1.Text = "K:export.TextNormal";
            // 
            // pnlVakioTeksti1
            // 
            this.pnlVakioTeksti1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVakioTeksti1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVakioTeksti1.Location = new System.Drawing.Point(200, 106);
            this.pnlVakioTeksti1.Name = "pnlVakioTeksti1";
            this.pnlVakioTeksti1.Size = new System.Drawing.Size(40, 20);
            this.pnlVakioTeksti1.TabIndex = 8;
            this.pnlVakioTeksti1.Click += new System.EventHandler(this.pnlVäri_Click);
            // 
            // lblTeksti2
            // 
            this.lblTeksti2.AutoSize = true;
            this.lblTeksti2.Location = new System.Drawing.Point(10, 137);
            this.lblTeksti2.Name = "lblTeksti2";
            this.lblTeksti2.Size = new System.Drawing.Size(120, 13);
            this.lblTeksti2.TabIndex = 9;
            this.lblTeksti2.Text = "K:export.TextGreen";
            // 
            // pnlVakioTeksti2
            // 
            this.pnlVakioTeksti2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVakioTeksti2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVakioTeksti2.Location = new System.Drawing.Point(200, 134);
            this.pnlVakioTeksti2.Name = "pnlVakioTeksti2";
            this.pnlVakioTeksti2.Size = new System.Drawing.Size(40, 20);
            this.pnlVakioTeksti2.TabIndex = 10;
            this.pnlVakioTeksti2.Click += new System.EventHandler(this.pnlVäri_Click);
            // 
            // lblTeksti3
            // 
            this.lblTeksti3.AutoSize = true;
            this.lblTeksti3.Location = new System.Drawing.Point(10, 165);
            this.lblTeksti3.Name = "lblTeksti3";
            this.lblTeksti3.Size = new System.Drawing.Size(120, 13);
            this.lblTeksti3.TabIndex = 11;
            this.lblTeksti3.Text = "K:export.TextRed";
            // 
            // pnlVakioTeksti3
            // 
            this.pnlVakioTeksti3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVakioTeksti3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVakioTeksti3.Location = new System.Drawing.Point(200, 162);
            this.pnlVakioTeksti3.Name = "pnlVakioTeksti3";
            this.pnlVakioTeksti3.Size = new System.Drawing.Size(40, 20);
            this.pnlVakioTeksti3.TabIndex = 12;
            this.pnlVakioTeksti3.Click += new System.EventHandler(this.pnlVäri_Click);
            // 
            // ddlSuunta
            // 
            this.ddlSuunta.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlSuunta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSuunta.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6" });
            this.ddlSuunta.Location = new System.Drawing.Point(10, 192);
            this.ddlSuunta.Name = "ddlSuunta";
            this.ddlSuunta.Size = new System.Drawing.Size(230, 21);
            this.ddlSuunta.TabIndex = 13;
            this.ddlSuunta.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ddlSuunta_DrawItem);
            // 
            // btnSatunnainen
            // 
            this.btnSatunnainen.Location = new System.Drawing.Point(10, 220);
            this.btnSatunnainen.Name = "btnSatunnainen";
            this.btnSatunnainen.Size = new System.Drawing.Size(230, 23);
            this.btnSatunnainen.TabIndex = 14;
            this.btnSatunnainen.Text = "K:export.RandomTheme";
            this.btnSatunnainen.UseVisualStyleBackColor = true;
            this.btnSatunnainen.Click += new System.EventHandler(this.btnSatunnainen_Click);
            // 
            // grpAsetukset
            // 
            this.grpAsetukset.Controls.Add(this.chkOhjenimi);
            this.grpAsetukset.Controls.Add(this.chkViholliset);
            this.grpAsetukset.Controls.Add(this.chkLeirityypit);
            this.grpAsetukset.Controls.Add(this.chkPiilotaLoss);
            this.grpAsetukset.Controls.Add(this.chkPiilotaHyökkäysmäärät);
            this.grpAsetukset.Controls.Add(this.chkXP);
            this.grpAsetukset.Controls.Add(this.chkExtraXP);
            this.grpAsetukset.Controls.Add(this.chkBarracksaika);
            this.grpAsetukset.Controls.Add(this.chkPalautukset);
            this.grpAsetukset.Controls.Add(this.chkYksiKuva);
            this.grpAsetukset.Controls.Add(this.chkHyökkääjätKuvassa);
            this.grpAsetukset.Controls.Add(this.lblMuoto);
            this.grpAsetukset.Controls.Add(this.ddlLeirimuoto);
            this.grpAsetukset.Location = new System.Drawing.Point(284, 12);
            this.grpAsetukset.Name = "grpAsetukset";
            this.grpAsetukset.Size = new System.Drawing.Size(264, 330);
            this.grpAsetukset.TabIndex = 15;
            this.grpAsetukset.TabStop = false;
            this.grpAsetukset.Text = "K:global.Options";
            // 
            // chkOhjenimi
            // 
            this.chkOhjenimi.AutoSize = true;
            this.chkOhjenimi.Location = new System.Drawing.Point(10, 20);
            this.chkOhjenimi.Name = "chkOhjenimi";
            this.chkOhjenimi.Size = new System.Drawing.Size(200, 17);
            this.chkOhjenimi.TabIndex = 16;
            this.chkOhjenimi.Text = "K:mapsummary.ExportSetupName";
            this.chkOhjenimi.UseVisualStyleBackColor = true;
            // 
            // chkViholliset
            // 
            this.chkViholliset.AutoSize = true;
            this.chkViholliset.Location = new System.Drawing.Point(10, 42);
            this.chkViholliset.Name = "chkViholliset";
            this.chkViholliset.Size = new System.Drawing.Size(200, 17);
            this.chkViholliset.TabIndex = 17;
            this.chkViholliset.Text = "K:attackinfo.EnemyTroops";
            this.chkViholliset.UseVisualStyleBackColor = true;
            // 
            // chkLeirityypit
            // 
            this.chkLeirityypit.AutoSize = true;
            this.chkLeirityypit.Location = new System.Drawing.Point(10, 64);
            this.chkLeirityypit.Name = "chkLeirityypit";
            this.chkLeirityypit.Size = new System.Drawing.Size(200, 17);
            this.chkLeirityypit.TabIndex = 18;
            this.chkLeirityypit.Text = "K:export.CampTypes";
            this.chkLeirityypit.UseVisualStyleBackColor = true;
            // 
            // chkPiilotaLoss
            // 
            this.chkPiilotaLoss.AutoSize = true;
            this.chkPiilotaLoss.Location = new System.Drawing.Point(10, 86);
            this.chkPiilotaLoss.Name = "chkPiilotaLoss";
            this.chkPiilotaLoss.Size = new System.Drawing.Size(200, 17);
            this.chkPiilotaLoss.TabIndex = 19;
            this.chkPiilotaLoss.Text = "K:export.HideTotalLosses";
            this.chkPiilotaLoss.UseVisualStyleBackColor = true;
            // 
            // chkPiilotaHyökkäysmäärät
            // 
            this.chkPiilotaHyökkäysmäärät.AutoSize = true;
            this.chkPiilotaHyökkäysmäärät.Location = new System.Drawing.Point(10, 108);
            this.chkPiilotaHyökkäysmäärät.Name = "chkPiilotaHyökkäysmäärät";
            this.chkPiilotaHyökkäysmäärät.Size = new System.Drawing.Size(200, 17);
            this.chkPiilotaHyökkäysmäärät.TabIndex = 20;
            this.chkPiilotaHyökkäysmäärät.Text = "K:export.HideTotalAttacks";
            this.chkPiilotaHyökkäysmäärät.UseVisualStyleBackColor = true;
            // 
            // chkXP
            // 
            this.chkXP.AutoSize = true;
            this.chkXP.Location = new System.Drawing.Point(10, 130);
            this.chkXP.Name = "chkXP";
            this.chkXP.Size = new System.Drawing.Size(200, 17);
            this.chkXP.TabIndex = 21;
            this.chkXP.Text = "K:mapsummary.XP";
            this.chkXP.UseVisualStyleBackColor = true;
            // 
            // chkExtraXP
            // 
            this.chkExtraXP.AutoSize = true;
            this.chkExtraXP.Location = new System.Drawing.Point(10, 152);
            this.chkExtraXP.Name = "chkExtraXP";
            this.chkExtraXP.Size = new System.Drawing.Size(200, 17);
            this.chkExtraXP.TabIndex = 22;
            this.chkExtraXP.Text = "K:mapsummary.XP";
            this.chkExtraXP.UseVisualStyleBackColor = true;
            // 
            // chkBarracksaika
            // 
            this.chkBarracksaika.AutoSize = true;
            this.chkBarracksaika.Location = new System.Drawing.Point(10, 174);
            this.chkBarracksaika.Name = "chkBarracksaika";
            this.chkBarracksaika.Size = new System.Drawing.Size(200, 17);
            this.chkBarracksaika.TabIndex = 23;
            this.chkBarracksaika.Text = "K:mapsummary.ExportBarracksTime";
            this.chkBarracksaika.UseVisualStyleBackColor = true;
            // 
            // chkPalautukset
            // 
            this.chkPalautukset.AutoSize = true;
            this.chkPalautukset.Location = new System.Drawing.Point(10, 196);
            this.chkPalautukset.Name = "chkPalautukset";
            this.chkPalautukset.Size = new System.Drawing.Size(200, 17);
            this.chkPalautukset.TabIndex = 24;
            this.chkPalautukset.Text = "K:attackinfo.UnitRecovery";
            this.chkPalautukset.UseVisualStyleBackColor = true;
            // 
            // chkYksiKuva
            // 
            this.chkYksiKuva.AutoSize = true;
            this.chkYksiKuva.Location = new System.Drawing.Point(10, 218);
            this.chkYksiKuva.Name = "chkYksiKuva";
            this.chkYksiKuva.Size = new System.Drawing.Size(200, 17);
            this.chkYksiKuva.TabIndex = 25;
            this.chkYksiKuva.Text = "K:mapsummary.ExportSingleImage";
            this.chkYksiKuva.UseVisualStyleBackColor = true;
            // 
            // chkHyökkääjätKuvassa
            // 
            this.chkHyökkääjätKuvassa.AutoSize = true;
            this.chkHyökkääjätKuvassa.Location = new System.Drawing.Point(10, 240);
            this.chkHyökkääjätKuvassa.Name = "chkHyökkääjätKuvassa";
            this.chkHyökkääjätKuvassa.Size = new System.Drawing.Size(200, 17);
            this.chkHyökkääjätKuvassa.TabIndex = 26;
            this.chkHyökkääjätKuvassa.Text = "K:export.AttackersInImages";
            this.chkHyökkääjätKuvassa.UseVisualStyleBackColor = true;
            // 
            // lblMuoto
            // 
            this.lblMuoto.AutoSize = true;
            this.lblMuoto.Location = new System.Drawing.Point(10, 270);
            this.lblMuoto.Name = "lblMuoto";
            this.lblMuoto.Size = new System.Drawing.Size(100, 13);
            this.lblMuoto.TabIndex = 27;
            this.lblMuoto.Text = "K:tabmarkers.Shape";
            // 
            // ddlLeirimuoto
            // 
            this.ddlLeirimuoto.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlLeirimuoto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlLeirimuoto.Items.AddRange(new object[] { "0", "1" });
            this.ddlLeirimuoto.Location = new System.Drawing.Point(10, 288);
            this.ddlLeirimuoto.Name = "ddlLeirimuoto";
            this.ddlLeirimuoto.Size = new System.Drawing.Size(80, 21);
            this.ddlLeirimuoto.TabIndex = 28;
            this.ddlLeirimuoto.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ddlLeirimuoto_DrawItem);
            // 
            // lblTeksti
            // 
            this.lblTeksti.AutoSize = true;
            this.lblTeksti.Location = new System.Drawing.Point(12, 270);
            this.lblTeksti.Name = "lblTeksti";
            this.lblTeksti.Size = new System.Drawing.Size(70, 13);
            this.lblTeksti.TabIndex = 29;
            this.lblTeksti.Text = "K:global.Text";
            // 
            // edtTeksti
            // 
            this.edtTeksti.Location = new System.Drawing.Point(12, 286);
            this.edtTeksti.Multiline = true;
            this.edtTeksti.Name = "edtTeksti";
            this.edtTeksti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtTeksti.Size = new System.Drawing.Size(260, 56);
            this.edtTeksti.TabIndex = 30;
            // 
            // btnKuvalista
            // 
            this.btnKuvalista.Location = new System.Drawing.Point(12, 356);
            this.btnKuvalista.Name = "btnKuvalista";
            this.btnKuvalista.Size = new System.Drawing.Size(120, 23);
            this.btnKuvalista.TabIndex = 31;
            this.btnKuvalista.Text = "K:export.ImageList";
            this.btnKuvalista.UseVisualStyleBackColor = true;
            this.btnKuvalista.Click += new System.EventHandler(this.btnKuvalista_Click);
            // 
            // btnVie
            // 
            this.btnVie.Location = new System.Drawing.Point(358, 356);
            this.btnVie.Name = "btnVie";
            this.btnVie.Size = new System.Drawing.Size(92, 23);
            this.btnVie.TabIndex = 32;
            this.btnVie.Text = "K:global.FileExport";
            this.btnVie.UseVisualStyleBackColor = true;
            this.btnVie.Click += new System.EventHandler(this.btnVie_Click);
            // 
            // btnSulje
            // 
            this.btnSulje.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSulje.Location = new System.Drawing.Point(456, 356);
            this.btnSulje.Name = "btnSulje";
            this.btnSulje.Size = new System.Drawing.Size(92, 23);
            this.btnSulje.TabIndex = 33;
            this.btnSulje.Text = "K:globalButtonClose";
            this.btnSulje.UseVisualStyleBackColor = true;
            // 
            // värivalinta
            // 
            this.värivalinta.FullOpen = true;
            // 
            // frmKuvaExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSulje;
            this.ClientSize = new System.Drawing.Size(560, 391);
            this.Controls.Add(this.grpTeema);
            this.Controls.Add(this.grpAsetukset);
            this.Controls.Add(this.lblTeksti);
            this.Controls.Add(this.edtTeksti);
            this.Controls.Add(this.btnKuvalista);
            this.Controls.Add(this.btnVie);
            this.Controls.Add(this.btnSulje);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKuvaExport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:mapsummary.ExportImage";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKuvaExport_FormClosed);
            this.grpTeema.ResumeLayout(false);
            this.grpTeema.PerformLayout();
            this.grpAsetukset.ResumeLayout(false);
            this.grpAsetukset.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private GroupBox grpTeema;
        private Label lblVäri1;
        public Panel pnlVakioVäri1;
        private Label lblVäri2;
        public Panel pnlVakioVäri2;
        private Label lblVäri3;
        public Panel pnlVakioVäri3;
        private Label lblTeksti1;
        public Panel pnlVakioTeksti1;
        private Label lblTeksti2;
        public Panel pnlVakioTeksti2;
        private Label lblTeksti3;
        public Panel pnlVakioTeksti3;
        private ComboBox ddlSuunta;
        private Button btnSatunnainen;
        private GroupBox grpAsetukset;
        private CheckBox chkOhjenimi;
        private CheckBox chkViholliset;
        private CheckBox chkLeirityypit;
        private CheckBox chkPiilotaLoss;
        private CheckBox chkPiilotaHyökkäysmäärät;
        private CheckBox chkXP;
        private CheckBox chkExtraXP;
        private CheckBox chkBarracksaika;
        private CheckBox chkPalautukset;
        private CheckBox chkYksiKuva;
        private CheckBox chkHyökkääjätKuvassa;
        private Label lblMuoto;
        public ComboBox ddlLeirimuoto;
        private Label lblTeksti;
        public TextBox edtTeksti;
        private Button btnKuvalista;
        private Button btnVie;
        private Button btnSulje;
        private ColorDialog värivalinta;
    }
}
