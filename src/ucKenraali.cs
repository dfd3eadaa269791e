/*
 * Shows one player general as a list row: icon, name with an optional abbreviation, type text,
 * colour marker, hotkey and unit-value details, and five lines of skill codes with tooltips. The
 * constructor stores the general and calls PäivitäUlkoasu, which fills every control from the
 * general's fields and can be called again after the general changes. Clicks on the row go to
 * frmKenraalit to update selection, a click on the name opens frmKenraali for editing, and the
 * count spinner writes straight into the general's lkm. Poista asks for confirmation, removes the
 * general from kenraalit.json by tunniste and then reloads Varasto's generals.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    public class ucKenraali : UserControl
    {
        /// <summary>
        /// The general this row shows; numLkm_ValueChanged writes its lkm field, so the spinner
        /// edits it in place.
        /// </summary>
        public Pelaajakenraali pelaajakenraali;
        /// <summary>
        /// Not set here; while true, clicks on the row are ignored by ucKenraali_Click.
        /// </summary>
        public bool valittu = false;

        private IContainer components = null;
        public Label lblNimi;
        public PictureBox imgKuva;
        public Label lblTyyppi;
        private ToolTip vihjeteksti;
        private Panel pnlVärimerkki;
        private Label label1;
        private Label lblTaidot1;
        private Label lblTaidot2;
        private Label lblTaidot3;
        private Label lblTaidot4;
        private Label lblTaidot5;
        private Label lblTiedot;
        private NumericUpDown numLkm;

    public ucKenraali(Pelaajakenraali pelaajakenraali)
    {
      InitializeComponent();
      // Runs after InitializeComponent so the controls already exist when the control is
      // translated.
      Käännökset.KäännäLomake(this);
      this.Dock = DockStyle.Top;
      this.pelaajakenraali = pelaajakenraali;

      PäivitäUlkoasu();
    }

    public void PäivitäUlkoasu()
    {
      // numLkm only accepts 1 to 50, so a stored lkm outside that range makes this assignment
      // throw; setting it also raises ValueChanged, which writes the same value back.
      numLkm.Value = pelaajakenraali.lkm;
      imgKuva.Image = Varasto.Kuvakkeet["unit_" + pelaajakenraali.yksikkötunniste];
      lblNimi.Text = pelaajakenraali.nimi;
      // Example: name "A" with abbreviation "B" gives "A (B)"; an empty abbreviation leaves the
      // bare name.
      if (pelaajakenraali.lyhenne != "") lblNimi.Text += " (" + pelaajakenraali.lyhenne + ")";
      lblTyyppi.Text = Apukomennot.HaeKenraalinTyyppiteksti(pelaajakenraali);

      // Transparent means no marker, so the panel is hidden rather than painted.
      pnlVärimerkki.Visible = pelaajakenraali.värimerkki != Color.Transparent;
      pnlVärimerkki.BackColor = pelaajakenraali.värimerkki;

      // Each part is added with a leading ", ", so without a hotkey the text starts with ", <unit
      // value text>: 2"; the Trim on the next lines strips leading and trailing commas and spaces
      // to leave "<unit value text>: 2".
      lblTiedot.Text = "";
      if (pelaajakenraali.pikanäppäin != "") lblTiedot.Text += Käännökset.Käännös("globalHotkey") + ": " + pelaajakenraali.pikanäppäin;
      if (pelaajakenraali.pistekerroin != 1) lblTiedot.Text += ", " + Käännökset.Käännös("generalUnitValue") + ": " + pelaajakenraali.pistekerroin;
      lblTiedot.Text = lblTiedot.Text.Trim(", ".ToCharArray());

      vihjeteksti.SetToolTip(imgKuva, pelaajakenraali.HaeVihjeteksti(true));

      // With no skills, the five skill labels keep their previous text, which is the designer's
      // "-" on a new row.
      if (pelaajakenraali.taidot != null)
      {
        // Each label gets four skills concatenated in a fixed order, and TaitoExportArvo appends
        // that label's tooltip text to vihje through the ref parameter; vihje is reset before each
        // label.
        string taidot = "";
        string vihje = "";
        taidot += pelaajakenraali.TaitoExportArvo("Skill_GeneralAttacksTwice", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseAccuracy", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_GetStarCoins", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_InstantRecovery", ref vihje);
        lblTaidot1.Text = taidot;
        // Trimming removes stray separators at either end of the collected tooltip text.
        vihjeteksti.SetToolTip(lblTaidot1, vihje.Trim(", ".ToCharArray()));

        taidot = "";
        vihje = "";
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseEliteSoldierSplashAndAD", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseHeavyAD", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseCapacity", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseCombatSpeed", ref vihje);
        lblTaidot2.Text = taidot;
        vihjeteksti.SetToolTip(lblTaidot2, vihje.Trim(", ".ToCharArray()));

        taidot = "";
        vihje = "";
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseSwiftSplashAndAD", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseADEveryRound", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseXP", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseRecoverySpeed", ref vihje);
        lblTaidot3.Text = taidot;
        vihjeteksti.SetToolTip(lblTaidot3, vihje.Trim(", ".ToCharArray()));

        taidot = "";
        vihje = "";
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseLongbowmanAndMarksmanAD", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_DescreaseBossHP", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_GetRecruits", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseTravelSpeed", ref vihje);
        lblTaidot4.Text = taidot;
        vihjeteksti.SetToolTip(lblTaidot4, vihje.Trim(", ".ToCharArray()));

        taidot = "";
        vihje = "";
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseBowmanMaximumAD", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreaseGeneralSplashAndAD", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_ResurrectLosses", ref vihje);
        taidot += pelaajakenraali.TaitoExportArvo("Skill_IncreasePeacefulMovementSpeed", ref vihje);
        lblTaidot5.Text = taidot;
        vihjeteksti.SetToolTip(lblTaidot5, vihje.Trim(", ".ToCharArray()));
      }
    }

    /// <summary>
    /// Returns true only when the user confirmed and the file was rewritten; the file is read
    /// fresh, so the removal is applied to the saved list, not to any list held in memory.
    /// </summary>
    public bool Poista()
    {
      // Varmistetaan poiston halu
      if (MessageBox.Show(Käännökset.Käännös("warningDeleteSelectedRow"), Käännökset.Käännös("globalButtonConfirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
      {
        // Haetaan json-tiedostosta kaikki kenraalit listana
        List<Pelaajakenraali> listaKenraalit = (List<Pelaajakenraali>)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku(false) + "\\asetukset\\kenraalit.json", typeof(List<Pelaajakenraali>));

        // Haetaan valittu kenraali ja poistetaan se
        listaKenraalit.RemoveAll(pk => pk.tunniste == pelaajakenraali.tunniste);

        // Tallennetaan listaus (json)
        Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku(false) + "\\asetukset\\kenraalit.json", listaKenraalit, null);

        // Haetaan pelilogiikan käyttöön
        Varasto.HaePelaajakenraalit();
        return true;
      }
      return false;
    }

    private void ucKenraali_Click(object sender, EventArgs e)
    {
      // Also wired to the image, type label and details label, so a click anywhere on the row
      // except the name selects it.
      if (!valittu) frmKenraalit.instanssi.PäivitäKenraalilistanUlkoasu(this, false);
    }

    public void lblNimi_Click(object sender, EventArgs e)
    {
      frmKenraali lomake = new frmKenraali();
      lomake.AsetaMuokattava(pelaajakenraali, false);
      // The list is rebuilt only when the dialog closes with OK; cancelling leaves it as it was.
      if (lomake.ShowDialog(this.Parent) == DialogResult.OK) frmKenraalit.instanssi.PäivitäKenraalilista();
    }

    private void numLkm_ValueChanged(object sender, EventArgs e)
    {
      // Runs on every value change, including the one PäivitäUlkoasu makes itself.
      pelaajakenraali.lkm = numLkm.Value.ToInt();
    }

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
      this.components = new Container();
      this.lblNimi = new Label();
      this.lblTyyppi = new Label();
      this.imgKuva = new PictureBox();
      this.vihjeteksti = new ToolTip(this.components);
      this.numLkm = new NumericUpDown();
      this.pnlVärimerkki = new Panel();
      this.label1 = new Label();
      this.lblTaidot1 = new Label();
      this.lblTaidot2 = new Label();
      this.lblTaidot3 = new Label();
      this.lblTaidot4 = new Label();
      this.lblTaidot5 = new Label();
      this.lblTiedot = new Label();
      ((ISupportInitialize)(this.imgKuva)).BeginInit();
      ((ISupportInitialize)(this.numLkm)).BeginInit();
      this.SuspendLayout();
      // 
      // lblNimi
      // 
      this.lblNimi.AutoSize = true;
      this.lblNimi.BackColor = Color.Transparent;
      this.lblNimi.Cursor = Cursors.Hand;
      this.lblNimi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
      this.lblNimi.ForeColor = Color.Blue;
      this.lblNimi.Location = new Point(89, 7);
      this.lblNimi.Name = "lblNimi";
      this.lblNimi.Size = new Size(85, 13);
      this.lblNimi.TabIndex = 27;
      this.lblNimi.Text = "K:globalName";
      this.lblNimi.Click += new EventHandler(this.lblNimi_Click);
      // 
      // lblTyyppi
      // 
      this.lblTyyppi.AutoSize = true;
      this.lblTyyppi.BackColor = Color.Transparent;
      this.lblTyyppi.ForeColor = Color.Black;
      this.lblTyyppi.Location = new Point(89, 26);
      this.lblTyyppi.Name = "lblTyyppi";
      this.lblTyyppi.Size = new Size(69, 13);
      this.lblTyyppi.TabIndex = 28;
      this.lblTyyppi.Text = "K:globalType";
      this.lblTyyppi.Click += new EventHandler(this.ucKenraali_Click);
      // 
      // imgKuva
      // 
      this.imgKuva.Location = new Point(4, 2);
      this.imgKuva.Name = "imgKuva";
      this.imgKuva.Size = new Size(35, 41);
      this.imgKuva.SizeMode = PictureBoxSizeMode.Zoom;
      this.imgKuva.TabIndex = 26;
      this.imgKuva.TabStop = false;
      this.imgKuva.Click += new EventHandler(this.ucKenraali_Click);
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
      // numLkm
      // 
      this.numLkm.Location = new Point(4, 42);
      this.numLkm.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
      this.numLkm.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.numLkm.Name = "numLkm";
      this.numLkm.Size = new Size(35, 20);
      this.numLkm.TabIndex = 39;
      this.vihjeteksti.SetToolTip(this.numLkm, "K:global.NumGenerals");
      this.numLkm.Value = new decimal(new int[] { 1, 0, 0, 0 });
      this.numLkm.ValueChanged += new EventHandler(this.numLkm_ValueChanged);
      // 
      // pnlVärimerkki
      // 
      this.pnlVärimerkki.BackColor = Color.Red;
      this.pnlVärimerkki.BorderStyle = BorderStyle.FixedSingle;
      this.pnlVärimerkki.Location = new Point(27, 28);
      this.pnlVärimerkki.Name = "pnlVärimerkki";
      this.pnlVärimerkki.Size = new Size(8, 8);
      this.pnlVärimerkki.TabIndex = 29;
      this.pnlVärimerkki.Visible = false;
      // 
      // label1
      // 
      this.label1.BorderStyle = BorderStyle.Fixed3D;
      this.label1.Dock = DockStyle.Bottom;
      this.label1.Location = new Point(0, 65);
      this.label1.Name = "label1";
      this.label1.Size = new Size(431, 2);
      this.label1.TabIndex = 33;
      this.label1.Text = "label1";
      // 
      // lblTaidot1
      // 
      this.lblTaidot1.AutoSize = true;
      this.lblTaidot1.BackColor = Color.Transparent;
      this.lblTaidot1.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblTaidot1.Location = new Point(48, 3);
      this.lblTaidot1.Name = "lblTaidot1";
      this.lblTaidot1.Size = new Size(14, 14);
      this.lblTaidot1.TabIndex = 34;
      this.lblTaidot1.Text = "-";
      this.lblTaidot1.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblTaidot2
      // 
      this.lblTaidot2.AutoSize = true;
      this.lblTaidot2.BackColor = Color.Transparent;
      this.lblTaidot2.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblTaidot2.Location = new Point(48, 14);
      this.lblTaidot2.Name = "lblTaidot2";
      this.lblTaidot2.Size = new Size(14, 14);
      this.lblTaidot2.TabIndex = 35;
      this.lblTaidot2.Text = "-";
      this.lblTaidot2.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblTaidot3
      // 
      this.lblTaidot3.AutoSize = true;
      this.lblTaidot3.BackColor = Color.Transparent;
      this.lblTaidot3.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblTaidot3.Location = new Point(48, 25);
      this.lblTaidot3.Name = "lblTaidot3";
      this.lblTaidot3.Size = new Size(14, 14);
      this.lblTaidot3.TabIndex = 36;
      this.lblTaidot3.Text = "-";
      this.lblTaidot3.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblTaidot4
      // 
      this.lblTaidot4.AutoSize = true;
      this.lblTaidot4.BackColor = Color.Transparent;
      this.lblTaidot4.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblTaidot4.Location = new Point(48, 36);
      this.lblTaidot4.Name = "lblTaidot4";
      this.lblTaidot4.Size = new Size(14, 14);
      this.lblTaidot4.TabIndex = 37;
      this.lblTaidot4.Text = "-";
      this.lblTaidot4.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblTaidot5
      // 
      this.lblTaidot5.AutoSize = true;
      this.lblTaidot5.BackColor = Color.Transparent;
      this.lblTaidot5.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblTaidot5.Location = new Point(48, 47);
      this.lblTaidot5.Name = "lblTaidot5";
      this.lblTaidot5.Size = new Size(14, 14);
      this.lblTaidot5.TabIndex = 38;
      this.lblTaidot5.Text = "-";
      this.lblTaidot5.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblTiedot
      // 
      this.lblTiedot.AutoSize = true;
      this.lblTiedot.ForeColor = Color.Navy;
      this.lblTiedot.Location = new Point(89, 44);
      this.lblTiedot.Name = "lblTiedot";
      this.lblTiedot.Size = new Size(10, 13);
      this.lblTiedot.TabIndex = 30;
      this.lblTiedot.Text = "-";
      this.lblTiedot.TextAlign = ContentAlignment.MiddleLeft;
      this.lblTiedot.Click += new EventHandler(this.ucKenraali_Click);
      // 
      // ucKenraali
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.numLkm);
      this.Controls.Add(this.lblTaidot5);
      this.Controls.Add(this.lblTaidot4);
      this.Controls.Add(this.lblTaidot3);
      this.Controls.Add(this.lblTaidot2);
      this.Controls.Add(this.lblTaidot1);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.pnlVärimerkki);
      this.Controls.Add(this.lblNimi);
      this.Controls.Add(this.imgKuva);
      this.Controls.Add(this.lblTyyppi);
      this.Controls.Add(this.lblTiedot);
      this.Margin = new Padding(0);
      this.Name = "ucKenraali";
      this.Size = new Size(431, 67);
      this.Click += new EventHandler(this.ucKenraali_Click);
      ((ISupportInitialize)(this.imgKuva)).EndInit();
      ((ISupportInitialize)(this.numLkm)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
