using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WELVIZO.Properties;


namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {
        /// <summary>
        /// Continues from Part4 inside chkÄläLokitaYksittäisiäTaisteluja: the rest of the custom
        /// simulation tab, the guide marker, overview and guide comparison tabs, the top bar, the
        /// tab image list and the menus and timers up to menuSimKartta, whose size Part6 sets.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.chkÄläLokitaYksittäisiäTaisteluja.Dock = DockStyle.Right;
            this.chkÄläLokitaYksittäisiäTaisteluja.Location = new System.Drawing.Point(508, 0);
            this.chkÄläLokitaYksittäisiäTaisteluja.Name = "chkÄläLokitaYksittäisiäTaisteluja";
            this.chkÄläLokitaYksittäisiäTaisteluja.Padding = new Padding(0, 2, 10, 0);
            this.chkÄläLokitaYksittäisiäTaisteluja.Size = new System.Drawing.Size(179, 19);
            this.chkÄläLokitaYksittäisiäTaisteluja.TabIndex = 38;
            this.chkÄläLokitaYksittäisiäTaisteluja.Text = "K:tabsimscustom.NoDetaillog";
            this.chkÄläLokitaYksittäisiäTaisteluja.UseVisualStyleBackColor = true;
            this.chkÄläLokitaYksittäisiäTaisteluja.CheckedChanged += new EventHandler(chkÄläLokitaYksittäisetTaistelut_CheckedChanged);
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Dock = DockStyle.Left;
            this.label43.Location = new System.Drawing.Point(72, 0);
            this.label43.Name = "label43";
            this.label43.Padding = new Padding(0, 3, 0, 0);
            this.label43.Size = new System.Drawing.Size(130, 16);
            this.label43.TabIndex = 35;
            this.label43.Text = "K:global.ZoomViewTooltip";
            //
            // lblLoki
            //
            this.lblLoki.AutoSize = true;
            this.lblLoki.Cursor = Cursors.Default;
            this.lblLoki.Dock = DockStyle.Left;
            this.lblLoki.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblLoki.ForeColor = SystemColors.ControlText;
            this.lblLoki.Location = new System.Drawing.Point(0, 0);
            this.lblLoki.Name = "lblLoki";
            this.lblLoki.Padding = new Padding(0, 3, 0, 0);
            this.lblLoki.Size = new System.Drawing.Size(72, 16);
            this.lblLoki.TabIndex = 30;
            this.lblLoki.Text = "K:tabsimscustom.CombatLog";
            //
            // label9
            //
            this.label9.BorderStyle = BorderStyle.Fixed3D;
            this.label9.Dock = DockStyle.Bottom;
            this.label9.Location = new System.Drawing.Point(0, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(704, 2);
            this.label9.TabIndex = 29;

            //
            // tabOhjemerkit
            //
            this.tabOhjemerkit.AutoScroll = true;
            this.tabOhjemerkit.AutoScrollMargin = new System.Drawing.Size(15, 15);
            this.tabOhjemerkit.BackColor = SystemColors.ButtonFace;
            this.tabOhjemerkit.Controls.Add(this.pnlMerkkitools);
            this.tabOhjemerkit.Controls.Add(this.pnlOhjemerkitInfo);
            this.tabOhjemerkit.Controls.Add(this.pnlOhjemerkitLeiri);
            this.tabOhjemerkit.Controls.Add(this.pnlOhjenuolet);
            this.tabOhjemerkit.Controls.Add(this.pnlSummaryOhjemerkitPaikka);
            this.tabOhjemerkit.Controls.Add(this.pnlOhjemerkki);
            this.tabOhjemerkit.Controls.Add(this.pnlKarttapaikkaMerkit);
            this.tabOhjemerkit.ImageKey = "icon_rough_travel_guide_page.png";
            this.tabOhjemerkit.Location = new System.Drawing.Point(4, 26);
            this.tabOhjemerkit.Name = "tabOhjemerkit";
            this.tabOhjemerkit.Padding = new Padding(3);
            this.tabOhjemerkit.Size = new System.Drawing.Size(1348, 784);
            this.tabOhjemerkit.TabIndex = 6;
            this.tabOhjemerkit.Text = "K:tabmarkers.Title";
            //
            // pnlMerkkitools
            //
            this.pnlMerkkitools.BorderStyle = BorderStyle.Fixed3D;
            this.pnlMerkkitools.Controls.Add(this.btnMerkkikorvausVärimuoto);
            this.pnlMerkkitools.Controls.Add(this.lblVakionuoli);
            this.pnlMerkkitools.Controls.Add(this.ddlMerkkikorvausmuoto);
            this.pnlMerkkitools.Controls.Add(this.ddlMerkkikorvaus);
            this.pnlMerkkitools.Controls.Add(this.pnlMerkkikorvausväri);
            this.pnlMerkkitools.Location = new System.Drawing.Point(6, 205);
            this.pnlMerkkitools.Name = "pnlMerkkitools";
            this.pnlMerkkitools.Size = new System.Drawing.Size(604, 44);
            this.pnlMerkkitools.TabIndex = 5;
            this.pnlMerkkitools.Visible = false;
            //
            // btnMerkkikorvausVärimuoto
            //
            this.btnMerkkikorvausVärimuoto.Location = new System.Drawing.Point(232, 8);
            this.btnMerkkikorvausVärimuoto.Name = "btnMerkkikorvausVärimuoto";
            this.btnMerkkikorvausVärimuoto.Size = new System.Drawing.Size(110, 26);
            this.btnMerkkikorvausVärimuoto.TabIndex = 47;
            this.btnMerkkikorvausVärimuoto.Text = "K:global.ButtonConfirm";
            this.btnMerkkikorvausVärimuoto.UseVisualStyleBackColor = true;
            this.btnMerkkikorvausVärimuoto.Click += new EventHandler(btnMerkkikorvausVärimuoto_Click);
            //
            // lblVakionuoli
            //
            this.lblVakionuoli.AutoSize = true;
            this.lblVakionuoli.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblVakionuoli.Location = new System.Drawing.Point(81, 14);
            this.lblVakionuoli.Name = "lblVakionuoli";
            this.lblVakionuoli.Size = new System.Drawing.Size(21, 16);
            this.lblVakionuoli.TabIndex = 44;
            this.lblVakionuoli.Text = "→";
            //
            // ddlMerkkikorvausmuoto
            //
            this.ddlMerkkikorvausmuoto.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlMerkkikorvausmuoto.FormattingEnabled = true;
            this.ddlMerkkikorvausmuoto.Location = new System.Drawing.Point(133, 11);
            this.ddlMerkkikorvausmuoto.Name = "ddlMerkkikorvausmuoto";
            this.ddlMerkkikorvausmuoto.Size = new System.Drawing.Size(90, 21);
            this.ddlMerkkikorvausmuoto.TabIndex = 46;
            this.vihjeteksti.SetToolTip(this.ddlMerkkikorvausmuoto, "K:tabmarkers.Shape");
            //
            // ddlMerkkikorvaus
            //
            this.ddlMerkkikorvaus.DrawMode = DrawMode.OwnerDrawFixed;
            this.ddlMerkkikorvaus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlMerkkikorvaus.FormattingEnabled = true;
            this.ddlMerkkikorvaus.ItemHeight = 16;
            this.ddlMerkkikorvaus.Location = new System.Drawing.Point(6, 11);
            this.ddlMerkkikorvaus.Name = "ddlMerkkikorvaus";
            this.ddlMerkkikorvaus.Size = new System.Drawing.Size(70, 22);
            this.ddlMerkkikorvaus.TabIndex = 43;
            this.ddlMerkkikorvaus.DrawItem += new DrawItemEventHandler(ddlMerkkikorvaus_DrawItem);
            //
            // pnlOhjemerkitInfo
            //
            this.pnlOhjemerkitInfo.BackColor = SystemColors.Info;
            this.pnlOhjemerkitInfo.BorderStyle = BorderStyle.Fixed3D;
            this.pnlOhjemerkitInfo.Controls.Add(this.btnMerkkiTools);
            this.pnlOhjemerkitInfo.Controls.Add(this.label57);
            this.pnlOhjemerkitInfo.Controls.Add(this.btnOhjemerkitExport);
            this.pnlOhjemerkitInfo.Location = new System.Drawing.Point(6, 156);
            this.pnlOhjemerkitInfo.Name = "pnlOhjemerkitInfo";
            this.pnlOhjemerkitInfo.Size = new System.Drawing.Size(604, 44);
            this.pnlOhjemerkitInfo.TabIndex = 1;
            //
            // btnMerkkiTools
            //
            this.btnMerkkiTools.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnMerkkiTools.BackColor = SystemColors.Control;
            this.btnMerkkiTools.Image = Resources.icon_tools;
            this.btnMerkkiTools.Location = new System.Drawing.Point(522, 3);
            this.btnMerkkiTools.Name = "btnMerkkiTools";
            this.btnMerkkiTools.Size = new System.Drawing.Size(36, 34);
            this.btnMerkkiTools.TabIndex = 2;
            this.vihjeteksti.SetToolTip(this.btnMerkkiTools, "K:global.ButtonTools");
            this.btnMerkkiTools.UseVisualStyleBackColor = false;
            this.btnMerkkiTools.Click += new EventHandler(btnMerkkiTools_Click);
            //
            // label57
            //
            this.label57.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label57.Location = new System.Drawing.Point(3, 3);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(514, 34);
            this.label57.TabIndex = 1;
            this.label57.Text = "K:tabmarkers.Info";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnOhjemerkitExport
            //
            this.btnOhjemerkitExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOhjemerkitExport.BackColor = SystemColors.Control;
            this.btnOhjemerkitExport.Image = Resources.map1;
            this.btnOhjemerkitExport.Location = new System.Drawing.Point(561, 3);
            this.btnOhjemerkitExport.Name = "btnOhjemerkitExport";
            this.btnOhjemerkitExport.Size = new System.Drawing.Size(36, 34);
            this.btnOhjemerkitExport.TabIndex = 3;
            this.vihjeteksti.SetToolTip(this.btnOhjemerkitExport, "K:mapsummary.ExportImage...");
            this.btnOhjemerkitExport.UseVisualStyleBackColor = false;
            this.btnOhjemerkitExport.Click += new EventHandler(btnOhjemerkitExport_Click);
            //
            // pnlOhjemerkitLeiri
            //
            this.pnlOhjemerkitLeiri.BorderStyle = BorderStyle.Fixed3D;
            this.pnlOhjemerkitLeiri.Controls.Add(this.ddlLeirikylttisuunta);
            this.pnlOhjemerkitLeiri.Controls.Add(this.label58);
            this.pnlOhjemerkitLeiri.Controls.Add(this.lblOhjemerkkileiri);
            this.pnlOhjemerkitLeiri.Controls.Add(this.label61);
            this.pnlOhjemerkitLeiri.Location = new System.Drawing.Point(6, 205);
            this.pnlOhjemerkitLeiri.Name = "pnlOhjemerkitLeiri";
            this.pnlOhjemerkitLeiri.Size = new System.Drawing.Size(604, 47);
            this.pnlOhjemerkitLeiri.TabIndex = 3;
            this.pnlOhjemerkitLeiri.Visible = false;
            //
            // ddlLeirikylttisuunta
            //
            this.ddlLeirikylttisuunta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlLeirikylttisuunta.FormattingEnabled = true;
            this.ddlLeirikylttisuunta.Location = new System.Drawing.Point(153, 21);
            this.ddlLeirikylttisuunta.Name = "ddlLeirikylttisuunta";
            this.ddlLeirikylttisuunta.Size = new System.Drawing.Size(110, 21);
            this.ddlLeirikylttisuunta.TabIndex = 3;
            this.ddlLeirikylttisuunta.SelectedIndexChanged += new EventHandler(ddlLeirikylttisuunta_SelectedIndexChanged);
            //
            // label58
            //
            this.label58.AutoEllipsis = true;
            this.label58.Location = new System.Drawing.Point(150, 5);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(150, 13);
            this.label58.TabIndex = 2;
            this.label58.Text = "K:tabmarkers.LabelPosition";
            //
            // lblOhjemerkkileiri
            //
            this.lblOhjemerkkileiri.AutoEllipsis = true;
            this.lblOhjemerkkileiri.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOhjemerkkileiri.Location = new System.Drawing.Point(6, 24);
            this.lblOhjemerkkileiri.Name = "lblOhjemerkkileiri";
            this.lblOhjemerkkileiri.Size = new System.Drawing.Size(138, 13);
            this.lblOhjemerkkileiri.TabIndex = 1;
            this.lblOhjemerkkileiri.Text = "-";
            //
            // label61
            //
            this.label61.AutoEllipsis = true;
            this.label61.Location = new System.Drawing.Point(3, 5);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(141, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "K:global.Camp";
            //
            // pnlOhjenuolet
            //
            this.pnlOhjenuolet.BorderStyle = BorderStyle.Fixed3D;
            this.pnlOhjenuolet.Controls.Add(this.pnlNuolenAsetukset);
            this.pnlOhjenuolet.Controls.Add(this.lstOhjemerkkinuolet);
            this.pnlOhjenuolet.Controls.Add(this.btnLisääMerkkinuoli);
            this.pnlOhjenuolet.Controls.Add(this.label59);
            this.pnlOhjenuolet.Location = new System.Drawing.Point(6, 305);
            this.pnlOhjenuolet.Name = "pnlOhjenuolet";
            this.pnlOhjenuolet.Size = new System.Drawing.Size(604, 118);
            this.pnlOhjenuolet.TabIndex = 4;
            this.pnlOhjenuolet.Visible = false;
            //
            // pnlNuolenAsetukset
            //
            this.pnlNuolenAsetukset.Controls.Add(this.numNuoliläpinäkyvyys);
            this.pnlNuolenAsetukset.Controls.Add(this.ddlNuoliviiva);
            this.pnlNuolenAsetukset.Controls.Add(this.btnPoistaMerkkinuoli);
            this.pnlNuolenAsetukset.Controls.Add(this.pnlNuoliväri);
            this.pnlNuolenAsetukset.Location = new System.Drawing.Point(212, 53);
            this.pnlNuolenAsetukset.Name = "pnlNuolenAsetukset";
            this.pnlNuolenAsetukset.Size = new System.Drawing.Size(290, 30);
            this.pnlNuolenAsetukset.TabIndex = 3;
            this.pnlNuolenAsetukset.Visible = false;
            //
            // numNuoliläpinäkyvyys
            //
            this.numNuoliläpinäkyvyys.AutoSize = false;
            this.numNuoliläpinäkyvyys.LargeChange = 1;
            this.numNuoliläpinäkyvyys.Location = new System.Drawing.Point(76, 2);
            this.numNuoliläpinäkyvyys.Maximum = 4;
            this.numNuoliläpinäkyvyys.Name = "numNuoliläpinäkyvyys";
            this.numNuoliläpinäkyvyys.Size = new System.Drawing.Size(100, 26);
            this.numNuoliläpinäkyvyys.TabIndex = 1;
            this.numNuoliläpinäkyvyys.TickStyle = TickStyle.None;
            this.vihjeteksti.SetToolTip(this.numNuoliläpinäkyvyys, "K:global.ColorTransparency");
            this.numNuoliläpinäkyvyys.Scroll += new EventHandler(numNuoliläpinäkyvyys_Scroll);
            //
            // ddlNuoliviiva
            //
            this.ddlNuoliviiva.DrawMode = DrawMode.OwnerDrawFixed;
            this.ddlNuoliviiva.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlNuoliviiva.FormattingEnabled = true;
            this.ddlNuoliviiva.ItemHeight = 15;
            this.ddlNuoliviiva.Items.AddRange(new object[] {
            "Normaali",
            "Katkoviiva",
            "Pisteet"});
            this.ddlNuoliviiva.Location = new System.Drawing.Point(3, 4);
            this.ddlNuoliviiva.Name = "ddlNuoliviiva";
            this.ddlNuoliviiva.Size = new System.Drawing.Size(70, 21);
            this.ddlNuoliviiva.TabIndex = 0;
            this.ddlNuoliviiva.DrawItem += new DrawItemEventHandler(ddlNuoliviiva_DrawItem);
            this.ddlNuoliviiva.SelectedIndexChanged += new EventHandler(ddlNuoliviiva_SelectedIndexChanged);
            //
            // btnPoistaMerkkinuoli
            //
            this.btnPoistaMerkkinuoli.Location = new System.Drawing.Point(208, 2);
            this.btnPoistaMerkkinuoli.Name = "btnPoistaMerkkinuoli";
            this.btnPoistaMerkkinuoli.Size = new System.Drawing.Size(78, 26);
            this.btnPoistaMerkkinuoli.TabIndex = 26;
            this.btnPoistaMerkkinuoli.Text = "K:global.ButtonRemove";
            this.btnPoistaMerkkinuoli.UseVisualStyleBackColor = true;
            this.btnPoistaMerkkinuoli.Click += new EventHandler(btnPoistaMerkkinuoli_Click);
            //
            // lstOhjemerkkinuolet
            //
            this.lstOhjemerkkinuolet.DrawMode = DrawMode.OwnerDrawFixed;
            this.lstOhjemerkkinuolet.FormattingEnabled = true;
            this.lstOhjemerkkinuolet.IntegralHeight = false;
            this.lstOhjemerkkinuolet.ItemHeight = 14;
            this.lstOhjemerkkinuolet.Location = new System.Drawing.Point(6, 21);
            this.lstOhjemerkkinuolet.Name = "lstOhjemerkkinuolet";
            this.lstOhjemerkkinuolet.Size = new System.Drawing.Size(200, 88);
            this.lstOhjemerkkinuolet.TabIndex = 1;
            this.lstOhjemerkkinuolet.DrawItem += new DrawItemEventHandler(lstOhjemerkkinuolet_DrawItem);
            this.lstOhjemerkkinuolet.SelectedIndexChanged += new EventHandler(lstOhjemerkkinuolet_SelectedIndexChanged);
            this.lstOhjemerkkinuolet.DoubleClick += new EventHandler(lstOhjemerkkinuolet_DoubleClick);
            //
            // btnLisääMerkkinuoli
            //
            this.btnLisääMerkkinuoli.Location = new System.Drawing.Point(212, 21);
            this.btnLisääMerkkinuoli.Name = "btnLisääMerkkinuoli";
            this.btnLisääMerkkinuoli.Size = new System.Drawing.Size(120, 26);
            this.btnLisääMerkkinuoli.TabIndex = 2;
            this.btnLisääMerkkinuoli.Text = "K:global.ButtonAdd";
            this.btnLisääMerkkinuoli.UseVisualStyleBackColor = true;
            this.btnLisääMerkkinuoli.Click += new EventHandler(btnLisääMerkkinuoli_Click);
            //
            // label59
            //
            this.label59.AutoEllipsis = true;
            this.label59.Location = new System.Drawing.Point(3, 5);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(203, 13);
            this.label59.TabIndex = 0;
            this.label59.Text = "K:tabmarkers.ArrowsTitle";
            //
            // pnlSummaryOhjemerkitPaikka
            //
            this.pnlSummaryOhjemerkitPaikka.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlSummaryOhjemerkitPaikka.Location = new System.Drawing.Point(936, 6);
            this.pnlSummaryOhjemerkitPaikka.Name = "pnlSummaryOhjemerkitPaikka";
            this.pnlSummaryOhjemerkitPaikka.Size = new System.Drawing.Size(409, 777);
            this.pnlSummaryOhjemerkitPaikka.TabIndex = 38;
            this.pnlSummaryOhjemerkitPaikka.Visible = false;
            //
            // pnlOhjemerkki
            //
            this.pnlOhjemerkki.BorderStyle = BorderStyle.Fixed3D;
            this.pnlOhjemerkki.Controls.Add(this.btnMerkkikopiointi);
            this.pnlOhjemerkki.Controls.Add(this.label65);
            this.pnlOhjemerkki.Controls.Add(this.ddlMerkkikenraalit);
            this.pnlOhjemerkki.Controls.Add(this.chkOhjemerkkipiilotettu);
            this.pnlOhjemerkki.Controls.Add(this.ddlOhjemerkkimuoto);
            this.pnlOhjemerkki.Controls.Add(this.label62);
            this.pnlOhjemerkki.Controls.Add(this.ddlOhjemerkkiankkuri);
            this.pnlOhjemerkki.Controls.Add(this.label60);
            this.pnlOhjemerkki.Controls.Add(this.lblOhjemerkkiSijainti);
            this.pnlOhjemerkki.Controls.Add(this.btnPoistaOhjemerkki);
            this.pnlOhjemerkki.Controls.Add(this.numOhjemerkkiSektori);
            this.pnlOhjemerkki.Controls.Add(this.label55);
            this.pnlOhjemerkki.Controls.Add(this.edtOhjemerkkikuvaus);
            this.pnlOhjemerkki.Controls.Add(this.label47);
            this.pnlOhjemerkki.Controls.Add(this.edtOhjemerkkinimi);
            this.pnlOhjemerkki.Controls.Add(this.label56);
            this.pnlOhjemerkki.Controls.Add(this.pnlOhjemerkkiväri);
            this.pnlOhjemerkki.Location = new System.Drawing.Point(6, 205);
            this.pnlOhjemerkki.Name = "pnlOhjemerkki";
            this.pnlOhjemerkki.Size = new System.Drawing.Size(604, 95);
            this.pnlOhjemerkki.TabIndex = 2;
            this.pnlOhjemerkki.Visible = false;
            //
            // btnMerkkikopiointi
            //
            this.btnMerkkikopiointi.Location = new System.Drawing.Point(437, 61);
            this.btnMerkkikopiointi.Name = "btnMerkkikopiointi";
            this.btnMerkkikopiointi.Size = new System.Drawing.Size(75, 26);
            this.btnMerkkikopiointi.TabIndex = 10;
            this.btnMerkkikopiointi.Text = "K:global.ButtonCopy";
            this.btnMerkkikopiointi.UseVisualStyleBackColor = true;
            this.btnMerkkikopiointi.Click += new EventHandler(btnMerkkikopiointi_Click);
            //
            // label65
            //
            this.label65.AutoEllipsis = true;
            this.label65.Location = new System.Drawing.Point(3, 47);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(250, 13);
            this.label65.TabIndex = 7;
            this.label65.Text = "K:global.General";
            //
            // ddlMerkkikenraalit
            //
            this.ddlMerkkikenraalit.DrawMode = DrawMode.OwnerDrawFixed;
            this.ddlMerkkikenraalit.DropDownHeight = 300;
            this.ddlMerkkikenraalit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlMerkkikenraalit.FormattingEnabled = true;
            this.ddlMerkkikenraalit.IntegralHeight = false;
            this.ddlMerkkikenraalit.ItemHeight = 20;
            this.ddlMerkkikenraalit.Location = new System.Drawing.Point(6, 63);
            this.ddlMerkkikenraalit.Name = "ddlMerkkikenraalit";
            this.ddlMerkkikenraalit.Size = new System.Drawing.Size(250, 26);
            this.ddlMerkkikenraalit.TabIndex = 8;
            this.ddlMerkkikenraalit.Tyyppi = KuvaComboBox.ItemTyyppi.Pelaajakenraali;
            this.ddlMerkkikenraalit.SelectedIndexChanged += new EventHandler(ohjemerkki_Changed);
            //
            // chkOhjemerkkipiilotettu
            //
            this.chkOhjemerkkipiilotettu.AutoSize = true;
            this.chkOhjemerkkipiilotettu.Location = new System.Drawing.Point(265, 68);
            this.chkOhjemerkkipiilotettu.Name = "chkOhjemerkkipiilotettu";
            this.chkOhjemerkkipiilotettu.Size = new System.Drawing.Size(106, 17);
            this.chkOhjemerkkipiilotettu.TabIndex = 9;
            this.chkOhjemerkkipiilotettu.Text = "K:tabmarkers.InvisibleMarker";
            this.chkOhjemerkkipiilotettu.UseVisualStyleBackColor = true;
            this.chkOhjemerkkipiilotettu.CheckedChanged += new EventHandler(ohjemerkki_Changed);
            //
            // ddlOhjemerkkimuoto
            //
            this.ddlOhjemerkkimuoto.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlOhjemerkkimuoto.FormattingEnabled = true;
            this.ddlOhjemerkkimuoto.Location = new System.Drawing.Point(478, 21);
            this.ddlOhjemerkkimuoto.Name = "ddlOhjemerkkimuoto";
            this.ddlOhjemerkkimuoto.Size = new System.Drawing.Size(110, 21);
            this.ddlOhjemerkkimuoto.TabIndex = 6;
            this.ddlOhjemerkkimuoto.SelectedIndexChanged += new EventHandler(ohjemerkki_Changed);
            //
            // label62
            //
            this.label62.AutoEllipsis = true;
            this.label62.Location = new System.Drawing.Point(475, 5);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(113, 13);
            this.label62.TabIndex = 30;
            this.label62.Text = "K:tabmarkers.Shape";
            //
            // ddlOhjemerkkiankkuri
            //
            this.ddlOhjemerkkiankkuri.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlOhjemerkkiankkuri.FormattingEnabled = true;
            this.ddlOhjemerkkiankkuri.Location = new System.Drawing.Point(369, 21);
            this.ddlOhjemerkkiankkuri.Name = "ddlOhjemerkkiankkuri";
            this.ddlOhjemerkkiankkuri.Size = new System.Drawing.Size(100, 21);
            this.ddlOhjemerkkiankkuri.TabIndex = 5;
            this.ddlOhjemerkkiankkuri.SelectedIndexChanged += new EventHandler(ohjemerkki_Changed);
            //
            // label60
            //
            this.label60.AutoEllipsis = true;
            this.label60.Location = new System.Drawing.Point(366, 5);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(103, 13);
            this.label60.TabIndex = 29;
            this.label60.Text = "K:tabmarkers.LabelPosition";
            //
            // lblOhjemerkkiSijainti
            //
            this.lblOhjemerkkiSijainti.AutoEllipsis = true;
            this.lblOhjemerkkiSijainti.ForeColor = SystemColors.GrayText;
            this.lblOhjemerkkiSijainti.Location = new System.Drawing.Point(262, 47);
            this.lblOhjemerkkiSijainti.Name = "lblOhjemerkkiSijainti";
            this.lblOhjemerkkiSijainti.Size = new System.Drawing.Size(170, 13);
            this.lblOhjemerkkiSijainti.TabIndex = 28;
            this.lblOhjemerkkiSijainti.Text = "-";
            //
            // btnPoistaOhjemerkki
            //
            this.btnPoistaOhjemerkki.Location = new System.Drawing.Point(516, 61);
            this.btnPoistaOhjemerkki.Name = "btnPoistaOhjemerkki";
            this.btnPoistaOhjemerkki.Size = new System.Drawing.Size(75, 26);
            this.btnPoistaOhjemerkki.TabIndex = 11;
            this.btnPoistaOhjemerkki.Text = "K:global.ButtonDelete";
            this.btnPoistaOhjemerkki.UseVisualStyleBackColor = true;
            this.btnPoistaOhjemerkki.Click += new EventHandler(btnPoistaOhjemerkki_Click);
            //
            // numOhjemerkkiSektori
            //
            this.numOhjemerkkiSektori.Location = new System.Drawing.Point(315, 21);
            this.numOhjemerkkiSektori.Name = "numOhjemerkkiSektori";
            this.numOhjemerkkiSektori.Size = new System.Drawing.Size(45, 20);
            this.numOhjemerkkiSektori.TabIndex = 4;
            this.numOhjemerkkiSektori.ValueChanged += new EventHandler(ohjemerkki_Changed);
            //
            // label55
            //
            this.label55.AutoEllipsis = true;
            this.label55.Location = new System.Drawing.Point(312, 5);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(50, 13);
            this.label55.TabIndex = 27;
            this.label55.Text = "K:global.Sector";
            //
            // edtOhjemerkkikuvaus
            //
            this.edtOhjemerkkikuvaus.Location = new System.Drawing.Point(109, 21);
            this.edtOhjemerkkikuvaus.Name = "edtOhjemerkkikuvaus";
            this.edtOhjemerkkikuvaus.Size = new System.Drawing.Size(200, 20);
            this.edtOhjemerkkikuvaus.TabIndex = 3;
            this.edtOhjemerkkikuvaus.TextChanged += new EventHandler(ohjemerkki_Changed);
            //
            // label47
            //
            this.label47.AutoEllipsis = true;
            this.label47.Location = new System.Drawing.Point(106, 5);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(200, 13);
            this.label47.TabIndex = 26;
            this.label47.Text = "K:global.Text";
            //
            // edtOhjemerkkinimi
            //
            this.edtOhjemerkkinimi.Location = new System.Drawing.Point(33, 21);
            this.edtOhjemerkkinimi.Name = "edtOhjemerkkinimi";
            this.edtOhjemerkkinimi.Size = new System.Drawing.Size(70, 20);
            this.edtOhjemerkkinimi.TabIndex = 2;
            this.edtOhjemerkkinimi.TextChanged += new EventHandler(ohjemerkki_Changed);
            //
            // label56
            //
            this.label56.AutoEllipsis = true;
            this.label56.Location = new System.Drawing.Point(30, 5);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(73, 13);
            this.label56.TabIndex = 25;
            this.label56.Text = "K:global.Name";
            //
            // pnlKarttapaikkaMerkit
            //
            this.pnlKarttapaikkaMerkit.Location = new System.Drawing.Point(6, 6);
            this.pnlKarttapaikkaMerkit.Name = "pnlKarttapaikkaMerkit";
            this.pnlKarttapaikkaMerkit.Size = new System.Drawing.Size(600, 145);
            this.pnlKarttapaikkaMerkit.TabIndex = 0;
            this.pnlKarttapaikkaMerkit.Visible = false;

            //
            // tabYleiskatsaus
            //
            this.tabYleiskatsaus.AutoScroll = true;
            this.tabYleiskatsaus.AutoScrollMargin = new System.Drawing.Size(15, 15);
            this.tabYleiskatsaus.BackColor = SystemColors.ButtonFace;
            this.tabYleiskatsaus.Controls.Add(this.pnlYleiskatsaus);
            this.tabYleiskatsaus.Controls.Add(this.pnlkYleiskatsausKarttapaikka);
            this.tabYleiskatsaus.Controls.Add(this.pnlSummarypaikkaYleiskatsaus);
            this.tabYleiskatsaus.ImageKey = "map1.png";
            this.tabYleiskatsaus.Location = new System.Drawing.Point(4, 26);
            this.tabYleiskatsaus.Name = "tabYleiskatsaus";
            this.tabYleiskatsaus.Padding = new Padding(3);
            this.tabYleiskatsaus.Size = new System.Drawing.Size(1348, 784);
            this.tabYleiskatsaus.TabIndex = 7;
            this.tabYleiskatsaus.Text = "K:taboverview.Title";
            //
            // pnlYleiskatsaus
            //
            this.pnlYleiskatsaus.BorderStyle = BorderStyle.Fixed3D;
            this.pnlYleiskatsaus.Controls.Add(this.rbYleiskatsausValueWave);
            this.pnlYleiskatsaus.Controls.Add(this.label38);
            this.pnlYleiskatsaus.Controls.Add(this.rbYleiskatsausBarracksWave);
            this.pnlYleiskatsaus.Controls.Add(this.rbYleiskatsausValue);
            this.pnlYleiskatsaus.Controls.Add(this.label26);
            this.pnlYleiskatsaus.Controls.Add(this.rbYleiskatsausXP);
            this.pnlYleiskatsaus.Controls.Add(this.rbYleiskatsausBarracks);
            this.pnlYleiskatsaus.Controls.Add(this.rbYleiskatsausEfficiency);
            this.pnlYleiskatsaus.Controls.Add(this.rbYleiskatsausMolemmatNimet);
            this.pnlYleiskatsaus.Controls.Add(this.rbYleiskatsausGennimi);
            this.pnlYleiskatsaus.Controls.Add(this.rbYleiskatsausLeirinimi);
            this.pnlYleiskatsaus.Controls.Add(this.label48);
            this.pnlYleiskatsaus.Location = new System.Drawing.Point(6, 156);
            this.pnlYleiskatsaus.Name = "pnlYleiskatsaus";
            this.pnlYleiskatsaus.Size = new System.Drawing.Size(604, 106);
            this.pnlYleiskatsaus.TabIndex = 1;
            //
            // rbYleiskatsausValueWave
            //
            this.rbYleiskatsausValueWave.AutoSize = true;
            this.rbYleiskatsausValueWave.Location = new System.Drawing.Point(403, 42);
            this.rbYleiskatsausValueWave.Name = "rbYleiskatsausValueWave";
            this.rbYleiskatsausValueWave.Size = new System.Drawing.Size(102, 17);
            this.rbYleiskatsausValueWave.TabIndex = 10;
            this.rbYleiskatsausValueWave.Text = "K:attackinfo.UnitLossesValue";
            this.rbYleiskatsausValueWave.UseVisualStyleBackColor = true;
            this.rbYleiskatsausValueWave.Click += new EventHandler(rbYleiskatsaus_Click);
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(400, 5);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(73, 13);
            this.label38.TabIndex = 8;
            this.label38.Text = "K:tabsimcamp.AttackWaves";
            //
            // rbYleiskatsausBarracksWave
            //
            this.rbYleiskatsausBarracksWave.AutoSize = true;
            this.rbYleiskatsausBarracksWave.Location = new System.Drawing.Point(403, 22);
            this.rbYleiskatsausBarracksWave.Name = "rbYleiskatsausBarracksWave";
            this.rbYleiskatsausBarracksWave.Size = new System.Drawing.Size(94, 17);
            this.rbYleiskatsausBarracksWave.TabIndex = 9;
            this.rbYleiskatsausBarracksWave.Text = "K:attackinfo.BarracksTime";
            this.rbYleiskatsausBarracksWave.UseVisualStyleBackColor = true;
            this.rbYleiskatsausBarracksWave.Click += new EventHandler(rbYleiskatsaus_Click);
            //
            // rbYleiskatsausValue
            //
            this.rbYleiskatsausValue.AutoSize = true;
            this.rbYleiskatsausValue.Location = new System.Drawing.Point(203, 82);
            this.rbYleiskatsausValue.Name = "rbYleiskatsausValue";
            this.rbYleiskatsausValue.Size = new System.Drawing.Size(102, 17);
            this.rbYleiskatsausValue.TabIndex = 7;
            this.rbYleiskatsausValue.Text = "K:attackinfo.UnitLossesValue";
            this.rbYleiskatsausValue.UseVisualStyleBackColor = true;
            this.rbYleiskatsausValue.Click += new EventHandler(rbYleiskatsaus_Click);
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(200, 5);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 13);
            this.label26.TabIndex = 3;
            this.label26.Text = "K:tabsimcamp.MainAttack";
            //
            // rbYleiskatsausXP
            //
            this.rbYleiskatsausXP.AutoSize = true;
            this.rbYleiskatsausXP.Location = new System.Drawing.Point(203, 22);
            this.rbYleiskatsausXP.Name = "rbYleiskatsausXP";
            this.rbYleiskatsausXP.Size = new System.Drawing.Size(39, 17);
            this.rbYleiskatsausXP.TabIndex = 4;
            this.rbYleiskatsausXP.Text = "U:UI.XP";
            this.rbYleiskatsausXP.UseVisualStyleBackColor = true;
            this.rbYleiskatsausXP.Click += new EventHandler(rbYleiskatsaus_Click);
            //
            // rbYleiskatsausBarracks
            //
            this.rbYleiskatsausBarracks.AutoSize = true;
            this.rbYleiskatsausBarracks.Location = new System.Drawing.Point(203, 62);
            this.rbYleiskatsausBarracks.Name = "rbYleiskatsausBarracks";
            this.rbYleiskatsausBarracks.Size = new System.Drawing.Size(94, 17);
            this.rbYleiskatsausBarracks.TabIndex = 6;
            this.rbYleiskatsausBarracks.Text = "K:attackinfo.BarracksTime";
            this.rbYleiskatsausBarracks.UseVisualStyleBackColor = true;
            this.rbYleiskatsausBarracks.Click += new EventHandler(rbYleiskatsaus_Click);
            //
            // rbYleiskatsausEfficiency
            //
            this.rbYleiskatsausEfficiency.AutoSize = true;
            this.rbYleiskatsausEfficiency.Location = new System.Drawing.Point(203, 42);
            this.rbYleiskatsausEfficiency.Name = "rbYleiskatsausEfficiency";
            this.rbYleiskatsausEfficiency.Size = new System.Drawing.Size(170, 17);
            this.rbYleiskatsausEfficiency.TabIndex = 5;
            this.rbYleiskatsausEfficiency.Text = "K:mapsummary.Efficiency";
            this.rbYleiskatsausEfficiency.UseVisualStyleBackColor = true;
            this.rbYleiskatsausEfficiency.Click += new EventHandler(rbYleiskatsaus_Click);
            //
            // rbYleiskatsausMolemmatNimet
            //
            this.rbYleiskatsausMolemmatNimet.AutoSize = true;
            this.rbYleiskatsausMolemmatNimet.Location = new System.Drawing.Point(6, 62);
            this.rbYleiskatsausMolemmatNimet.Name = "rbYleiskatsausMolemmatNimet";
            this.rbYleiskatsausMolemmatNimet.Size = new System.Drawing.Size(75, 17);
            this.rbYleiskatsausMolemmatNimet.TabIndex = 2;
            this.rbYleiskatsausMolemmatNimet.Text = "K:sim.MenuMapLabelTypeBoth";
            this.rbYleiskatsausMolemmatNimet.UseVisualStyleBackColor = true;
            this.rbYleiskatsausMolemmatNimet.Click += new EventHandler(rbYleiskatsaus_Click);
            //
            // rbYleiskatsausGennimi
            //
            this.rbYleiskatsausGennimi.AutoSize = true;
            this.rbYleiskatsausGennimi.Location = new System.Drawing.Point(6, 42);
            this.rbYleiskatsausGennimi.Name = "rbYleiskatsausGennimi";
            this.rbYleiskatsausGennimi.Size = new System.Drawing.Size(140, 17);
            this.rbYleiskatsausGennimi.TabIndex = 1;
            this.rbYleiskatsausGennimi.Text = "K:sim.MenuMapLabelTypeGeneral";
            this.rbYleiskatsausGennimi.UseVisualStyleBackColor = true;
            this.rbYleiskatsausGennimi.Click += new EventHandler(rbYleiskatsaus_Click);
            //
            // rbYleiskatsausLeirinimi
            //
            this.rbYleiskatsausLeirinimi.AutoSize = true;
            this.rbYleiskatsausLeirinimi.Checked = true;
            this.rbYleiskatsausLeirinimi.Location = new System.Drawing.Point(6, 22);
            this.rbYleiskatsausLeirinimi.Name = "rbYleiskatsausLeirinimi";
            this.rbYleiskatsausLeirinimi.Size = new System.Drawing.Size(135, 17);
            this.rbYleiskatsausLeirinimi.TabIndex = 0;
            this.rbYleiskatsausLeirinimi.TabStop = true;
            this.rbYleiskatsausLeirinimi.Text = "K:sim.MenuMapLabelTypeName";
            this.rbYleiskatsausLeirinimi.UseVisualStyleBackColor = true;
            this.rbYleiskatsausLeirinimi.Click += new EventHandler(rbYleiskatsaus_Click);
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(3, 5);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(61, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "K:taboverview.View";
            //
            // pnlkYleiskatsausKarttapaikka
            //
            this.pnlkYleiskatsausKarttapaikka.Location = new System.Drawing.Point(6, 6);
            this.pnlkYleiskatsausKarttapaikka.Name = "pnlkYleiskatsausKarttapaikka";
            this.pnlkYleiskatsausKarttapaikka.Size = new System.Drawing.Size(600, 145);
            this.pnlkYleiskatsausKarttapaikka.TabIndex = 0;
            this.pnlkYleiskatsausKarttapaikka.Visible = false;
            //
            // pnlSummarypaikkaYleiskatsaus
            //
            this.pnlSummarypaikkaYleiskatsaus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlSummarypaikkaYleiskatsaus.Location = new System.Drawing.Point(936, 6);
            this.pnlSummarypaikkaYleiskatsaus.Name = "pnlSummarypaikkaYleiskatsaus";
            this.pnlSummarypaikkaYleiskatsaus.Size = new System.Drawing.Size(409, 777);
            this.pnlSummarypaikkaYleiskatsaus.TabIndex = 38;
            this.pnlSummarypaikkaYleiskatsaus.Visible = false;

            //
            // tabOhjevertailu
            //
            this.tabOhjevertailu.AutoScroll = true;
            this.tabOhjevertailu.AutoScrollMargin = new System.Drawing.Size(15, 15);
            this.tabOhjevertailu.BackColor = SystemColors.ButtonFace;
            this.tabOhjevertailu.Controls.Add(this.pnlVertailu);
            this.tabOhjevertailu.Controls.Add(this.panel19);
            this.tabOhjevertailu.Controls.Add(this.pnlOhjevertailuKarttapaikka);
            this.tabOhjevertailu.ImageKey = "icon_long_letter_part.png";
            this.tabOhjevertailu.Location = new System.Drawing.Point(4, 26);
            this.tabOhjevertailu.Name = "tabOhjevertailu";
            this.tabOhjevertailu.Padding = new Padding(3);
            this.tabOhjevertailu.Size = new System.Drawing.Size(1348, 784);
            this.tabOhjevertailu.TabIndex = 9;
            this.tabOhjevertailu.Text = "K:tabcomparison.Title";
            //
            // pnlVertailu
            //
            this.pnlVertailu.AutoSize = true;
            this.pnlVertailu.BorderStyle = BorderStyle.Fixed3D;
            this.pnlVertailu.Controls.Add(this.chkVertausEnsiapu);
            this.pnlVertailu.Controls.Add(this.panel27);
            this.pnlVertailu.Controls.Add(this.chkOhjeetKenraalit);
            this.pnlVertailu.Controls.Add(this.chkOhjeetMenetykset);
            this.pnlVertailu.Controls.Add(this.chkOhjeetBestFail);
            this.pnlVertailu.Controls.Add(this.label46);
            this.pnlVertailu.Controls.Add(this.lstOhjeetVertailuun);
            this.pnlVertailu.Location = new System.Drawing.Point(6, 156);
            this.pnlVertailu.Name = "pnlVertailu";
            this.pnlVertailu.Size = new System.Drawing.Size(604, 130);
            this.pnlVertailu.TabIndex = 1;
            //
            // chkVertausEnsiapu
            //
            this.chkVertausEnsiapu.AutoSize = true;
            this.chkVertausEnsiapu.Checked = true;
            this.chkVertausEnsiapu.CheckState = CheckState.Checked;
            this.chkVertausEnsiapu.Location = new System.Drawing.Point(6, 62);
            this.chkVertausEnsiapu.Name = "chkVertausEnsiapu";
            this.chkVertausEnsiapu.Size = new System.Drawing.Size(153, 17);
            this.chkVertausEnsiapu.TabIndex = 3;
            this.chkVertausEnsiapu.Text = "K:mapsummary.UseFirstAid";
            this.chkVertausEnsiapu.UseVisualStyleBackColor = true;
            this.chkVertausEnsiapu.CheckedChanged += new EventHandler(chkVertaaOhjeita_CheckedChanged);
            //
            // panel27
            //
            this.panel27.Controls.Add(this.lnkOhjeetPoista);
            this.panel27.Controls.Add(this.lnkOhjeetKaikki);
            this.panel27.Controls.Add(this.label45);
            this.panel27.Location = new System.Drawing.Point(0, 88);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(600, 21);
            this.panel27.TabIndex = 5;
            //
            // lnkOhjeetPoista
            //
            this.lnkOhjeetPoista.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkOhjeetPoista.AutoSize = true;
            this.lnkOhjeetPoista.Cursor = Cursors.Hand;
            this.lnkOhjeetPoista.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkOhjeetPoista.ForeColor = Color.Blue;
            this.lnkOhjeetPoista.Location = new System.Drawing.Point(522, 4);
            this.lnkOhjeetPoista.Name = "lnkOhjeetPoista";
            this.lnkOhjeetPoista.Size = new System.Drawing.Size(72, 13);
            this.lnkOhjeetPoista.TabIndex = 2;
            this.lnkOhjeetPoista.Text = "K:global.ButtonUnselectAll";
            this.lnkOhjeetPoista.Click += new EventHandler(lnkOhjeetKaikki_Click);
            //
            // lnkOhjeetKaikki
            //
            this.lnkOhjeetKaikki.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkOhjeetKaikki.AutoSize = true;
            this.lnkOhjeetKaikki.Cursor = Cursors.Hand;
            this.lnkOhjeetKaikki.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkOhjeetKaikki.ForeColor = Color.Blue;
            this.lnkOhjeetKaikki.Location = new System.Drawing.Point(455, 4);
            this.lnkOhjeetKaikki.Name = "lnkOhjeetKaikki";
            this.lnkOhjeetKaikki.Size = new System.Drawing.Size(58, 13);
            this.lnkOhjeetKaikki.TabIndex = 1;
            this.lnkOhjeetKaikki.Text = "K:global.ButtonSelectAll";
            this.lnkOhjeetKaikki.Click += new EventHandler(lnkOhjeetKaikki_Click);
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(3, 4);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(136, 13);
            this.label45.TabIndex = 0;
            this.label45.Text = "K:tabcomparison.SelectMapSetups";
            //
            // chkOhjeetKenraalit
            //
            this.chkOhjeetKenraalit.AutoSize = true;
            this.chkOhjeetKenraalit.Location = new System.Drawing.Point(6, 24);
            this.chkOhjeetKenraalit.Name = "chkOhjeetKenraalit";
            this.chkOhjeetKenraalit.Size = new System.Drawing.Size(206, 17);
            this.chkOhjeetKenraalit.TabIndex = 1;
            this.chkOhjeetKenraalit.Text = "K:tabcomparison.ShowGenerals";
            this.chkOhjeetKenraalit.UseVisualStyleBackColor = true;
            this.chkOhjeetKenraalit.CheckedChanged += new EventHandler(chkVertaaOhjeita_CheckedChanged);
            //
            // chkOhjeetMenetykset
            //
            this.chkOhjeetMenetykset.AutoSize = true;
            this.chkOhjeetMenetykset.Location = new System.Drawing.Point(6, 43);
            this.chkOhjeetMenetykset.Name = "chkOhjeetMenetykset";
            this.chkOhjeetMenetykset.Size = new System.Drawing.Size(134, 17);
            this.chkOhjeetMenetykset.TabIndex = 2;
            this.chkOhjeetMenetykset.Text = "K:tabcomparison.ShowTotalLosses";
            this.chkOhjeetMenetykset.UseVisualStyleBackColor = true;
            this.chkOhjeetMenetykset.CheckedChanged += new EventHandler(chkVertaaOhjeita_CheckedChanged);
            //
            // chkOhjeetBestFail
            //
            this.chkOhjeetBestFail.AutoSize = true;
            this.chkOhjeetBestFail.Location = new System.Drawing.Point(6, 5);
            this.chkOhjeetBestFail.Name = "chkOhjeetBestFail";
            this.chkOhjeetBestFail.Size = new System.Drawing.Size(238, 17);
            this.chkOhjeetBestFail.TabIndex = 0;
            this.chkOhjeetBestFail.Text = "K:tabcomparison.ShowTotalBestFail";
            this.chkOhjeetBestFail.UseVisualStyleBackColor = true;
            this.chkOhjeetBestFail.CheckedChanged += new EventHandler(chkVertaaOhjeita_CheckedChanged);
            //
            // label46
            //
            this.label46.BorderStyle = BorderStyle.Fixed3D;
            this.label46.Location = new System.Drawing.Point(3, 84);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(594, 2);
            this.label46.TabIndex = 4;
            //
            // lstOhjeetVertailuun
            //
            this.lstOhjeetVertailuun.AutoSize = true;
            this.lstOhjeetVertailuun.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.lstOhjeetVertailuun.ColumnCount = 1;
            this.lstOhjeetVertailuun.ColumnStyles.Add(new ColumnStyle());
            this.lstOhjeetVertailuun.Location = new System.Drawing.Point(6, 111);
            this.lstOhjeetVertailuun.MinimumSize = new Size(0, 10);
            this.lstOhjeetVertailuun.Name = "lstOhjeetVertailuun";
            this.lstOhjeetVertailuun.RowCount = 1;
            this.lstOhjeetVertailuun.RowStyles.Add(new RowStyle());
            this.lstOhjeetVertailuun.Size = new System.Drawing.Size(200, 10);
            this.lstOhjeetVertailuun.TabIndex = 6;
            //
            // panel19
            //
            this.panel19.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel19.BorderStyle = BorderStyle.Fixed3D;
            this.panel19.Controls.Add(this.webOhjevertailu);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Location = new System.Drawing.Point(621, 6);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(724, 772);
            this.panel19.TabIndex = 2;
            //
            // webOhjevertailu
            //
            this.webOhjevertailu.Dock = DockStyle.Fill;
            this.webOhjevertailu.Location = new System.Drawing.Point(0, 21);
            this.webOhjevertailu.MinimumSize = new Size(20, 20);
            this.webOhjevertailu.Name = "webOhjevertailu";
            this.webOhjevertailu.Size = new System.Drawing.Size(720, 747);
            this.webOhjevertailu.TabIndex = 21;
            this.webOhjevertailu.WebBrowserShortcutsEnabled = false;
            this.webOhjevertailu.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(web_DocumentCompleted);
            this.webOhjevertailu.PreviewKeyDown += new PreviewKeyDownEventHandler(webbrowser_PreviewKeyDown);
            //
            // panel20
            //
            this.panel20.Controls.Add(this.imgFullscreenOhjevertailu);
            this.panel20.Controls.Add(this.pictureBox2);
            this.panel20.Controls.Add(this.label42);
            this.panel20.Controls.Add(this.label22);
            this.panel20.Controls.Add(this.label23);
            this.panel20.Dock = DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(720, 21);
            this.panel20.TabIndex = 22;
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Dock = DockStyle.Left;
            this.label42.Location = new System.Drawing.Point(89, 0);
            this.label42.Name = "label42";
            this.label42.Padding = new Padding(0, 3, 0, 0);
            this.label42.Size = new System.Drawing.Size(130, 16);
            this.label42.TabIndex = 34;
            this.label42.Text = "K:global.ZoomViewTooltip";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Cursor = Cursors.Default;
            this.label22.Dock = DockStyle.Left;
            this.label22.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label22.ForeColor = SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Padding = new Padding(0, 3, 0, 0);
            this.label22.Size = new System.Drawing.Size(89, 16);
            this.label22.TabIndex = 30;
            this.label22.Text = "K:tabcomparison.Title";
            //
            // label23
            //
            this.label23.BorderStyle = BorderStyle.Fixed3D;
            this.label23.Dock = DockStyle.Bottom;
            this.label23.Location = new System.Drawing.Point(0, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(720, 2);
            this.label23.TabIndex = 29;
            //
            // pnlOhjevertailuKarttapaikka
            //
            this.pnlOhjevertailuKarttapaikka.Location = new System.Drawing.Point(6, 6);
            this.pnlOhjevertailuKarttapaikka.Name = "pnlOhjevertailuKarttapaikka";
            this.pnlOhjevertailuKarttapaikka.Size = new System.Drawing.Size(600, 145);
            this.pnlOhjevertailuKarttapaikka.TabIndex = 0;
            this.pnlOhjevertailuKarttapaikka.Visible = false;

            //
            // imgLst
            //
            this.imgLst.ColorDepth = ColorDepth.Depth32Bit;
            this.imgLst.ImageSize = new System.Drawing.Size(20, 20);
            this.imgLst.TransparentColor = Color.Transparent;
            this.imgLst.Images.Add("icon_banditcamp.png", Resources.icon_banditcamp);
            this.imgLst.Images.Add("icon_map4.png", Resources.map);
            this.imgLst.Images.Add("icon_special_general1_26x25.png", Resources.icon_general2_0);
            this.imgLst.Images.Add("icon_barracks.png", Resources.icon_barracks);
            this.imgLst.Images.Add("icon_military.png", Resources.swordsman);
            this.imgLst.Images.Add("icon_rough_travel_guide_page.png", Resources.icon_rough_travel_guide_page);
            this.imgLst.Images.Add("map1.png", Resources.map1);
            this.imgLst.Images.Add("icon_long_letter_part.png", Resources.icon_long_letter_part);
            //
            // menuOhjemerkit
            //
            this.menuOhjemerkit.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuOhjemerkit.Items.AddRange(new ToolStripItem[] {
            miLisääOhjemerkki});
            this.menuOhjemerkit.Name = "menuOhjemerkit";
            this.menuOhjemerkit.Size = new System.Drawing.Size(167, 26);
            this.menuOhjemerkit.Opening += new CancelEventHandler(menuOhjemerkit_Opening);
            miLisääOhjemerkki.Name = "miLisääOhjemerkki";
            miLisääOhjemerkki.Size = new System.Drawing.Size(166, 22);
            miLisääOhjemerkki.Text = "K:tabmarkers.MapMarkerAdd";
            miLisääOhjemerkki.Click += new EventHandler(miLisääOhjemerkki_Click);

            //
            // pnlMCCVaroitus
            //
            this.pnlMCCVaroitus.AutoSize = true;
            this.pnlMCCVaroitus.Controls.Add(this.chkMCCVaroitus);
            this.pnlMCCVaroitus.Dock = DockStyle.Left;
            this.pnlMCCVaroitus.Location = new System.Drawing.Point(1373, 2);
            this.pnlMCCVaroitus.Name = "pnlMCCVaroitus";
            this.pnlMCCVaroitus.Padding = new Padding(0, 0, 3, 0);
            this.pnlMCCVaroitus.Size = new System.Drawing.Size(39, 37);
            this.pnlMCCVaroitus.TabIndex = 9;
            this.pnlMCCVaroitus.Visible = false;
            //
            // pnlYläpalkki
            //
            this.pnlYläpalkki.Controls.Add(this.pnlMCCVaroitus);
            this.pnlYläpalkki.Controls.Add(this.pnlBuffit);
            this.pnlYläpalkki.Controls.Add(this.pnlDebuffit);
            this.pnlYläpalkki.Controls.Add(this.pnlRitual);
            this.pnlYläpalkki.Controls.Add(this.pnlSimuloi);
            this.pnlYläpalkki.Controls.Add(this.pnlYläPelaaja);
            this.pnlYläpalkki.Controls.Add(this.pnlYläKarttaJaOhje);
            this.pnlYläpalkki.Controls.Add(this.pnlPäänapit);
            this.pnlYläpalkki.Dock = DockStyle.Top;
            this.pnlYläpalkki.Location = new System.Drawing.Point(0, 0);
            this.pnlYläpalkki.Name = "pnlYläpalkki";
            this.pnlYläpalkki.Padding = new Padding(0, 2, 0, 2);
            this.pnlYläpalkki.Size = new System.Drawing.Size(1356, 41);
            this.pnlYläpalkki.TabIndex = 24;
            this.pnlYläpalkki.EnabledChanged += new EventHandler(pnlYläpalkki_EnabledChanged);
            //
            // pnlBuffit
            //
            this.pnlBuffit.AutoSize = true;
            this.pnlBuffit.Controls.Add(this.chkBuffHQ);
            this.pnlBuffit.Controls.Add(this.chkBuffArmory);
            this.pnlBuffit.Dock = DockStyle.Left;
            this.pnlBuffit.Location = new System.Drawing.Point(1312, 2);
            this.pnlBuffit.Name = "pnlBuffit";
            this.pnlBuffit.Padding = new Padding(0, 0, 3, 0);
            this.pnlBuffit.Size = new System.Drawing.Size(61, 37);
            this.pnlBuffit.TabIndex = 7;
            this.pnlBuffit.Visible = false;
            //
            // pnlRitual
            //
            this.pnlRitual.AutoSize = true;
            this.pnlRitual.Controls.Add(this.chkRitualWind);
            this.pnlRitual.Controls.Add(this.chkRitualFire);
            this.pnlRitual.Controls.Add(this.chkRitualStone);
            this.pnlRitual.Controls.Add(this.chkRitualNature);
            this.pnlRitual.Controls.Add(this.chkRitualMetal);
            this.pnlRitual.Controls.Add(this.chkRitualWater);
            this.pnlRitual.Dock = DockStyle.Left;
            this.pnlRitual.Location = new System.Drawing.Point(1118, 2);
            this.pnlRitual.Name = "pnlRitual";
            this.pnlRitual.Padding = new Padding(0, 0, 3, 0);
            this.pnlRitual.Size = new System.Drawing.Size(194, 37);
            this.pnlRitual.TabIndex = 6;
            this.pnlRitual.Visible = false;
            //
            // pnlSimuloi
            //
            this.pnlSimuloi.Controls.Add(this.btnSimuloi);
            this.pnlSimuloi.Controls.Add(this.lblSimulations);
            this.pnlSimuloi.Controls.Add(this.numSimulointeja);
            this.pnlSimuloi.Controls.Add(this.lblSteps);
            this.pnlSimuloi.Controls.Add(this.numSteps);
            this.pnlSimuloi.Dock = DockStyle.Left;
            this.pnlSimuloi.Location = new System.Drawing.Point(868, 2);
            this.pnlSimuloi.Name = "pnlSimuloi";
            this.pnlSimuloi.Size = new System.Drawing.Size(250, 37);
            this.pnlSimuloi.TabIndex = 5;
            //
            // pnlYläPelaaja
            //
            this.pnlYläPelaaja.Controls.Add(this.ddlPlayer);
            this.pnlYläPelaaja.Dock = DockStyle.Left;
            this.pnlYläPelaaja.Location = new System.Drawing.Point(755, 2);
            this.pnlYläPelaaja.Name = "pnlYläPelaaja";
            this.pnlYläPelaaja.Size = new System.Drawing.Size(113, 37);
            this.pnlYläPelaaja.TabIndex = 4;
            //
            // pnlYläKarttaJaOhje
            //
            this.pnlYläKarttaJaOhje.Controls.Add(this.ddlKartta);
            this.pnlYläKarttaJaOhje.Controls.Add(this.btnKarttamenu);
            this.pnlYläKarttaJaOhje.Controls.Add(this.ddlOhjeet);
            this.pnlYläKarttaJaOhje.Controls.Add(this.btnOhjemenu);
            this.pnlYläKarttaJaOhje.Controls.Add(this.btnOhjeTools);
            this.pnlYläKarttaJaOhje.Controls.Add(this.btnLäpipeluu);
            this.pnlYläKarttaJaOhje.Controls.Add(this.btnKuvaExport);
            this.pnlYläKarttaJaOhje.Dock = DockStyle.Left;
            this.pnlYläKarttaJaOhje.Location = new System.Drawing.Point(165, 2);
            this.pnlYläKarttaJaOhje.Name = "pnlYläKarttaJaOhje";
            this.pnlYläKarttaJaOhje.Size = new System.Drawing.Size(690, 37);
            this.pnlYläKarttaJaOhje.TabIndex = 3;
            //
            // ddlKartta
            //
            this.ddlKartta.DrawMode = DrawMode.OwnerDrawFixed;
            this.ddlKartta.DropDownHeight = 500;
            this.ddlKartta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlKartta.DropDownWidth = 350;
            this.ddlKartta.FormattingEnabled = true;
            this.ddlKartta.IntegralHeight = false;
            this.ddlKartta.ItemHeight = 24;
            this.ddlKartta.Location = new System.Drawing.Point(3, 3);
            this.ddlKartta.Name = "ddlKartta";
            this.ddlKartta.Size = new System.Drawing.Size(302, 30);
            this.ddlKartta.TabIndex = 19;
            this.vihjeteksti.SetToolTip(this.ddlKartta, "K:global.Map");
            this.ddlKartta.Tyyppi = KuvaComboBox.ItemTyyppi.Kartta;
            this.ddlKartta.SelectedIndexChanged += new EventHandler(ddlKartat_SelectedIndexChanged);
            //
            // pnlPäänapit
            //
            this.pnlPäänapit.Controls.Add(this.btnAsetukset);
            this.pnlPäänapit.Controls.Add(this.btnKenraalit);
            this.pnlPäänapit.Controls.Add(this.btnYksikköarvot);
            this.pnlPäänapit.Controls.Add(this.label4);
            this.pnlPäänapit.Controls.Add(this.btnKehitys);
            this.pnlPäänapit.Controls.Add(this.label3);
            this.pnlPäänapit.Dock = DockStyle.Left;
            this.pnlPäänapit.Location = new System.Drawing.Point(0, 2);
            this.pnlPäänapit.Name = "pnlPäänapit";
            this.pnlPäänapit.Size = new System.Drawing.Size(165, 37);
            this.pnlPäänapit.TabIndex = 2;
            //
            // label4
            //
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(119, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 28);
            this.label4.TabIndex = 29;
            //
            // btnKehitys
            //
            this.btnKehitys.Image = Resources.icon_tools1;
            this.btnKehitys.Location = new System.Drawing.Point(124, 2);
            this.btnKehitys.Name = "btnKehitys";
            this.btnKehitys.Size = new System.Drawing.Size(35, 32);
            this.btnKehitys.TabIndex = 30;
            this.btnKehitys.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnKehitys.UseVisualStyleBackColor = true;
            this.btnKehitys.Click += new EventHandler(btnKehitys_Click);
            //
            // label3
            //
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(162, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 28);
            this.label3.TabIndex = 31;

            //
            // menuHyökkäysaallot
            //
            this.menuHyökkäysaallot.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuHyökkäysaallot.Items.AddRange(new ToolStripItem[] {
            mapToolStripMenuItem});
            this.menuHyökkäysaallot.Name = "menuHyökkäysaallot";
            this.menuHyökkäysaallot.Size = new System.Drawing.Size(99, 26);
            this.menuHyökkäysaallot.Opening += new CancelEventHandler(menuHyökkäysaallot_Opening);
            this.timerDebuffs.Interval = 300;
            this.timerDebuffs.Tick += new EventHandler(timerDebuffs_Tick);
            mapToolStripMenuItem.Name = "mapToolStripMenuItem";
            mapToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            mapToolStripMenuItem.Text = "Map";
            //
            // menuPäähyökkäys
            //
            this.menuPäähyökkäys.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuPäähyökkäys.Items.AddRange(new ToolStripItem[] {
            miKopioiPäähyökkäys,
            miSuoritaPäähyökkäys,
            miPäähyökkäysväli1,
            miPäähyökkäysTyhjennä,
            miPäähyökkäysLisää,
            miPäähyökkäysMuokkaa,
            miPäähyökkäysväli2,
            miPäähyökkäysLeikepöydälle,
            miPäähyökkäysLeikepöydälleDebug});
            this.menuPäähyökkäys.Name = "menuPäähyökkäys";
            this.menuPäähyökkäys.Size = new System.Drawing.Size(297, 186);
            this.menuPäähyökkäys.Opening += new CancelEventHandler(menuPäähyökkäys_Opening);
            miKopioiPäähyökkäys.Name = "miKopioiPäähyökkäys";
            miKopioiPäähyökkäys.Size = new System.Drawing.Size(296, 22);
            miKopioiPäähyökkäys.Text = "K:sim.MenuCopyAttack";
            miKopioiPäähyökkäys.Click += new EventHandler(miKopioiPäähyökkäys_Click);
            miSuoritaPäähyökkäys.Name = "miSuoritaPäähyökkäys";
            miSuoritaPäähyökkäys.Size = new System.Drawing.Size(296, 22);
            miSuoritaPäähyökkäys.Text = "K:sim.MenuRunAttack";
            miSuoritaPäähyökkäys.Click += new EventHandler(miKopioiPäähyökkäys_Click);
            miPäähyökkäysväli1.Name = "miPäähyökkäysväli1";
            miPäähyökkäysväli1.Size = new System.Drawing.Size(293, 6);
            miPäähyökkäysTyhjennä.Name = "miPäähyökkäysTyhjennä";
            miPäähyökkäysTyhjennä.Size = new System.Drawing.Size(296, 22);
            miPäähyökkäysTyhjennä.Text = "K:global.ButtonClear";
            miPäähyökkäysTyhjennä.Click += new EventHandler(miPäähyökkäysTyhjennä_Click);
            miPäähyökkäysLisää.Name = "miPäähyökkäysLisää";
            miPäähyökkäysLisää.Size = new System.Drawing.Size(296, 22);
            miPäähyökkäysLisää.Text = "K:global.ButtonAdd...";
            miPäähyökkäysLisää.Click += new EventHandler(miPäähyökkäysLisää_Click);
            miPäähyökkäysMuokkaa.Name = "miPäähyökkäysMuokkaa";
            miPäähyökkäysMuokkaa.Size = new System.Drawing.Size(296, 22);
            miPäähyökkäysMuokkaa.Text = "K:global.ButtonEdit...";
            miPäähyökkäysMuokkaa.Click += new EventHandler(miPäähyökkäysMuokkaa_Click);
            miPäähyökkäysväli2.Name = "miPäähyökkäysväli2";
            miPäähyökkäysväli2.Size = new System.Drawing.Size(293, 6);
            miPäähyökkäysLeikepöydälle.Name = "miPäähyökkäysLeikepöydälle";
            miPäähyökkäysLeikepöydälle.Size = new System.Drawing.Size(296, 22);
            miPäähyökkäysLeikepöydälle.Text = "K:sim.MenuCopyAttackClipboard";
            miPäähyökkäysLeikepöydälle.Click += new EventHandler(miPäähyökkäysLeikepöydälle_Click);
            miPäähyökkäysLeikepöydälleDebug.Name = "miPäähyökkäysLeikepöydälleDebug";
            miPäähyökkäysLeikepöydälleDebug.Size = new System.Drawing.Size(296, 22);
            miPäähyökkäysLeikepöydälleDebug.Text = "Copy to the clipboard (debug)";
            miPäähyökkäysLeikepöydälleDebug.Click += new EventHandler(miPäähyökkäysLeikepöydälleDebug_Click);
            this.timerSim.Interval = 1000;
            this.timerSim.Tick += new EventHandler(timerSim_Tick);
            //
            // menuSimKartta
            //
            this.menuSimKartta.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuSimKartta.Items.AddRange(new ToolStripItem[] {
            miResimLeiri,
            miTyhjennäSimKarttaleiri});
            this.menuSimKartta.Name = "menuSimKartta";
        }
    }
}
