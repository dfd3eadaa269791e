using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using static WELVIZO.Properties.Resources;

using Newtonsoft.Json;


namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {


        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSimulaattori));

            this.ddlLeirinotessijainti.Name = "ddlLeirinotessijainti";
            this.ddlLeirinotessijainti.Size = new System.Drawing.Size(41, 21);
            this.ddlLeirinotessijainti.TabIndex = 41;
            this.ddlLeirinotessijainti.SelectedIndexChanged += new EventHandler(leiritiedot_Change);
            //
            // numLeirisektori
            //
            this.numLeirisektori.Location = new System.Drawing.Point(52, 21);
            this.numLeirisektori.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numLeirisektori.Name = "numLeirisektori";
            this.numLeirisektori.Size = new System.Drawing.Size(37, 20);
            this.numLeirisektori.TabIndex = 9;
            this.numLeirisektori.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLeirisektori.ValueChanged += new EventHandler(leiritiedot_Change);
            //
            // lblSektori
            //
            this.lblSektori.AutoEllipsis = true;
            this.lblSektori.Cursor = Cursors.Hand;
            this.lblSektori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSektori.ForeColor = Color.Blue;
            this.lblSektori.Location = new System.Drawing.Point(49, 5);
            this.lblSektori.Name = "lblSektori";
            this.lblSektori.Size = new System.Drawing.Size(40, 13);
            this.lblSektori.TabIndex = 8;
            this.lblSektori.Text = "K:global.Sector";
            this.lblSektori.Click += new EventHandler(lblSektori_Click);

            // 
            // chkLeiriTehty
            // 
            this.chkLeiriTehty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkLeiriTehty.AutoSize = true;
            this.chkLeiriTehty.Location = new System.Drawing.Point(275, 3);
            this.chkLeiriTehty.Margin = new Padding(0, 0, 0, 0);
            this.chkLeiriTehty.Name = "chkLeiriTehty";
            this.chkLeiriTehty.Size = new System.Drawing.Size(179, 17);
            this.chkLeiriTehty.TabIndex = 7;
            this.chkLeiriTehty.Text = "K:sim.CheckboxCampCompleted";
            this.chkLeiriTehty.UseVisualStyleBackColor = true;
            this.chkLeiriTehty.CheckedChanged += new EventHandler(chkLeiriTehty_CheckedChanged);
            // 
            // edtLeirilisätiedot
            // 
            this.edtLeirilisätiedot.Location = new System.Drawing.Point(197, 21);
            this.edtLeirilisätiedot.MaxLength = 1000;
            this.edtLeirilisätiedot.Name = "edtLeirilisätiedot";
            this.edtLeirilisätiedot.Size = new System.Drawing.Size(203, 20);
            this.edtLeirilisätiedot.TabIndex = 6;
            this.edtLeirilisätiedot.TextChanged += new EventHandler(leiritiedot_Change);
            // 
            // label13
            // 
            this.label13.AutoEllipsis = true;
            this.label13.Location = new System.Drawing.Point(194, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(256, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "K:global.Notes";
            // 
            // label12
            // 
            this.label12.AutoEllipsis = true;
            this.label12.Location = new System.Drawing.Point(89, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "K:global.Type";
            // 
            // ddlLeirityyppi
            // 
            this.ddlLeirityyppi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlLeirityyppi.DropDownWidth = 300;
            this.ddlLeirityyppi.FormattingEnabled = true;
            this.ddlLeirityyppi.Location = new System.Drawing.Point(93, 21);
            this.ddlLeirityyppi.Name = "ddlLeirityyppi";
            this.ddlLeirityyppi.Size = new System.Drawing.Size(100, 21);
            this.ddlLeirityyppi.TabIndex = 3;
            this.ddlLeirityyppi.SelectedIndexChanged += new EventHandler(leiritiedot_Change);
            // 
            // edtLeiritunnus
            // 
            this.edtLeiritunnus.CharacterCasing = CharacterCasing.Upper;
            this.edtLeiritunnus.Location = new System.Drawing.Point(6, 21);
            this.edtLeiritunnus.MaxLength = 10;
            this.edtLeiritunnus.Name = "edtLeiritunnus";
            this.edtLeiritunnus.Size = new System.Drawing.Size(42, 20);
            this.edtLeiritunnus.TabIndex = 2;
            this.edtLeiritunnus.TextChanged += new EventHandler(leiritiedot_Change);
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            this.label11.Location = new System.Drawing.Point(3, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "K:global.Name";

            // 
            // label10
            // 
            this.label10.BorderStyle = BorderStyle.Fixed3D;
            this.label10.Dock = DockStyle.Top;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(454, 2);
            this.label10.TabIndex = 0;
            this.label10.Text = "label10";
            // 
            // pnlKartta
            // 
            this.pnlKartta.BackColor = Color.Black;
            this.pnlKartta.Controls.Add(imgPiilotaPikkukartta);
            this.pnlKartta.Controls.Add(btnMinimap);
            this.pnlKartta.Controls.Add(imgKarttamerkki);
            this.pnlKartta.Controls.Add(imgKartta);
            this.pnlKartta.Controls.Add(label33);
            this.pnlKartta.Dock = DockStyle.Bottom;
            this.pnlKartta.Location = new System.Drawing.Point(0, 688);
            this.pnlKartta.Name = "pnlKartta";
            this.pnlKartta.Size = new System.Drawing.Size(454, 64);
            this.pnlKartta.TabIndex = 6;

            // 
            // imgKarttamerkki
            // 
            this.imgKarttamerkki.BackColor = Color.Lime;
            this.imgKarttamerkki.Cursor = Cursors.Hand;
            this.imgKarttamerkki.Location = new System.Drawing.Point(121, 26);
            this.imgKarttamerkki.Name = "imgKarttamerkki";
            this.imgKarttamerkki.Size = new System.Drawing.Size(10, 10);
            this.imgKarttamerkki.TabIndex = 18;
            this.imgKarttamerkki.TabStop = false;
            this.imgKarttamerkki.Visible = false;
            this.imgKarttamerkki.Click += new EventHandler(imgLeiri_Click);
            this.imgKarttamerkki.Paint += new PaintEventHandler(imgLeiri_Paint);
            // 
            // imgKartta
            // 
            this.imgKartta.Dock = DockStyle.Fill;
            this.imgKartta.Location = new System.Drawing.Point(0, 2);
            this.imgKartta.Name = "imgKartta";
            this.imgKartta.Size = new System.Drawing.Size(454, 62);
            this.imgKartta.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgKartta.TabIndex = 17;
            this.imgKartta.TabStop = false;

            // 
            // label33
            // 
            this.label33.BorderStyle = BorderStyle.Fixed3D;
            this.label33.Dock = DockStyle.Top;
            this.label33.Location = new System.Drawing.Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(454, 2);
            this.label33.TabIndex = 20;
            this.label33.Text = "label33";

            //
            // panel12
            //
            this.panel12.Controls.Add(this.imgKopioiViholliset);            
            this.panel12.Controls.Add(this.imgVihollispopup);
            this.panel12.Controls.Add(this.lblLeiriDebug);           
            this.panel12.Controls.Add(this.imgTyhjennäVastustajat);
            this.panel12.Controls.Add(this.lblXP);
            this.panel12.Controls.Add(this.lblPuolustajatEtsi);            
            this.panel12.Controls.Add(label17);
            this.panel12.Dock = DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(454, 21);
            this.panel12.TabIndex = 10;
            //
            // lblLeiriDebug
            //
            this.lblLeiriDebug.AutoSize = true;
            this.lblLeiriDebug.Dock = DockStyle.Left;
            this.lblLeiriDebug.ForeColor = Color.FromArgb(192, 0, 192);
            this.lblLeiriDebug.Location = new System.Drawing.Point(144, 0);
            this.lblLeiriDebug.Name = "lblLeiriDebug";
            this.lblLeiriDebug.Padding = new Padding(10, 3, 0, 0);
            this.lblLeiriDebug.Size = new System.Drawing.Size(78, 16);
            this.lblLeiriDebug.TabIndex = 33;
            this.lblLeiriDebug.Text = "lblLeiriDebug";
            this.lblLeiriDebug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLeiriDebug.Visible = false;
            // 
            // lblXP
            //
            this.lblXP.AutoSize = true;
            this.lblXP.Dock = DockStyle.Left;
            this.lblXP.Location = new System.Drawing.Point(134, 0);
            this.lblXP.Margin = new Padding(0, 0, 0, 0);
            this.lblXP.Name = "lblXP";
            this.lblXP.Padding = new Padding(0, 3, 0, 0);
            this.lblXP.Size = new System.Drawing.Size(10, 16);
            this.lblXP.TabIndex = 31;
            this.lblXP.Text = "-";
            this.lblXP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblPuolustajatEtsi
            //
            this.lblPuolustajatEtsi.AutoSize = true;
            this.lblPuolustajatEtsi.Cursor = Cursors.Default;
            this.lblPuolustajatEtsi.Dock = DockStyle.Left;
            this.lblPuolustajatEtsi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPuolustajatEtsi.ForeColor = SystemColors.ControlText;
            this.lblPuolustajatEtsi.Location = new System.Drawing.Point(0, 0);
            this.lblPuolustajatEtsi.Name = "lblPuolustajatEtsi";
            this.lblPuolustajatEtsi.Padding = new Padding(2, 3, 0, 0);
            this.lblPuolustajatEtsi.Size = new System.Drawing.Size(134, 16);
            this.lblPuolustajatEtsi.TabIndex = 30;
            this.lblPuolustajatEtsi.Text = "K:attackinfo.EnemyTroops";
            this.lblPuolustajatEtsi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label17
            //
            this.label17.BorderStyle = BorderStyle.Fixed3D;
            this.label17.Dock = DockStyle.Bottom;
            this.label17.Location = new System.Drawing.Point(0, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(454, 2);
            this.label17.TabIndex = 29;
            
            // 
            // pnlSummarypaikkaCamp
            // 
            this.pnlSummarypaikkaCamp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlSummarypaikkaCamp.Location = new System.Drawing.Point(936, 6);
            this.pnlSummarypaikkaCamp.Name = "pnlSummarypaikkaCamp";
            this.pnlSummarypaikkaCamp.Size = new System.Drawing.Size(409, 777);
            this.pnlSummarypaikkaCamp.TabIndex = 38;
            this.pnlSummarypaikkaCamp.Visible = false;

            // 
            // tabEtsiParasHyökkääjäKartta
            // 
            this.tabEtsiParasHyökkääjäKartta.AutoScroll = true;
            this.tabEtsiParasHyökkääjäKartta.AutoScrollMargin = new System.Drawing.Size(15, 15);
            this.tabEtsiParasHyökkääjäKartta.BackColor = SystemColors.ButtonFace;
            this.tabEtsiParasHyökkääjäKartta.Controls.Add(this.lstSimKarttaPuolustajat);
            this.tabEtsiParasHyökkääjäKartta.Controls.Add(this.lstSimKarttaHyökkäysaallot);
            this.tabEtsiParasHyökkääjäKartta.Controls.Add(this.pnlSimKartta);
            this.tabEtsiParasHyökkääjäKartta.Controls.Add(this.pnlXPkarttapaikka);
            this.tabEtsiParasHyökkääjäKartta.Controls.Add(this.pnlTopKenraalit);
            this.tabEtsiParasHyökkääjäKartta.Controls.Add(this.pnlSimLeiritulokset);
            this.tabEtsiParasHyökkääjäKartta.Controls.Add(this.pnlKarttaSim);
            this.tabEtsiParasHyökkääjäKartta.Controls.Add(this.pnlSimkarttapaikka);
            this.tabEtsiParasHyökkääjäKartta.Controls.Add(this.pnlTopKenraalitPaikka);
            this.tabEtsiParasHyökkääjäKartta.ImageKey = "icon_map4.png";
            this.tabEtsiParasHyökkääjäKartta.Location = new System.Drawing.Point(4, 26);
            this.tabEtsiParasHyökkääjäKartta.Name = "tabEtsiParasHyökkääjäKartta";
            this.tabEtsiParasHyökkääjäKartta.Padding = new Padding(3);
            this.tabEtsiParasHyökkääjäKartta.Size = new System.Drawing.Size(1348, 784);
            this.tabEtsiParasHyökkääjäKartta.TabIndex = 3;
            this.tabEtsiParasHyökkääjäKartta.Text = "K:tabsimmap.Title";

            // 
            // lstSimKarttaPuolustajat
            //
            this.lstSimKarttaPuolustajat.AutoSize = true;
            this.lstSimKarttaPuolustajat.ColumnCount = 1;
            this.lstSimKarttaPuolustajat.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.lstSimKarttaPuolustajat.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.lstSimKarttaPuolustajat.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.lstSimKarttaPuolustajat.Location = new System.Drawing.Point(73, 148);
            this.lstSimKarttaPuolustajat.MinimumSize = new Size(0, 10);
            this.lstSimKarttaPuolustajat.Name = "lstSimKarttaPuolustajat";
            this.lstSimKarttaPuolustajat.RowCount = 1;
            this.lstSimKarttaPuolustajat.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.lstSimKarttaPuolustajat.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.lstSimKarttaPuolustajat.Size = new System.Drawing.Size(40, 38);
            this.lstSimKarttaPuolustajat.TabIndex = 41;
            this.lstSimKarttaPuolustajat.Visible = false;
            // 
            // lstSimKarttaHyökkäysaallot
            // 
            this.lstSimKarttaHyökkäysaallot.AutoSize = true;            
            this.lstSimKarttaHyökkäysaallot.ColumnCount = 1;
            this.lstSimKarttaHyökkäysaallot.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.lstSimKarttaHyökkäysaallot.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.lstSimKarttaHyökkäysaallot.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.lstSimKarttaHyökkäysaallot.Location = new System.Drawing.Point(27, 148);
            this.lstSimKarttaHyökkäysaallot.MinimumSize = new Size(0, 10);
            this.lstSimKarttaHyökkäysaallot.Name = "lstSimKarttaHyökkäysaallot";
            this.lstSimKarttaHyökkäysaallot.RowCount = 1;
            this.lstSimKarttaHyökkäysaallot.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.lstSimKarttaHyökkäysaallot.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.lstSimKarttaHyökkäysaallot.Size = new System.Drawing.Size(40, 38);
            this.lstSimKarttaHyökkäysaallot.TabIndex = 40;
            this.lstSimKarttaHyökkäysaallot.Visible = false;

            // 
            // pnlSimKartta
            // 
            this.pnlSimKartta.AutoSize = true;
            this.pnlSimKartta.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlSimKartta.BorderStyle = BorderStyle.Fixed3D;
            this.pnlSimKartta.Controls.Add(this.lblSimaika);
            this.pnlSimKartta.Controls.Add(this.pbSimkartta);
            this.pnlSimKartta.Controls.Add(this.imgSimApukenraali);
            this.pnlSimKartta.Controls.Add(this.pnlSimKenraalipalkki);
            this.pnlSimKartta.Controls.Add(this.imgSimKarttamerkki);
            this.pnlSimKartta.Controls.Add(this.imgSimKartta);
            this.pnlSimKartta.Location = new System.Drawing.Point(22, 190);
            this.pnlSimKartta.MinimumSize = new System.Drawing.Size(604, 200);
            this.pnlSimKartta.Name = "pnlSimKartta";
            this.pnlSimKartta.Size = new System.Drawing.Size(804, 245);
            this.pnlSimKartta.TabIndex = 39;

            // 
            // lblSimaika
            // 
            this.lblSimaika.BackColor = Color.Transparent;
            this.lblSimaika.Dock = DockStyle.Bottom;
            this.lblSimaika.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSimaika.ForeColor = Color.Lime;
            this.lblSimaika.Location = new System.Drawing.Point(0, 213);
            this.lblSimaika.Name = "lblSimaika";
            this.lblSimaika.Padding = new Padding(7, 3, 3, 10);
            this.lblSimaika.Size = new System.Drawing.Size(800, 21);
            this.lblSimaika.TabIndex = 3;
            this.lblSimaika.Text = "lblSimaika";
            this.lblSimaika.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSimaika.Visible = false;
            // 
            // pbSimkartta
            //
            this.pbSimkartta.Dock = DockStyle.Bottom;
            this.pbSimkartta.Location = new System.Drawing.Point(0, 234);
            this.pbSimkartta.Margin = new Padding(3, 3, 3, 5);
            this.pbSimkartta.Name = "pbSimkartta";
            this.pbSimkartta.Size = new System.Drawing.Size(800, 7);
            this.pbSimkartta.Step = 1;
            this.pbSimkartta.Style = ProgressBarStyle.Continuous;
            this.pbSimkartta.TabIndex = 42;
            this.pbSimkartta.Visible = false;
            // 
            // imgSimApukenraali
            //            
            this.imgSimApukenraali.BackColor = SystemColors.ButtonFace;
            this.imgSimApukenraali.Location = new System.Drawing.Point(142, 48);
            this.imgSimApukenraali.Name = "imgSimApukenraali";
            this.imgSimApukenraali.Size = new System.Drawing.Size(28, 28);
            this.imgSimApukenraali.SizeMode = PictureBoxSizeMode.Zoom;
            this.imgSimApukenraali.TabIndex = 40;
            this.imgSimApukenraali.TabStop = false;
            this.imgSimApukenraali.Visible = false;
            // 
            // pnlSimKenraalipalkki
            // 
            this.pnlSimKenraalipalkki.BackColor = Color.White;
            this.pnlSimKenraalipalkki.Controls.Add(this.pnlKarttaSimVärimerkki);
            this.pnlSimKenraalipalkki.Controls.Add(this.pbSimKenraalipalkki);
            this.pnlSimKenraalipalkki.Controls.Add(this.imgSimKenraali);
            this.pnlSimKenraalipalkki.Location = new System.Drawing.Point(109, 36);
            this.pnlSimKenraalipalkki.Name = "pnlSimKenraalipalkki";
            this.pnlSimKenraalipalkki.Padding = new Padding(1, 1, 1, 1);
            this.pnlSimKenraalipalkki.Size = new System.Drawing.Size(30, 40);
            this.pnlSimKenraalipalkki.TabIndex = 29;
            this.pnlSimKenraalipalkki.Visible = false;
            // 
            // pnlKarttaSimVärimerkki
            //
            this.pnlKarttaSimVärimerkki.BackColor = Color.Red;
            this.pnlKarttaSimVärimerkki.BorderStyle = BorderStyle.FixedSingle;
            this.pnlKarttaSimVärimerkki.Location = new System.Drawing.Point(19, 29);
            this.pnlKarttaSimVärimerkki.Name = "pnlKarttaSimVärimerkki";
            this.pnlKarttaSimVärimerkki.Size = new System.Drawing.Size(8, 8);
            this.pnlKarttaSimVärimerkki.TabIndex = 39;
            this.pnlKarttaSimVärimerkki.Visible = false;
            // 
            // pbSimKenraalipalkki
            //
            this.pbSimKenraalipalkki.BackColor = Color.Black;
            this.pbSimKenraalipalkki.Dock = DockStyle.Top;
            this.pbSimKenraalipalkki.Location = new System.Drawing.Point(1, 1);
            this.pbSimKenraalipalkki.Name = "pbSimKenraalipalkki";
            this.pbSimKenraalipalkki.Size = new System.Drawing.Size(28, 10);
            this.pbSimKenraalipalkki.TabIndex = 28;
            // 
            // imgSimKenraali
            //
            this.imgSimKenraali.BackColor = SystemColors.ButtonFace;
            this.imgSimKenraali.Dock = DockStyle.Bottom;
            this.imgSimKenraali.Location = new System.Drawing.Point(1, 11);
            this.imgSimKenraali.Name = "imgSimKenraali";
            this.imgSimKenraali.Size = new System.Drawing.Size(28, 28);
            this.imgSimKenraali.SizeMode = PictureBoxSizeMode.Zoom;
            this.imgSimKenraali.TabIndex = 29;
            this.imgSimKenraali.TabStop = false;
            //
            // imgSimKarttamerkki
            //
            this.imgSimKarttamerkki.BackColor = Color.Chartreuse;
            this.imgSimKarttamerkki.Cursor = Cursors.Hand;
            this.imgSimKarttamerkki.Location = new System.Drawing.Point(13, 15);
            this.imgSimKarttamerkki.Name = "imgSimKarttamerkki";
            this.imgSimKarttamerkki.Size = new System.Drawing.Size(10, 10);
            this.imgSimKarttamerkki.TabIndex = 19;
            this.imgSimKarttamerkki.TabStop = false;
            this.imgSimKarttamerkki.Visible = false;            
            this.imgSimKarttamerkki.Paint += new PaintEventHandler(imgLeiri_Paint);
            this.imgSimKarttamerkki.MouseDown += new MouseEventHandler(imgSimKarttamerkki_MouseDown);
            this.imgSimKarttamerkki.MouseMove += new MouseEventHandler(imgSimKarttamerkki_MouseMove);
            this.imgSimKarttamerkki.MouseUp += new MouseEventHandler(imgSimKarttamerkki_MouseUp);
            // 
            // imgSimKartta
            //             
            this.imgSimKartta.Dock = DockStyle.Fill;
            this.imgSimKartta.Location = new System.Drawing.Point(0, 0);
            this.imgSimKartta.Name = "imgSimKartta";
            this.imgSimKartta.Size = new System.Drawing.Size(800, 241);
            this.imgSimKartta.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imgSimKartta.TabIndex = 18;
            this.imgSimKartta.TabStop = false;            
            this.imgSimKartta.MouseDown += new MouseEventHandler(imgSimKartta_MouseDown);

            // 
            // pnlXPkarttapaikka
            // 
            this.pnlXPkarttapaikka.Location = new System.Drawing.Point(22, 190);
            this.pnlXPkarttapaikka.Name = "pnlXPkarttapaikka";
            this.pnlXPkarttapaikka.Size = new System.Drawing.Size(283, 179);
            this.pnlXPkarttapaikka.TabIndex = 43;
            this.pnlXPkarttapaikka.Visible = false;              
            //
            //  pnlTopKenraalit
            //
            this.pnlTopKenraalit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlTopKenraalit.BorderStyle = BorderStyle.Fixed3D;
            this.pnlTopKenraalit.Controls.Add(webTopKenraalit);
            this.pnlTopKenraalit.Controls.Add(panel18);
            this.pnlTopKenraalit.Location = new System.Drawing.Point(1081, 6);
            this.pnlTopKenraalit.Name = "pnlTopKenraalit";
            this.pnlTopKenraalit.Size = new System.Drawing.Size(264, 773);
            this.pnlTopKenraalit.TabIndex = 38;
            // 
            // webTopKenraalit
            // 
            this.webTopKenraalit.Dock = DockStyle.Fill;
            this.webTopKenraalit.Location = new System.Drawing.Point(0, 21);
            this.webTopKenraalit.Name = "webTopKenraalit";
            this.webTopKenraalit.Size = new System.Drawing.Size(260, 748);
            this.webTopKenraalit.TabIndex = 22;
            this.webTopKenraalit.WebBrowserShortcutsEnabled = false;
            this.webTopKenraalit.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(web_DocumentCompleted);            
            //
            // panel18
            //
            this.panel18.Controls.Add(this.imgFullscreenKenraalit);
            this.panel18.Controls.Add(this.imgPäivitäTopGenut);            
            this.panel18.Controls.Add(label44);            
            this.panel18.Controls.Add(label15);
            this.panel18.Controls.Add(label20);
            this.panel18.Dock = DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(260, 21);
            this.panel18.TabIndex = 11;
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.Dock = DockStyle.Left;
            this.label44.Location = new System.Drawing.Point(131, 0);
            this.label44.Name = "label44";
            this.label44.Padding = new Padding(0, 3, 0, 0);
            this.label44.Size = new System.Drawing.Size(130, 16);
            this.label44.TabIndex = 35;
            this.label44.Text = "K:global.ZoomViewTooltip";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Cursor = Cursors.Default;
            this.label15.Dock = DockStyle.Left;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Padding = new Padding(0, 3, 0, 0);
            this.label15.Size = new System.Drawing.Size(131, 16);
            this.label15.TabIndex = 30;
            this.label15.Text = "K:tabsimmap.GeneralStats";
            //
            // label20
            //
            this.label20.BorderStyle = BorderStyle.Fixed3D;
            this.label20.Dock = DockStyle.Bottom;
            this.label20.Location = new System.Drawing.Point(0, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(260, 2);
            this.label20.TabIndex = 29;

            // 
            // pnlSimLeiritulokset
            //             
            this.pnlSimLeiritulokset.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlSimLeiritulokset.BorderStyle = BorderStyle.FixedSingle;
            this.pnlSimLeiritulokset.Controls.Add(this.webHyökkäykset);
            this.pnlSimLeiritulokset.Location = new System.Drawing.Point(757, 272);
            this.pnlSimLeiritulokset.MinimumSize = new Size(450, 20);
            this.pnlSimLeiritulokset.Name = "pnlSimLeiritulokset";
            this.pnlSimLeiritulokset.Size = new System.Drawing.Size(450, 300);
            this.pnlSimLeiritulokset.TabIndex = 4;
            this.pnlSimLeiritulokset.Visible = false;
            // 
            // webHyökkäykset
            // 
            this.webHyökkäykset.Dock = DockStyle.Fill;
            this.webHyökkäykset.Location = new System.Drawing.Point(0, 0);
            this.webHyökkäykset.Name = "webHyökkäykset";
            this.webHyökkäykset.ScrollBarsEnabled = false;
            this.webHyökkäykset.Size = new System.Drawing.Size(448, 298);
            this.webHyökkäykset.TabIndex = 23;
            this.webHyökkäykset.WebBrowserShortcutsEnabled = false;
            this.webHyökkäykset.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(web_DocumentCompleted);

            // 
            // pnlKarttaSim
            // 
            this.pnlKarttaSim.BorderStyle = BorderStyle.Fixed3D;
            this.pnlKarttaSim.Controls.Add(this.panel7);
            this.pnlKarttaSim.Controls.Add(this.btnMMA1RSim);
            this.pnlKarttaSim.Controls.Add(this.ddlKarttaSimMMA);
            this.pnlKarttaSim.Controls.Add(this.chkKarttaSimMMA);
            this.pnlKarttaSim.Controls.Add(this.label37);
            this.pnlKarttaSim.Controls.Add(this.chkSimOhitaSimuloidutKenraalit);
            this.pnlKarttaSim.Controls.Add(this.chkEiPistekerrointa);
            this.pnlKarttaSim.Controls.Add(this.rbSimOhitaPäähyökkäysAsetus);
            this.pnlKarttaSim.Controls.Add(this.chkSimOhitaPäähyökkäykset);
            this.pnlKarttaSim.Controls.Add(this.chkSimOhitaMerkityt);
            this.pnlKarttaSim.Controls.Add(this.label2);
            this.pnlKarttaSim.Controls.Add(this.rbSimKorvaaPäähyökkäys);
            this.pnlKarttaSim.Controls.Add(this.rbSimAsetaPäähyökkäys);
            this.pnlKarttaSim.Location = new System.Drawing.Point(470, 6);
            this.pnlKarttaSim.Name = "pnlKarttaSim";
            this.pnlKarttaSim.Size = new System.Drawing.Size(603, 214);
            this.pnlKarttaSim.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label53);
            this.panel7.Controls.Add(this.lblKarttasimTools);
            this.panel7.Controls.Add(this.label54);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(599, 21);
            this.panel7.TabIndex = 41;
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.Cursor = Cursors.Default;
            this.label53.Dock = DockStyle.Left;
            this.label53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = SystemColors.ControlText;
            this.label53.Location = new System.Drawing.Point(0, 0);
            this.label53.Name = "label53";
            this.label53.Padding = new Padding(0, 3, 0, 0);
            this.label53.Size = new System.Drawing.Size(90, 16);
            this.label53.TabIndex = 19;
            this.label53.Text = "K:tabsimmap.Title";
            // 
            // lblKarttasimTools
            // 
            this.lblKarttasimTools.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblKarttasimTools.Cursor = Cursors.Hand;
            this.lblKarttasimTools.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKarttasimTools.ForeColor = Color.Blue;
            this.lblKarttasimTools.Location = new System.Drawing.Point(428, 3);
            this.lblKarttasimTools.Name = "lblKarttasimTools";
            this.lblKarttasimTools.Size = new System.Drawing.Size(172, 13);
            this.lblKarttasimTools.TabIndex = 39;
            this.lblKarttasimTools.Text = "K:global.ButtonTools";
            this.lblKarttasimTools.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblKarttasimTools.Click += new EventHandler(lblKarttasimTools_Click);
            //
            // label54
            //
            this.label54.BorderStyle = BorderStyle.Fixed3D;
            this.label54.Dock = DockStyle.Bottom;
            this.label54.Location = new System.Drawing.Point(0, 19);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(599, 2);
            this.label54.TabIndex = 29;
            
            // 
            // btnMMA1RSim
            // 
            this.btnMMA1RSim.Image = ((System.Drawing.Image)(resources.GetObject("btnMMA1RSim.Image")));            
            this.btnMMA1RSim.Location = new System.Drawing.Point(457, 176);
            this.btnMMA1RSim.Name = "btnMMA1RSim";
            this.btnMMA1RSim.Size = new System.Drawing.Size(138, 31);
            this.btnMMA1RSim.TabIndex = 38;
            this.btnMMA1RSim.Text = "K:sim.ButtonSimulateNow";
            this.btnMMA1RSim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMMA1RSim.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnMMA1RSim.UseVisualStyleBackColor = true;
            this.btnMMA1RSim.Click += new EventHandler(LblKarttaSimMMASim_Click);
            // 
            // ddlKarttaSimMMA
            // 
            this.ddlKarttaSimMMA.DrawMode = DrawMode.OwnerDrawFixed;
            this.ddlKarttaSimMMA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlKarttaSimMMA.FormattingEnabled = true;
            this.ddlKarttaSimMMA.ItemHeight = 20;
            this.ddlKarttaSimMMA.Location = new System.Drawing.Point(6, 179);
            this.ddlKarttaSimMMA.Name = "ddlKarttaSimMMA";
            this.ddlKarttaSimMMA.Size = new System.Drawing.Size(444, 26);
            this.ddlKarttaSimMMA.TabIndex = 12;
            this.ddlKarttaSimMMA.Tyyppi = KuvaComboBox.ItemTyyppi.Pelaajakenraali;
            this.ddlKarttaSimMMA.SelectedIndexChanged += new EventHandler(this.ddlKarttaSimMMA_SelectedIndexChanged);
            // 
            // chkKarttaSimMMA
            // 
            this.chkKarttaSimMMA.AutoEllipsis = true;
            this.chkKarttaSimMMA.Location = new System.Drawing.Point(6, 160);
            this.chkKarttaSimMMA.Name = "chkKarttaSimMMA";
            this.chkKarttaSimMMA.Size = new System.Drawing.Size(590, 17);
            this.chkKarttaSimMMA.TabIndex = 11;
            this.chkKarttaSimMMA.Text = "K:sim.SimulateMapWith1RMMA";
            this.chkKarttaSimMMA.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.BorderStyle = BorderStyle.Fixed3D;
            this.label37.Location = new System.Drawing.Point(4, 155);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(591, 2);
            this.label37.TabIndex = 10;
            this.label37.Text = "label37";
            // 
            // chkSimOhitaSimuloidutKenraalit
            // 
            this.chkSimOhitaSimuloidutKenraalit.Location = new System.Drawing.Point(6, 112);
            this.chkSimOhitaSimuloidutKenraalit.Name = "chkSimOhitaSimuloidutKenraalit";
            this.chkSimOhitaSimuloidutKenraalit.Size = new System.Drawing.Size(590, 17);
            this.chkSimOhitaSimuloidutKenraalit.TabIndex = 8;
            this.chkSimOhitaSimuloidutKenraalit.Text = "K:tabsimmap.SkipSimulatedGenerals";
            this.chkSimOhitaSimuloidutKenraalit.UseVisualStyleBackColor = true;
            // 
            // chkEiPistekerrointa
            // 
            this.chkEiPistekerrointa.AutoEllipsis = true;
            this.chkEiPistekerrointa.Location = new System.Drawing.Point(6, 135);
            this.chkEiPistekerrointa.Name = "chkEiPistekerrointa";
            this.chkEiPistekerrointa.Size = new System.Drawing.Size(590, 17);
            this.chkEiPistekerrointa.TabIndex = 7;
            this.chkEiPistekerrointa.Text = "K:tabsimmap.NoUnitMultiplier";
            this.chkEiPistekerrointa.UseVisualStyleBackColor = true;
            // 
            // rbSimOhitaPäähyökkäysAsetus
            // 
            this.rbSimOhitaPäähyökkäysAsetus.AutoEllipsis = true;
            this.rbSimOhitaPäähyökkäysAsetus.Location = new System.Drawing.Point(5, 55);
            this.rbSimOhitaPäähyökkäysAsetus.Name = "rbSimOhitaPäähyökkäysAsetus";
            this.rbSimOhitaPäähyökkäysAsetus.Size = new System.Drawing.Size(590, 17);
            this.rbSimOhitaPäähyökkäysAsetus.TabIndex = 6;
            this.rbSimOhitaPäähyökkäysAsetus.TabStop = true;
            this.rbSimOhitaPäähyökkäysAsetus.Text = "K:tabsimmap.SetAttackNone";
            this.rbSimOhitaPäähyökkäysAsetus.UseVisualStyleBackColor = true;
            // 
            // chkSimOhitaPäähyökkäykset
            // 
            this.chkSimOhitaPäähyökkäykset.Location = new System.Drawing.Point(6, 95);
            this.chkSimOhitaPäähyökkäykset.Name = "chkSimOhitaPäähyökkäykset";
            this.chkSimOhitaPäähyökkäykset.Size = new System.Drawing.Size(590, 17);
            this.chkSimOhitaPäähyökkäykset.TabIndex = 5;
            this.chkSimOhitaPäähyökkäykset.Text = "K:tabsimmap.SkipMainAttack";
            this.chkSimOhitaPäähyökkäykset.UseVisualStyleBackColor = true;
            // 
            // chkSimOhitaMerkityt
            // 
            this.chkSimOhitaMerkityt.Checked = true;
            this.chkSimOhitaMerkityt.CheckState = CheckState.Checked;
            this.chkSimOhitaMerkityt.Location = new System.Drawing.Point(6, 78);
            this.chkSimOhitaMerkityt.Name = "chkSimOhitaMerkityt";
            this.chkSimOhitaMerkityt.Size = new System.Drawing.Size(590, 17);
            this.chkSimOhitaMerkityt.TabIndex = 3;
            this.chkSimOhitaMerkityt.Text = "K:tabsimmap.SkipBlockedIgnored";
            this.chkSimOhitaMerkityt.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(591, 2);
            this.label2.TabIndex = 2;
            this.label2.Text = "label2";
            // 
            // rbSimKorvaaPäähyökkäys
            // 
            this.rbSimKorvaaPäähyökkäys.AutoEllipsis = true;
            this.rbSimKorvaaPäähyökkäys.Location = new System.Drawing.Point(5, 38);
            this.rbSimKorvaaPäähyökkäys.Name = "rbSimKorvaaPäähyökkäys";
            this.rbSimKorvaaPäähyökkäys.Size = new System.Drawing.Size(590, 17);
            this.rbSimKorvaaPäähyökkäys.TabIndex = 1;
            this.rbSimKorvaaPäähyökkäys.Text = "K:tabsimmap.SetAttackReplace";
            this.rbSimKorvaaPäähyökkäys.UseVisualStyleBackColor = true;
            // 
            // rbSimAsetaPäähyökkäys
            // 
            this.rbSimAsetaPäähyökkäys.AutoEllipsis = true;
            this.rbSimAsetaPäähyökkäys.Checked = true;
            this.rbSimAsetaPäähyökkäys.Location = new System.Drawing.Point(5, 21);
            this.rbSimAsetaPäähyökkäys.Name = "rbSimAsetaPäähyökkäys";
            this.rbSimAsetaPäähyökkäys.Size = new System.Drawing.Size(590, 17);
            this.rbSimAsetaPäähyökkäys.TabIndex = 0;
            this.rbSimAsetaPäähyökkäys.TabStop = true;
            this.rbSimAsetaPäähyökkäys.Text = "K:tabsimmap.SetAttackToEmpty";
            this.rbSimAsetaPäähyökkäys.UseVisualStyleBackColor = true;

            // 
            // pnlSimkarttapaikka
            // 
            this.pnlSimkarttapaikka.Location = new System.Drawing.Point(469, 227);
            this.pnlSimkarttapaikka.Name = "pnlSimkarttapaikka";
            this.pnlSimkarttapaikka.Size = new System.Drawing.Size(283, 145);
            this.pnlSimkarttapaikka.TabIndex = 0;
            this.pnlSimkarttapaikka.Visible = false;
            //
            //  pnlTopKenraalitPaikka
            //
            this.pnlTopKenraalitPaikka.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlTopKenraalitPaikka.Location = new System.Drawing.Point(1081, 6);
            this.pnlTopKenraalitPaikka.Name = "pnlTopKenraalitPaikka";
            this.pnlTopKenraalitPaikka.Size = new System.Drawing.Size(264, 773);
            this.pnlTopKenraalitPaikka.TabIndex = 44;
            this.pnlTopKenraalitPaikka.Visible = false;
            
            // 
            // tabComboSim
            // 
            this.tabComboSim.BackColor = SystemColors.ButtonFace;
            this.tabComboSim.Controls.Add(this.pnlComboKarttapaikka);
            this.tabComboSim.Controls.Add(this.pnlComboSimKenraalit);
            this.tabComboSim.ImageKey = "icon_special_general1_26x25.png";
            this.tabComboSim.Location = new System.Drawing.Point(4, 26);
            this.tabComboSim.Name = "tabComboSim";
            this.tabComboSim.Padding = new Padding(3);
            this.tabComboSim.Size = new System.Drawing.Size(1348, 784);
            this.tabComboSim.TabIndex = 8;
            this.tabComboSim.Text = "K:tabComboSim.Title";

            // 
            // pnlComboKarttapaikka
            // 
            this.pnlComboKarttapaikka.Location = new System.Drawing.Point(381, 6);
            this.pnlComboKarttapaikka.Name = "pnlComboKarttapaikka";
            this.pnlComboKarttapaikka.Size = new System.Drawing.Size(283, 145);
            this.pnlComboKarttapaikka.TabIndex = 16;
            this.pnlComboKarttapaikka.Visible = false;
            // 
            // pnlComboSimKenraalit
            //            
            this.pnlComboSimKenraalit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlComboSimKenraalit.AutoScroll = true;
            this.pnlComboSimKenraalit.BorderStyle = BorderStyle.Fixed3D;
            this.pnlComboSimKenraalit.Controls.Add(this.lstComboKenraalit);
            this.pnlComboSimKenraalit.Controls.Add(this.label75);
            this.pnlComboSimKenraalit.Controls.Add(this.panel24);
            this.pnlComboSimKenraalit.Controls.Add(this.pnlComboSim);
            this.pnlComboSimKenraalit.Location = new System.Drawing.Point(6, 6);
            this.pnlComboSimKenraalit.Name = "pnlComboSimKenraalit";
            this.pnlComboSimKenraalit.Size = new System.Drawing.Size(367, 770);
            this.pnlComboSimKenraalit.TabIndex = 15;
            // 
            // lstComboKenraalit
            // 
            this.lstComboKenraalit.AutoSize = true;            
            this.lstComboKenraalit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.lstComboKenraalit.ColumnCount = 1;
            this.lstComboKenraalit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.lstComboKenraalit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.lstComboKenraalit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.lstComboKenraalit.Dock = DockStyle.Top;
            this.lstComboKenraalit.Location = new System.Drawing.Point(0, 162);
            this.lstComboKenraalit.MinimumSize = new Size(0, 10);
            this.lstComboKenraalit.Name = "lstComboKenraalit";
            this.lstComboKenraalit.RowCount = 1;
            this.lstComboKenraalit.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.lstComboKenraalit.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.lstComboKenraalit.Size = new System.Drawing.Size(363, 10);
            this.lstComboKenraalit.TabIndex = 5;
            // 
            // label75
            //
            this.label75.BorderStyle = BorderStyle.Fixed3D;
            this.label75.Dock = DockStyle.Top;
            this.label75.Location = new System.Drawing.Point(0, 160);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(363, 2);
            this.label75.TabIndex = 46;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label70);
            this.panel24.Controls.Add(this.chkComboNäytäKaikki);
            this.panel24.Dock = DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(0, 139);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(363, 21);
            this.panel24.TabIndex = 13;
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(0, 3);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(90, 13);
            this.label70.TabIndex = 44;
            this.label70.Text = "K:global.Generals";
            //
            //  chkComboNäytäKaikki
            //
            this.chkComboNäytäKaikki.AutoSize = true;
            this.chkComboNäytäKaikki.Dock = DockStyle.Right;
            this.chkComboNäytäKaikki.Location = new System.Drawing.Point(258, 0);
            this.chkComboNäytäKaikki.Margin = new Padding(3, 3, 0, 1);
            this.chkComboNäytäKaikki.Name = "chkComboNäytäKaikki";
            this.chkComboNäytäKaikki.Padding = new Padding(0, 2, 0, 0);
            this.chkComboNäytäKaikki.Size = new System.Drawing.Size(105, 21);
            this.chkComboNäytäKaikki.TabIndex = 30;
            this.chkComboNäytäKaikki.Text = "K:global.ShowAll";
            this.chkComboNäytäKaikki.UseVisualStyleBackColor = true;
            this.chkComboNäytäKaikki.CheckedChanged += new EventHandler(chkComboNäytäKaikki_CheckedChanged);
            // 
            // pnlComboSim
            // 
            this.pnlComboSim.Controls.Add(this.chkComboAsetaHyökkäykset);
            this.pnlComboSim.Controls.Add(this.label73);
            this.pnlComboSim.Controls.Add(this.panel23);
            this.pnlComboSim.Controls.Add(this.ddlComboYksikkö);
            this.pnlComboSim.Controls.Add(this.lblComboUnit);
            this.pnlComboSim.Controls.Add(this.numComboHyökkäyksiä);
            this.pnlComboSim.Controls.Add(this.label76);
            this.pnlComboSim.Dock = DockStyle.Top;
            this.pnlComboSim.Location = new System.Drawing.Point(0, 0);
            this.pnlComboSim.Name = "pnlComboSim";
            this.pnlComboSim.Size = new System.Drawing.Size(363, 139);
            this.pnlComboSim.TabIndex = 17;

            // 
            // chkComboAsetaHyökkäykset
            // 
            this.chkComboAsetaHyökkäykset.AutoSize = true;
            this.chkComboAsetaHyökkäykset.Location = new System.Drawing.Point(6, 28);
            this.chkComboAsetaHyökkäykset.Name = "chkComboAsetaHyökkäykset";
            this.chkComboAsetaHyökkäykset.Size = new System.Drawing.Size(151, 17);
            this.chkComboAsetaHyökkäykset.TabIndex = 48;
            this.chkComboAsetaHyökkäykset.Text = "K:tabComboSim.SetAttack";
            this.chkComboAsetaHyökkäykset.UseVisualStyleBackColor = true;
            // 
            // label73
            //
            this.label73.BorderStyle = BorderStyle.Fixed3D;
            this.label73.Dock = DockStyle.Bottom;
            this.label73.Location = new System.Drawing.Point(0, 137);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(363, 2);
            this.label73.TabIndex = 47;
            // 
            // panel23
            //
            this.panel23.Controls.Add(this.label72);
            this.panel23.Controls.Add(this.label74);
            this.panel23.Dock = DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(363, 21);
            this.panel23.TabIndex = 46;
            //
            // label72
            //
            this.label72.AutoSize = true;
            this.label72.Cursor = Cursors.Default;
            this.label72.Dock = DockStyle.Left;
            this.label72.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label72.ForeColor = SystemColors.ControlText;
            this.label72.Location = new System.Drawing.Point(0, 0);
            this.label72.Name = "label72";
            this.label72.Padding = new Padding(0, 3, 0, 0);
            this.label72.Size = new System.Drawing.Size(105, 16);
            this.label72.TabIndex = 19;
            this.label72.Text = "K:tabComboSim.Title";
            //
            // label74
            //
            this.label74.BorderStyle = BorderStyle.Fixed3D;
            this.label74.Dock = DockStyle.Bottom;
            this.label74.Location = new System.Drawing.Point(0, 19);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(363, 2);
            this.label74.TabIndex = 29;
            // 
            // ddlComboYksikkö
            //
            this.ddlComboYksikkö.DrawMode = DrawMode.OwnerDrawFixed;
            this.ddlComboYksikkö.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlComboYksikkö.FormattingEnabled = true;
            this.ddlComboYksikkö.ItemHeight = 20;
            this.ddlComboYksikkö.Location = new System.Drawing.Point(6, 103);
            this.ddlComboYksikkö.Name = "ddlComboYksikkö";
            this.ddlComboYksikkö.Size = new System.Drawing.Size(349, 26);
            this.ddlComboYksikkö.TabIndex = 45;
            this.ddlComboYksikkö.Tyyppi = KuvaComboBox.ItemTyyppi.Yksikkö;
            this.ddlComboYksikkö.SelectedIndexChanged += new EventHandler(this.ddlComboYksikkö_SelectedIndexChanged);
            // 
            // lblComboUnit
            // 
            this.lblComboUnit.AutoSize = true;
            this.lblComboUnit.Cursor = Cursors.Default;
            this.lblComboUnit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComboUnit.ForeColor = SystemColors.ControlText;
            this.lblComboUnit.Location = new System.Drawing.Point(3, 87);
            this.lblComboUnit.Name = "lblComboUnit";
            this.lblComboUnit.Size = new System.Drawing.Size(85, 13);
            this.lblComboUnit.TabIndex = 1;
            this.lblComboUnit.Text = "K:sim.AttackUnit";
            //
            // numComboHyökkäyksiä
            //
            this.numComboHyökkäyksiä.Location = new System.Drawing.Point(6, 64);
            this.numComboHyökkäyksiä.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numComboHyökkäyksiä.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numComboHyökkäyksiä.Name = "numComboHyökkäyksiä";
            this.numComboHyökkäyksiä.Size = new System.Drawing.Size(38, 20);
            this.numComboHyökkäyksiä.TabIndex = 44;
            this.numComboHyökkäyksiä.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(3, 48);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(129, 13);
            this.label76.TabIndex = 43;
            this.label76.Text = "K:sim.MaxAttackPerCamp";

            // 
            // tabKetju
            // 
            this.tabKetju.AutoScroll = true;
            this.tabKetju.AutoScrollMargin = new System.Drawing.Size(20, 10);
            this.tabKetju.BackColor = SystemColors.ButtonFace;
            this.tabKetju.Controls.Add(this.pnlKetjuleirit);
            this.tabKetju.Controls.Add(this.pnlKetjutulokset);
            this.tabKetju.Controls.Add(this.pnlKetjuKarttapaikka);
            this.tabKetju.Controls.Add(this.pnlKetjutuloksetPaikka);
            this.tabKetju.ImageKey = "icon_barracks.png";
            this.tabKetju.Location = new System.Drawing.Point(4, 26);
            this.tabKetju.Name = "tabKetju";
            this.tabKetju.Padding = new Padding(3);
            this.tabKetju.Size = new System.Drawing.Size(1348, 784);
            this.tabKetju.TabIndex = 5;
            this.tabKetju.Text = "K:tabsimchain.Title";

            // 
            // pnlKetjuleirit
            // 
            this.pnlKetjuleirit.AutoScroll = true;
            this.pnlKetjuleirit.BorderStyle = BorderStyle.Fixed3D;
            this.pnlKetjuleirit.Controls.Add(this.lstKetjuleirit);
            this.pnlKetjuleirit.Controls.Add(this.panel6);
            this.pnlKetjuleirit.Location = new System.Drawing.Point(473, 220);
            this.pnlKetjuleirit.MinimumSize = new Size(4, 100);
            this.pnlKetjuleirit.Name = "pnlKetjuleirit";
            this.pnlKetjuleirit.Size = new System.Drawing.Size(604, 184);
            this.pnlKetjuleirit.TabIndex = 4;
            //
            // lstKetjuleirit
            //
            this.lstKetjuleirit.AutoSize = true;
            this.lstKetjuleirit.BackColor = SystemColors.ButtonFace;
            this.lstKetjuleirit.ColumnCount = 1;
            this.lstKetjuleirit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.lstKetjuleirit.Dock = DockStyle.Top;
            this.lstKetjuleirit.Location = new System.Drawing.Point(0, 21);
            this.lstKetjuleirit.MinimumSize = new Size(0, 10);
            this.lstKetjuleirit.Name = "lstKetjuleirit";
            this.lstKetjuleirit.RowCount = 2;
            this.lstKetjuleirit.RowStyles.Add(new RowStyle());
            this.lstKetjuleirit.RowStyles.Add(new RowStyle());
            this.lstKetjuleirit.Size = new System.Drawing.Size(600, 10);
            this.lstKetjuleirit.TabIndex = 7;
            // 
            // panel6
            //
            this.panel6.Controls.Add(this.label49);
            this.panel6.Controls.Add(this.label52);      
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(600, 21);
            this.panel6.TabIndex = 24;
            // 
            // label49
            //
            this.label49.AutoEllipsis = true;
            this.label49.Cursor = Cursors.Default;
            this.label49.Dock = DockStyle.Left;
            this.label49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label49.ForeColor = SystemColors.ControlText;
            this.label49.Location = new System.Drawing.Point(0, 0);
            this.label49.Name = "label49";
            this.label49.Padding = new Padding(0, 3, 0, 0);
            this.label49.Size = new System.Drawing.Size(597, 19);
            this.label49.TabIndex = 19;
            this.label49.Text = "K:tabsimchain.SelectInfo";
            // 
            // label52
            //
            this.label52.BorderStyle = BorderStyle.Fixed3D;
            this.label52.Dock = DockStyle.Bottom;
            this.label52.Location = new System.Drawing.Point(0, 19);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(600, 2);
            this.label52.TabIndex = 29;

            // 
            // pnlKetjutulokset
            // 
            this.pnlKetjutulokset.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlKetjutulokset.BorderStyle = BorderStyle.Fixed3D;
            this.pnlKetjutulokset.Controls.Add(this.pnlKetjutuloslista);
            this.pnlKetjutulokset.Controls.Add(this.panel21);
            this.pnlKetjutulokset.Controls.Add(this.panel5);
            this.pnlKetjutulokset.Location = new System.Drawing.Point(1085, 6);
            this.pnlKetjutulokset.Name = "pnlKetjutulokset";
            this.pnlKetjutulokset.Size = new System.Drawing.Size(260, 768);
            this.pnlKetjutulokset.TabIndex = 2;
            //
            //  pnlKetjutuloslista
            //
            this.pnlKetjutuloslista.AutoScroll = true;
            this.pnlKetjutuloslista.Controls.Add(this.lstKetjutulokset);
            this.pnlKetjutuloslista.Dock = DockStyle.Fill;
            this.pnlKetjutuloslista.Location = new System.Drawing.Point(0, 21);
            this.pnlKetjutuloslista.Name = "pnlKetjutuloslista";
            this.pnlKetjutuloslista.Size = new System.Drawing.Size(256, 718);
            this.pnlKetjutuloslista.TabIndex = 25;
            //
            // lstKetjutulokset
            //
            this.lstKetjutulokset.AutoSize = true;
            this.lstKetjutulokset.BackColor = SystemColors.ButtonFace;
            this.lstKetjutulokset.ColumnCount = 1;            
            this.lstKetjutulokset.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.lstKetjutulokset.Dock = DockStyle.Top;
            this.lstKetjutulokset.Location = new System.Drawing.Point(0, 0);
            this.lstKetjutulokset.MinimumSize = new Size(0, 10);
            this.lstKetjutulokset.Name = "lstKetjutulokset";
            this.lstKetjutulokset.RowCount = 2;
            this.lstKetjutulokset.RowStyles.Add(new RowStyle());
            this.lstKetjutulokset.RowStyles.Add(new RowStyle());
            this.lstKetjutulokset.Size = new System.Drawing.Size(256, 10);
            this.lstKetjutulokset.TabIndex = 7;            
            //
            // panel21
            //
            this.panel21.Controls.Add(this.chkKetjuEnsiapu);
            this.panel21.Controls.Add(this.label69);
            this.panel21.Dock = DockStyle.Bottom;
            this.panel21.Location = new System.Drawing.Point(0, 739);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(256, 25);
            this.panel21.TabIndex = 24;
            // 
            // chkKetjuEnsiapu 
            //
            this.chkKetjuEnsiapu.AutoSize = true;
            this.chkKetjuEnsiapu.Checked = true;
            this.chkKetjuEnsiapu.CheckState = CheckState.Checked;
            this.chkKetjuEnsiapu.Location = new System.Drawing.Point(5, 6);
            this.chkKetjuEnsiapu.Name = "chkKetjuEnsiapu";
            this.chkKetjuEnsiapu.Size = new System.Drawing.Size(153, 17);
            this.chkKetjuEnsiapu.TabIndex = 16;
            this.chkKetjuEnsiapu.Text = "K:mapsummary.UseFirstAid";
            this.chkKetjuEnsiapu.UseVisualStyleBackColor = true;
            //
            // label69
            //
            this.label69.BorderStyle = BorderStyle.Fixed3D;
            this.label69.Dock = DockStyle.Top;
            this.label69.Location = new System.Drawing.Point(0, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(256, 2);
            this.label69.TabIndex = 0;
            this.label69.Text = "label69";
            // 
            // panel5
            //
            this.panel5.Controls.Add(this.label50);
            this.panel5.Controls.Add(this.label51);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(256, 21);
            this.panel5.TabIndex = 23;
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.Cursor = Cursors.Default;
            this.label50.Dock = DockStyle.Left;
            this.label50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = SystemColors.ControlText;
            this.label50.Location = new System.Drawing.Point(0, 0);
            this.label50.Name = "label50";
            this.label50.Padding = new Padding(0, 3, 0, 0);
            this.label50.Size = new System.Drawing.Size(85, 16);
            this.label50.TabIndex = 19;
            this.label50.Text = "K:simresults.Title";
            // 
            // label51
            //
            this.label51.BorderStyle = BorderStyle.Fixed3D;
            this.label51.Dock = DockStyle.Bottom;
            this.label51.Location = new System.Drawing.Point(0, 19);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(256, 2);
            this.label51.TabIndex = 29;
            
            // 
            // pnlKetjuKarttapaikka
            // 
            this.pnlKetjuKarttapaikka.Location = new System.Drawing.Point(472, 6);
            this.pnlKetjuKarttapaikka.Name = "pnlKetjuKarttapaikka";
            this.pnlKetjuKarttapaikka.Size = new System.Drawing.Size(600, 145);
            this.pnlKetjuKarttapaikka.TabIndex = 1;
            this.pnlKetjuKarttapaikka.Visible = false;
            // 
            // pnlKetjutuloksetPaikka
            // 
            this.pnlKetjutuloksetPaikka.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlKetjutuloksetPaikka.Location = new System.Drawing.Point(1085, 6);
            this.pnlKetjutuloksetPaikka.Name = "pnlKetjutuloksetPaikka";
            this.pnlKetjutuloksetPaikka.Size = new System.Drawing.Size(260, 768);
            this.pnlKetjutuloksetPaikka.TabIndex = 5;
            this.pnlKetjutuloksetPaikka.Visible = false;

            //            
            // tabYksittäissimulaatio
            //
            this.tabYksittäissimulaatio.BackColor = SystemColors.ButtonFace;
            this.tabYksittäissimulaatio.Controls.Add(this.panel4);
            this.tabYksittäissimulaatio.Controls.Add(this.panel1);
            this.tabYksittäissimulaatio.Controls.Add(this.panel2);
            this.tabYksittäissimulaatio.ImageKey = "icon_military.png";
            this.tabYksittäissimulaatio.Location = new System.Drawing.Point(4, 26);
            this.tabYksittäissimulaatio.Name = "tabYksittäissimulaatio";
            this.tabYksittäissimulaatio.Padding = new Padding(3);
            this.tabYksittäissimulaatio.Size = new System.Drawing.Size(1348, 784);
            this.tabYksittäissimulaatio.TabIndex = 0;
            this.tabYksittäissimulaatio.Text = "K:tabsimscustom.Title";
            // 
            // panel4
            //
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel4.BorderStyle = BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.webSimloki);
            this.panel4.Controls.Add(this.panel13);
            this.panel4.Location = new System.Drawing.Point(634, 6);            
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(711, 769);
            this.panel4.TabIndex = 21;
            // 
            // webSimloki
            // 
            this.webSimloki.Dock = DockStyle.Fill;
            this.webSimloki.Location = new System.Drawing.Point(0, 21);
            this.webSimloki.MinimumSize = new Size(20, 20);
            this.webSimloki.Name = "webSimloki";
            this.webSimloki.Size = new System.Drawing.Size(707, 744);
            this.webSimloki.TabIndex = 21;
            this.webSimloki.WebBrowserShortcutsEnabled = false;
            this.webSimloki.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(web_DocumentCompleted);
            this.webSimloki.PreviewKeyDown += new PreviewKeyDownEventHandler(webbrowser_PreviewKeyDown);
            //
            //  panel13
            //
            this.panel13.Controls.Add(this.chkÄläLokitaYksittäisiäTaisteluja);
            this.panel13.Controls.Add(this.label43);
            this.panel13.Controls.Add(this.lblLoki);
            this.panel13.Controls.Add(this.imgFullscreenCustomSim);
            this.panel13.Controls.Add(this.label9);
            this.panel13.Dock = DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new Padding(0, 0, 3, 0);
            this.panel13.Size = new System.Drawing.Size(707, 21);
            this.panel13.TabIndex = 22;
            //
            // chkÄläLokitaYksittäisiäTaisteluja
            //
            this.chkÄläLokitaYksittäisiäTaisteluja.AutoSize = true;             
        }
    }
}
