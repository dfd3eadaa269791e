/*
 * Runs a map editor window for the camps of the map selected in the simulator window. HaeTiedot
 * draws the map image and puts a small semi-transparent box and a text label over it for each
 * camp, and it fills the left-hand unit list. Clicking a camp selects it by id, moves the green
 * marker onto it and loads its type, name and unit counts; Shift- or Ctrl-clicks edit the sector
 * or names, depending on the radio buttons. The marker can be dragged or nudged with arrow keys,
 * and its position is written back into the camp. Adding or deleting a camp rebuilds every overlay
 * through HaeTiedot, and "Tallenna kartta" writes the whole map as JSON.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
  // =================================================================================================================
  public class frmPohjakartta : Form
  {
    private System.ComponentModel.IContainer components = null;
    private Panel pnlVasenpalkki;
    private System.Windows.Forms.PictureBox imgKartta;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel pnlYlapalkki;
    private System.Windows.Forms.Panel pnlAlapalkki;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private Button btnOK;
    private Button btnPeru;
    static string edellinenTuontiTeksti = "";

    /// <summary>
    /// Id of the selected camp, set by mapCamp_Click and still -1 until the first camp click; the
    /// other handlers look the camp up with this id.
    /// </summary>
    private int aktiivinenLeiritunniste = -1;
    Kartta kartta;
    private TableLayoutPanel lstJoukot;
    /// <summary>
    /// Overlay boxes and labels keyed by camp id; VäritäLeiri and MouseUp index into them directly,
    /// so every camp in kartta.leirit needs an entry.
    /// </summary>
    private Dictionary<int, PictureBox> leirikuvat = new Dictionary<int, PictureBox>();
    private Dictionary<int, Label> leiritekstit = new Dictionary<int, Label>();
    private Button btnTuoLeirit;
    private PictureBox imgKarttamerkki;
    private Button btnTallennaJoukot;
    private ComboBox ddlTyyppi;
    private NumericUpDown numSektori;
    private CheckBox chkNäytäTekstit;
    /// <summary>
    /// Point inside the marker where the left button went down, kept as the drag offset for
    /// MouseMove.
    /// </summary>
    private Point hiiriPainokohta;
    private RadioButton rbOletusleiri;
    private RadioButton rbAsetaSektori;
    private TextBox edtNimi;
    private RadioButton rbOletusnimi;
    private Button btnTyhjennäNimet;
    private RadioButton rbLuoPoistaLeirejä;
    private RadioButton rbApunimi;
    private TextBox edtApunimi;
    private Button btnResetoiJoukot;

    public frmPohjakartta()
    {
      InitializeComponent();

      // Tuo-painike näytetään vain kehityskoneella.
      btnTuoLeirit.Visible = Environment.MachineName == "workstation.example";

      // HaeTiedot needs the controls that InitializeComponent has just created.
      HaeTiedot();
    }

    /// <summary>
    /// Rebuilds the whole view from the current map, so it is also called after a camp is added or
    /// deleted to give the new list fresh overlays.
    /// </summary>
    public void HaeTiedot()
    {
      // -----------------------------------------------------------------------------------------------
      void LisääYksikkö(string tunniste)
      {
        ucYksikkö yksikkö = new ucYksikkö(tunniste);
        yksikkö.AsetaMaxMäärä(2000);
        // Shading alternates by the number of rows already added: the first row is white, the
        // second uses the form colour, and so on.
        yksikkö.BackColor = (lstJoukot.Controls.Count % 2 == 0) ? Color.White : this.BackColor;
        lstJoukot.Controls.Add(yksikkö);
      }

      // -----------------------------------------------------------------------------------------------
      foreach (var leirikuva in this.leirikuvat)
        leirikuva.Value.Dispose();

      // Disposing removes the old overlays from the map image; clearing only the dictionaries
      // would leave stale boxes under the new ones.
      this.leirikuvat.Clear();

      foreach (var leiriteksti in this.leiritekstit)
        leiriteksti.Value.Dispose();

      this.leiritekstit.Clear();

      kartta = Varasto.Kartat[frmSimulaattori.instanssi.ddlKartta.Valittu];

      imgKartta.Image = new Bitmap(Apukomennot.HaeOhjelmapolku(true) + "/tiedostot/kartat/" + kartta.tiedostonimi + ".jpg");

      // Sizing the box to the image keeps camp coordinates equal to image pixels.
      imgKartta.Width = imgKartta.Image.Width;
      imgKartta.Height = imgKartta.Image.Height;

      // Lisätään yksiköt tulosalueeseen-----------------
      lstJoukot.Controls.Clear(true);
      lstJoukot.SuspendLayout();
      foreach (var tunniste in kartta.yksiköt)
        LisääYksikkö(tunniste);
      lstJoukot.ResumeLayout();

      // Lisätään leiriikonit kartalle-------------------
      if (kartta.leirit != null)
        for (int t = 0; t < kartta.leirit.Count; t++)
        {
          // uiNro gets the list index again on every rebuild, so it stays current after deletions.
          kartta.leirit[t].uiNro = t;

          // Stores the new box under the camp id; a repeated id overwrites the earlier entry.
          PictureBox leirikuva = this.leirikuvat[kartta.leirit[t].tunniste] = new PictureBox();
          leirikuva.Parent = imgKartta;

          leirikuva.Tag = kartta.leirit[t].tunniste;
          leirikuva.SizeMode = PictureBoxSizeMode.Zoom;
          leirikuva.Cursor = Cursors.Hand;
          // Centres the 10×10 box on the camp point, for example sijainti (200,150) gives Left 195
          // and Top 145; MouseUp adds the 5 back.
          leirikuva.Left = kartta.leirit[t].sijainti.X - 5;
          leirikuva.Top = kartta.leirit[t].sijainti.Y - 5;
          leirikuva.Height = 10;
          leirikuva.Width = 10;
          leirikuva.Click += mapCamp_Click;

          Label teksti = this.leiritekstit[kartta.leirit[t].tunniste] = new Label();
          teksti.Padding = new Padding(0);
          teksti.Margin = new Padding(0);
          teksti.Parent = imgKartta;
          teksti.Left = leirikuva.Left + leirikuva.Width;
          teksti.Top = leirikuva.Top;
          teksti.Font = Asetustiedosto.asetukset.karttafontti;
          teksti.BackColor = Color.Beige;
          teksti.AutoSize = true;

          // Needs both dictionary entries, which were added just above.
          VäritäLeiri(kartta.leirit[t].tunniste);
        }
    }

    /// <summary>
    /// Sets a camp's label text and colours: Tavallinen is blue, Pomo is red, any other type is
    /// pink, at alpha 120. The text is apunimi + oletusnimi + " S" + sector, trimmed, so "A", "3.2"
    /// and sector 3 give "A3.2 S3", and null names give "S3". Sector 0 shows in red.
    /// </summary>
    public void VäritäLeiri(int tunniste)
    {
      Karttaleiri leiri = kartta.leirit.Find(l => l.tunniste == tunniste);

      Color väri = Color.Pink;
      if (leiri.tyyppi == Karttaleiri.Tyyppi.Tavallinen)
        väri = Color.Blue;
      else if (leiri.tyyppi == Karttaleiri.Tyyppi.Pomo)
        väri = Color.Red;

      leiritekstit[tunniste].Text = "";
      leiritekstit[tunniste].Text += leiri.apunimi + leiri.oletusnimi + " ";
      leiritekstit[tunniste].Text += "S" + leiri.sektori.ToString();
      leiritekstit[tunniste].Text = leiritekstit[tunniste].Text.Trim();
      leiritekstit[tunniste].BackColor = Apukomennot.HaeSektoriVari(leiri.sektori);
      leiritekstit[tunniste].ForeColor = (leiri.sektori == 0) ? Color.Red : Color.Black;

      väri = Color.FromArgb(120, väri);  // Läpinäkyvä
      leirikuvat[tunniste].BackColor = väri;
    }

    /// <summary>
    /// Selects the clicked camp and shows its data; with Shift or Ctrl held it also edits the camp
    /// before showing it.
    /// </summary>
    private void mapCamp_Click(object sender, EventArgs e)
    {
      PictureBox leirikuva = (PictureBox)sender;
      aktiivinenLeiritunniste = Convert.ToInt32(leirikuva.Tag);

      imgKarttamerkki.Parent = (Control)imgKartta;
      imgKarttamerkki.BringToFront();
      imgKarttamerkki.BackColor = Color.FromArgb(120, Color.Lime);
      imgKarttamerkki.Location = new Point(leirikuva.Left, leirikuva.Top);
      imgKarttamerkki.Visible = true;

      Karttaleiri leiri = kartta.leirit.Find(l => l.tunniste == aktiivinenLeiritunniste);
      // The combo index is the type value minus one, the inverse of the +1 in btnTallennaJoukot.
      ddlTyyppi.SelectedIndex = ((int)leiri.tyyppi) - 1;
      // Setting the text fires edtNimi_TextChanged, which writes the trimmed name back into the
      // camp, or null if it is blank.
      edtNimi.Text = leiri.oletusnimi;

      if (ModifierKeys.HasFlag(Keys.Shift))
      {
        if (rbAsetaSektori.Checked)
          leiri.sektori = Convert.ToInt32(numSektori.Value);
        else if (!rbOletusleiri.Checked)   // nimikohtaiset muutokset
        {
          // Builds a name "sector.n", where n is one more than the number of camps with the same
          // sector and apunimi that already have a name; sector 2 with two such camps gives "2.3".
          // The name is saved through edtNimi_TextChanged.
          if (rbOletusnimi.Checked && leiri.sektori > 0)
            edtNimi.Text = leiri.sektori.ToString() + "." + (kartta.leirit.Where(l => l.sektori == leiri.sektori && l.apunimi == leiri.apunimi && !string.IsNullOrEmpty(l.oletusnimi)).Count() + 1).ToString();
          else if (rbApunimi.Checked && leiri.sektori > 0)
            leiri.apunimi = this.edtApunimi.Text;
        }
        this.VäritäLeiri(leiri.tunniste);
      }
      else if (ModifierKeys.HasFlag(Keys.Control))
      {
        // Ctrl undoes what Shift sets: it resets the sector to 0 or clears the name; in the
        // oletusleiri mode neither branch changes anything.
        if (rbAsetaSektori.Checked)
          leiri.sektori = 0;
        else if (!rbOletusleiri.Checked)
        {
          if (rbOletusnimi.Checked)    // nimikohtaiset muutokset
          {
            if (leiri.sektori > 0)
              edtNimi.Text = "";
          }
        }
        this.VäritäLeiri(leiri.tunniste);
      }

      this.Text = "Leiri id:" + leiri.tunniste.ToString();

      // Lisätään tietokoosteeseen leirin määrät, varmistetaan että yksiköt ovat oikeassa järjestyksessä
      int rivi = 0;
      lstJoukot.SuspendLayout();
      // Units the camp has get its count and a shade from a running row index among those units;
      // all other units get 0.
      foreach (ucYksikkö yksikkö in lstJoukot.Controls)
      {
        if (leiri.joukot.ContainsKey(yksikkö.tunniste))
        {
          yksikkö.Määrä = (sender == this.imgKarttamerkki) ? 0 : leiri.joukot[yksikkö.tunniste];
          yksikkö.BackColor = (rivi % 2 == 0) ? Color.White : this.BackColor;
          rivi++;
        }
        else
          yksikkö.Määrä = 0;
      }
      lstJoukot.ResumeLayout();

      // Aktivoidaan karttaruutu jotta saadaan liikutustapahtumat taattua
      this.ActiveControl = this.imgKartta;
    }

    private void btnTuoLeirit_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Sorting by id keeps the file order fixed whatever order the camps were made in; the button's
    /// DialogResult then closes a modally shown form.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      kartta.leirit = kartta.leirit.OrderBy(l => l.tunniste).ToList();
      Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku(false) + "\\tiedostot\\kartat\\" + kartta.tiedostonimi + ".json", kartta);
    }

    private void imgKarttamerkki_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
        this.hiiriPainokohta = e.Location;
    }

    private void imgKarttamerkki_MouseMove(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // Moves by the pointer's travel since the press; pressed at (4,4) and now at (9,6) shifts
        // the marker 5 right and 2 down.
        imgKarttamerkki.Left = e.X + imgKarttamerkki.Left - hiiriPainokohta.X;
        imgKarttamerkki.Top = e.Y + imgKarttamerkki.Top - hiiriPainokohta.Y;
      }
    }

    private void imgKarttamerkki_MouseUp(object sender, MouseEventArgs e)
    {
      // A null sender lets KeyUp call this with (null, null); the || skips reading e.Button in
      // that case.
      if (sender == null || e.Button == MouseButtons.Left)
      {
        Karttaleiri leiri = kartta.leirit.Find(l => l.tunniste == aktiivinenLeiritunniste);
        // Stores the marker centre as the camp point and moves the camp box to match.
        leiri.sijainti = new Point(imgKarttamerkki.Left + 5, imgKarttamerkki.Top + 5);
        leirikuvat[leiri.tunniste].Left = leiri.sijainti.X - 5;
        leirikuvat[leiri.tunniste].Top = leiri.sijainti.Y - 5;
      }
    }

    /// <summary>
    /// KeyPreview makes the form receive these keys wherever the focus is. While the marker is
    /// visible, each key except Delete in create/delete mode commits the marker position, and
    /// Insert then adds a camp.
    /// </summary>
    private void frmPohjakartta_KeyUp(object sender, KeyEventArgs e)
    {
      if (imgKarttamerkki.Visible)
      {
        if (e.KeyCode == Keys.Down)
          imgKarttamerkki.Top += 1;
        else if (e.KeyCode == Keys.Up)
          imgKarttamerkki.Top += -1;
        else if (e.KeyCode == Keys.Left)
          imgKarttamerkki.Left += -1;
        else if (e.KeyCode == Keys.Right)
          imgKarttamerkki.Left += 1;
        else if (e.KeyCode == Keys.Delete && this.rbLuoPoistaLeirejä.Checked)
        {
          // The marker is hidden and the view rebuilt, so the removed camp's overlays are
          // disposed.
          var leiri = kartta.leirit.Find(l => l.tunniste == aktiivinenLeiritunniste);
          kartta.leirit.Remove(leiri);
          imgKarttamerkki.Visible = false;
          HaeTiedot();
          return;  // Poltetaan perästä imgKarttamerkki_MouseUp eventtien käsittely kun leiri on poistettu.
        }
        this.imgKarttamerkki_MouseUp(null, null);
      }

      if (e.KeyCode == Keys.Insert)
      {
        var rnd = new Random();

        // Luodaan perusleiri
        Karttaleiri leiri = new Karttaleiri();
        leiri.joukot = new Dictionary<string, int>();
        leiri.tyyppi = Karttaleiri.Tyyppi.Tavallinen;
        leiri.sijainti = new Point(10, 10);

        // Varmistetaan että tunniste on uniikki
        int arvottuTunniste = rnd.Next(10000, 20000);
        while (kartta.leirit.Where(l => l.tunniste == arvottuTunniste).Count() > 0)
          arvottuTunniste = rnd.Next(10000, 20000);

        leiri.tunniste = arvottuTunniste;

        // Lisätään kartalle
        kartta.leirit.Add(leiri);
        HaeTiedot();
      }
    }

    /// <summary>
    /// Copies only counts above zero into a new dictionary, so units at 0 drop out of the camp; it
    /// does nothing when no camp is selected.
    /// </summary>
    private void btnTallennaJoukot_Click(object sender, EventArgs e)
    {
      Dictionary<string, int> yksiköt = new Dictionary<string, int>();

      foreach (ucYksikkö yksikkö in lstJoukot.Controls)
      {
        if (yksikkö.Määrä > 0)
          yksiköt[yksikkö.tunniste] = yksikkö.Määrä;
      }

      Karttaleiri leiri = kartta.leirit.Find(l => l.tunniste == aktiivinenLeiritunniste);
      if (leiri == null)
        return;
      leiri.joukot = yksiköt;
      leiri.tyyppi = (Karttaleiri.Tyyppi)(ddlTyyppi.SelectedIndex + 1);
    }

    private void chkNäytäTekstit_CheckedChanged(object sender, EventArgs e)
    {
      foreach (Label c in leiritekstit.Values)
        c.Visible = chkNäytäTekstit.Checked;
    }

    /// <summary>
    /// Also runs when mapCamp_Click fills the box, so selecting a camp writes its own name back,
    /// trimmed.
    /// </summary>
    private void edtNimi_TextChanged(object sender, EventArgs e)
    {
      Karttaleiri leiri = kartta.leirit.Find(l => l.tunniste == aktiivinenLeiritunniste);
      if (leiri == null)
        return;
      if (edtNimi.Text.Trim() != "")
        leiri.oletusnimi = edtNimi.Text.Trim();
      else
        leiri.oletusnimi = null;
      VäritäLeiri(leiri.tunniste);
    }

    private void btnTyhjennäNimet_Click(object sender, EventArgs e)
    {
      foreach (Karttaleiri k in kartta.leirit)
      {
        k.oletusnimi = null;
        VäritäLeiri(k.tunniste);
      }
    }

    private void ImgKartta_DoubleClick(object sender, EventArgs e)
    {
      // The handler expects the event data to be MouseEventArgs; X and Y are relative to
      // imgKartta, that is, image pixels.
      MouseEventArgs me = e as MouseEventArgs;
      int x = me.X;
      int y = me.Y;

      if (rbLuoPoistaLeirejä.Checked)
      {
        var rnd = new Random();

        // Luodaan perusleiri
        Karttaleiri leiri = new Karttaleiri();
        leiri.joukot = new Dictionary<string, int>();
        leiri.tyyppi = Karttaleiri.Tyyppi.Tavallinen;
        // Shift makes the new camp a Pomo instead of Tavallinen.
        if (ModifierKeys.HasFlag(Keys.Shift))
          leiri.tyyppi = Karttaleiri.Tyyppi.Pomo;
        leiri.sijainti = new Point(x, y);

        // Varmistetaan että tunniste on uniikki
        int arvottuTunniste = rnd.Next(10000, 20000);
        while (kartta.leirit.Where(l => l.tunniste == arvottuTunniste).Count() > 0)
          arvottuTunniste = rnd.Next(10000, 20000);

        leiri.tunniste = arvottuTunniste;

        // Lisätään kartalle
        kartta.leirit.Add(leiri);
        HaeTiedot();
      }
    }

    /// <summary>
    /// Empties every camp's units; the unit list on the left keeps its numbers until the next camp
    /// click.
    /// </summary>
    private void btnResetoiJoukot_Click(object sender, EventArgs e)
    {
      foreach (Karttaleiri k in kartta.leirit)
      {
        k.joukot = new Dictionary<string, int>();
      }
    }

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

    /// <summary>
    /// The order of ddlTyyppi's two items is what the index ↔ type value mapping depends on.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlVasenpalkki = new System.Windows.Forms.Panel();
      this.lstJoukot = new System.Windows.Forms.TableLayoutPanel();
      this.ddlTyyppi = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.pnlYlapalkki = new System.Windows.Forms.Panel();
      this.rbApunimi = new System.Windows.Forms.RadioButton();
      this.edtApunimi = new System.Windows.Forms.TextBox();
      this.rbLuoPoistaLeirejä = new System.Windows.Forms.RadioButton();
      this.btnTyhjennäNimet = new System.Windows.Forms.Button();
      this.rbOletusnimi = new System.Windows.Forms.RadioButton();
      this.edtNimi = new System.Windows.Forms.TextBox();
      this.rbOletusleiri = new System.Windows.Forms.RadioButton();
      this.rbAsetaSektori = new System.Windows.Forms.RadioButton();
      this.chkNäytäTekstit = new System.Windows.Forms.CheckBox();
      this.numSektori = new System.Windows.Forms.NumericUpDown();
      this.label3 = new System.Windows.Forms.Label();
      this.pnlAlapalkki = new System.Windows.Forms.Panel();
      this.btnResetoiJoukot = new System.Windows.Forms.Button();
      this.btnTallennaJoukot = new System.Windows.Forms.Button();
      this.btnTuoLeirit = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnPeru = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.imgKartta = new System.Windows.Forms.PictureBox();
      this.imgKarttamerkki = new System.Windows.Forms.PictureBox();
      this.pnlVasenpalkki.SuspendLayout();
      this.pnlYlapalkki.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numSektori)).BeginInit();
      this.pnlAlapalkki.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgKartta)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgKarttamerkki)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlVasenpalkki
      // 
      this.pnlVasenpalkki.AutoScroll = true;
      this.pnlVasenpalkki.Controls.Add(this.lstJoukot);
      this.pnlVasenpalkki.Controls.Add(this.ddlTyyppi);
      this.pnlVasenpalkki.Controls.Add(this.label1);
      this.pnlVasenpalkki.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlVasenpalkki.Location = new System.Drawing.Point(0, 0);
      this.pnlVasenpalkki.Name = "pnlVasenpalkki";
      this.pnlVasenpalkki.Size = new System.Drawing.Size(250, 487);
      this.pnlVasenpalkki.TabIndex = 16;
      // 
      // lstJoukot
      // 
      this.lstJoukot.AutoSize = true;
      this.lstJoukot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.lstJoukot.ColumnCount = 1;
      this.lstJoukot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.lstJoukot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.lstJoukot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.lstJoukot.Dock = System.Windows.Forms.DockStyle.Top;
      this.lstJoukot.Location = new System.Drawing.Point(0, 21);
      this.lstJoukot.MinimumSize = new System.Drawing.Size(0, 10);
      this.lstJoukot.Name = "lstJoukot";
      this.lstJoukot.RowCount = 1;
      this.lstJoukot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.lstJoukot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.lstJoukot.Size = new System.Drawing.Size(248, 10);
      this.lstJoukot.TabIndex = 6;
      // 
      // ddlTyyppi
      // 
      this.ddlTyyppi.Dock = System.Windows.Forms.DockStyle.Top;
      this.ddlTyyppi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ddlTyyppi.FormattingEnabled = true;
      this.ddlTyyppi.Items.AddRange(new object[] {
            "Leiri",
            "Pomo"});
      this.ddlTyyppi.Location = new System.Drawing.Point(0, 0);
      this.ddlTyyppi.Name = "ddlTyyppi";
      this.ddlTyyppi.Size = new System.Drawing.Size(248, 21);
      this.ddlTyyppi.TabIndex = 7;
      // 
      // label1
      // 
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label1.Dock = System.Windows.Forms.DockStyle.Right;
      this.label1.Location = new System.Drawing.Point(248, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(2, 487);
      this.label1.TabIndex = 0;
      this.label1.Text = "label1";
      // 
      // pnlYlapalkki
      // 
      this.pnlYlapalkki.Controls.Add(this.rbApunimi);
      this.pnlYlapalkki.Controls.Add(this.edtApunimi);
      this.pnlYlapalkki.Controls.Add(this.rbLuoPoistaLeirejä);
      this.pnlYlapalkki.Controls.Add(this.btnTyhjennäNimet);
      this.pnlYlapalkki.Controls.Add(this.rbOletusnimi);
      this.pnlYlapalkki.Controls.Add(this.edtNimi);
      this.pnlYlapalkki.Controls.Add(this.rbOletusleiri);
      this.pnlYlapalkki.Controls.Add(this.rbAsetaSektori);
      this.pnlYlapalkki.Controls.Add(this.chkNäytäTekstit);
      this.pnlYlapalkki.Controls.Add(this.numSektori);
      this.pnlYlapalkki.Controls.Add(this.label3);
      this.pnlYlapalkki.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlYlapalkki.Location = new System.Drawing.Point(250, 0);
      this.pnlYlapalkki.Name = "pnlYlapalkki";
      this.pnlYlapalkki.Size = new System.Drawing.Size(734, 52);
      this.pnlYlapalkki.TabIndex = 17;
      // 
      // rbApunimi
      // 
      this.rbApunimi.AutoSize = true;
      this.rbApunimi.Location = new System.Drawing.Point(459, 7);
      this.rbApunimi.Name = "rbApunimi";
      this.rbApunimi.Size = new System.Drawing.Size(91, 17);
      this.rbApunimi.TabIndex = 13;
      this.rbApunimi.Text = "Aseta apunimi";
      this.rbApunimi.UseVisualStyleBackColor = true;
      // 
      // edtApunimi
      // 
      this.edtApunimi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.edtApunimi.Location = new System.Drawing.Point(459, 27);
      this.edtApunimi.MaxLength = 1;
      this.edtApunimi.Name = "edtApunimi";
      this.edtApunimi.Size = new System.Drawing.Size(100, 20);
      this.edtApunimi.TabIndex = 12;
      this.edtApunimi.Text = "A";
      // 
      // rbLuoPoistaLeirejä
      // 
      this.rbLuoPoistaLeirejä.AutoSize = true;
      this.rbLuoPoistaLeirejä.Location = new System.Drawing.Point(294, 25);
      this.rbLuoPoistaLeirejä.Name = "rbLuoPoistaLeirejä";
      this.rbLuoPoistaLeirejä.Size = new System.Drawing.Size(106, 17);
      this.rbLuoPoistaLeirejä.TabIndex = 11;
      this.rbLuoPoistaLeirejä.TabStop = true;
      this.rbLuoPoistaLeirejä.Text = "Luo/poista leirejä";
      this.rbLuoPoistaLeirejä.UseVisualStyleBackColor = true;
      // 
      // btnTyhjennäNimet
      // 
      this.btnTyhjennäNimet.Location = new System.Drawing.Point(213, 7);
      this.btnTyhjennäNimet.Name = "btnTyhjennäNimet";
      this.btnTyhjennäNimet.Size = new System.Drawing.Size(75, 39);
      this.btnTyhjennäNimet.TabIndex = 10;
      this.btnTyhjennäNimet.Text = "Tyhjennä kaikki";
      this.btnTyhjennäNimet.UseVisualStyleBackColor = true;
      this.btnTyhjennäNimet.Click += new System.EventHandler(this.btnTyhjennäNimet_Click);
      // 
      // rbOletusnimi
      // 
      this.rbOletusnimi.AutoSize = true;
      this.rbOletusnimi.Location = new System.Drawing.Point(107, 5);
      this.rbOletusnimi.Name = "rbOletusnimi";
      this.rbOletusnimi.Size = new System.Drawing.Size(101, 17);
      this.rbOletusnimi.TabIndex = 9;
      this.rbOletusnimi.Text = "Aseta oletusnimi";
      this.rbOletusnimi.UseVisualStyleBackColor = true;
      // 
      // edtNimi
      // 
      this.edtNimi.Location = new System.Drawing.Point(107, 25);
      this.edtNimi.Name = "edtNimi";
      this.edtNimi.Size = new System.Drawing.Size(100, 20);
      this.edtNimi.TabIndex = 7;
      this.edtNimi.TextChanged += new System.EventHandler(this.edtNimi_TextChanged);
      // 
      // rbOletusleiri
      // 
      this.rbOletusleiri.AutoSize = true;
      this.rbOletusleiri.Location = new System.Drawing.Point(294, 5);
      this.rbOletusleiri.Name = "rbOletusleiri";
      this.rbOletusleiri.Size = new System.Drawing.Size(98, 17);
      this.rbOletusleiri.TabIndex = 6;
      this.rbOletusleiri.Text = "Aseta oletusleiri";
      this.rbOletusleiri.UseVisualStyleBackColor = true;
      // 
      // rbAsetaSektori
      // 
      this.rbAsetaSektori.AutoSize = true;
      this.rbAsetaSektori.Checked = true;
      this.rbAsetaSektori.Location = new System.Drawing.Point(6, 5);
      this.rbAsetaSektori.Name = "rbAsetaSektori";
      this.rbAsetaSektori.Size = new System.Drawing.Size(86, 17);
      this.rbAsetaSektori.TabIndex = 5;
      this.rbAsetaSektori.TabStop = true;
      this.rbAsetaSektori.Text = "Aseta sektori";
      this.rbAsetaSektori.UseVisualStyleBackColor = true;
      // 
      // chkNäytäTekstit
      // 
      this.chkNäytäTekstit.AutoSize = true;
      this.chkNäytäTekstit.Checked = true;
      this.chkNäytäTekstit.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkNäytäTekstit.Location = new System.Drawing.Point(625, 6);
      this.chkNäytäTekstit.Name = "chkNäytäTekstit";
      this.chkNäytäTekstit.Size = new System.Drawing.Size(100, 17);
      this.chkNäytäTekstit.TabIndex = 4;
      this.chkNäytäTekstit.Text = "Näytä leiritekstit";
      this.chkNäytäTekstit.UseVisualStyleBackColor = true;
      this.chkNäytäTekstit.CheckedChanged += new System.EventHandler(this.chkNäytäTekstit_CheckedChanged);
      // 
      // numSektori
      // 
      this.numSektori.Location = new System.Drawing.Point(6, 25);
      this.numSektori.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.numSektori.Name = "numSektori";
      this.numSektori.Size = new System.Drawing.Size(37, 20);
      this.numSektori.TabIndex = 3;
      this.numSektori.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // label3
      // 
      this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.label3.Location = new System.Drawing.Point(0, 50);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(734, 2);
      this.label3.TabIndex = 1;
      this.label3.Text = "label3";
      // 
      // pnlAlapalkki
      // 
      this.pnlAlapalkki.Controls.Add(this.btnResetoiJoukot);
      this.pnlAlapalkki.Controls.Add(this.btnTallennaJoukot);
      this.pnlAlapalkki.Controls.Add(this.btnTuoLeirit);
      this.pnlAlapalkki.Controls.Add(this.btnOK);
      this.pnlAlapalkki.Controls.Add(this.btnPeru);
      this.pnlAlapalkki.Controls.Add(this.label2);
      this.pnlAlapalkki.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlAlapalkki.Location = new System.Drawing.Point(0, 487);
      this.pnlAlapalkki.Name = "pnlAlapalkki";
      this.pnlAlapalkki.Size = new System.Drawing.Size(984, 41);
      this.pnlAlapalkki.TabIndex = 18;
      // 
      // btnResetoiJoukot
      // 
      this.btnResetoiJoukot.Location = new System.Drawing.Point(157, 9);
      this.btnResetoiJoukot.Name = "btnResetoiJoukot";
      this.btnResetoiJoukot.Size = new System.Drawing.Size(44, 23);
      this.btnResetoiJoukot.TabIndex = 14;
      this.btnResetoiJoukot.Text = "Reset";
      this.btnResetoiJoukot.UseVisualStyleBackColor = true;
      this.btnResetoiJoukot.Click += new System.EventHandler(this.btnResetoiJoukot_Click);
      // 
      // btnTallennaJoukot
      // 
      this.btnTallennaJoukot.Location = new System.Drawing.Point(12, 9);
      this.btnTallennaJoukot.Name = "btnTallennaJoukot";
      this.btnTallennaJoukot.Size = new System.Drawing.Size(100, 23);
      this.btnTallennaJoukot.TabIndex = 13;
      this.btnTallennaJoukot.Text = "Tallenna joukot";
      this.btnTallennaJoukot.UseVisualStyleBackColor = true;
      this.btnTallennaJoukot.Click += new System.EventHandler(this.btnTallennaJoukot_Click);
      // 
      // btnTuoLeirit
      // 
      this.btnTuoLeirit.Location = new System.Drawing.Point(250, 9);
      this.btnTuoLeirit.Name = "btnTuoLeirit";
      this.btnTuoLeirit.Size = new System.Drawing.Size(96, 23);
      this.btnTuoLeirit.TabIndex = 12;
      this.btnTuoLeirit.Text = "Tuo tiedot";
      this.btnTuoLeirit.UseVisualStyleBackColor = true;
      this.btnTuoLeirit.Click += new System.EventHandler(this.btnTuoLeirit_Click);
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(769, 9);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(125, 23);
      this.btnOK.TabIndex = 10;
      this.btnOK.Text = "Tallenna kartta";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnPeru
      // 
      this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnPeru.Location = new System.Drawing.Point(900, 9);
      this.btnPeru.Name = "btnPeru";
      this.btnPeru.Size = new System.Drawing.Size(75, 23);
      this.btnPeru.TabIndex = 11;
      this.btnPeru.Text = "Sulje";
      this.btnPeru.UseVisualStyleBackColor = true;
      // 
      // label2
      // 
      this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label2.Dock = System.Windows.Forms.DockStyle.Top;
      this.label2.Location = new System.Drawing.Point(0, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(984, 2);
      this.label2.TabIndex = 0;
      this.label2.Text = "label2";
      // 
      // imgKartta
      // 
      this.imgKartta.Dock = System.Windows.Forms.DockStyle.Fill;
      this.imgKartta.Location = new System.Drawing.Point(250, 52);
      this.imgKartta.Name = "imgKartta";
      this.imgKartta.Size = new System.Drawing.Size(734, 435);
      this.imgKartta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.imgKartta.TabIndex = 15;
      this.imgKartta.TabStop = false;
      this.imgKartta.DoubleClick += new System.EventHandler(this.ImgKartta_DoubleClick);
      // 
      // imgKarttamerkki
      // 
      this.imgKarttamerkki.BackColor = System.Drawing.Color.Lime;
      this.imgKarttamerkki.Cursor = System.Windows.Forms.Cursors.Hand;
      this.imgKarttamerkki.Location = new System.Drawing.Point(357, 215);
      this.imgKarttamerkki.Name = "imgKarttamerkki";
      this.imgKarttamerkki.Size = new System.Drawing.Size(10, 10);
      this.imgKarttamerkki.TabIndex = 19;
      this.imgKarttamerkki.TabStop = false;
      this.imgKarttamerkki.Visible = false;
      this.imgKarttamerkki.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgKarttamerkki_MouseDown);
      this.imgKarttamerkki.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgKarttamerkki_MouseMove);
      this.imgKarttamerkki.MouseUp += new System.Windows.Forms.MouseEventHandler(this.imgKarttamerkki_MouseUp);
      // 
      // frmPohjakartta
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(984, 528);
      this.Controls.Add(this.imgKarttamerkki);
      this.Controls.Add(this.imgKartta);
      this.Controls.Add(this.pnlYlapalkki);
      this.Controls.Add(this.pnlVasenpalkki);
      this.Controls.Add(this.pnlAlapalkki);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.Name = "frmPohjakartta";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Karttaeditori";
      this.TopMost = true;
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPohjakartta_KeyUp);
      this.pnlVasenpalkki.ResumeLayout(false);
      this.pnlVasenpalkki.PerformLayout();
      this.pnlYlapalkki.ResumeLayout(false);
      this.pnlYlapalkki.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numSektori)).EndInit();
      this.pnlAlapalkki.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.imgKartta)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgKarttamerkki)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }

  // =================================================================================================================
}
