/*
 * Three dialogs. frmLeirivalinta loads the map chosen in the simulator and lays a small coloured
 * square over each of its camps; clicking one stores that camp in valittuLeiri, copies the map's
 * screen area into kuvakaappaus and closes with OK. frmMoniriviteksti only initialises and
 * translates its controls. frmOhje edits a guide's name and four weather toggles: a caller may
 * first pass an existing guide to AsetaMuokattava to edit or copy it, and btnOK_Click validates
 * the input, writes the guide as JSON, reloads the map's guides and selects a new one. The flag
 * säävaihtokesken keeps the checkbox handler quiet while code sets the boxes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using WELVIZO.Properties;

namespace WELVIZO
{
    /*
    ==========================================================================================
           Karttaan merkityt leirit, joista joku halutaan valita.
    ==========================================================================================
    */
    public partial class frmLeirivalinta : Form
    {
        private Kartta kartta;
        /// <summary>
        /// Same indexes as kartta.leirit, so VaritaLeiri(i) colours camp i's icon; stays null when
        /// the map has no camp list.
        /// </summary>
        private PictureBox[] leirikuvakkeet;
        /// <summary>
        /// Stays null until a camp is clicked.
        /// </summary>
        public Karttaleiri valittuLeiri;
        public Bitmap kuvakaappaus;

        public frmLeirivalinta()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            kartta = Varasto.Kartat[frmSimulaattori.instanssi.ddlKartta.Valittu];
            // imgKartta auto-sizes to this picture, and the form auto-sizes around it.
            imgKartta.Image = new Bitmap(Apukomennot.HaeOhjelmapolku(true) + "/tiedostot/kartat/" + kartta.tiedostonimi + ".jpg");
            if (kartta.leirit != null)
            {
                // Icons are children of imgKartta, so camp coordinates are relative to the map
                // picture.
                leirikuvakkeet = new PictureBox[kartta.leirit.Count];
                for (int i = 0; i < kartta.leirit.Count; i++)
                {
                    leirikuvakkeet[i] = new PictureBox();
                    leirikuvakkeet[i].Parent = imgKartta;
                    // The Tag carries the camp itself, so the click handler needs no index lookup.
                    leirikuvakkeet[i].Tag = kartta.leirit[i];
                    leirikuvakkeet[i].SizeMode = PictureBoxSizeMode.Zoom;
                    leirikuvakkeet[i].Cursor = Cursors.Hand;
                    // Offsetting by 5 centres the 10×10 square on the camp, e.g. a camp at (120,
                    // 80) gets a square covering 115–125 by 75–85.
                    leirikuvakkeet[i].Left = kartta.leirit[i].sijainti.X - 5;
                    leirikuvakkeet[i].Top = kartta.leirit[i].sijainti.Y - 5;
                    leirikuvakkeet[i].Height = 10;
                    leirikuvakkeet[i].Width = 10;
                    leirikuvakkeet[i].Click += new EventHandler(this.mapCamp_Click);
                    VaritaLeiri(i);
                }
            }
        }
        /// <summary>
        /// Tavallinen camps turn blue, Pomo red, any other type pink; nro must be a valid index
        /// into both kartta.leirit and leirikuvakkeet.
        /// </summary>
        public void VaritaLeiri(int nro)
        {
            Color leiriväri = Color.Pink;
            if (kartta.leirit[nro].tyyppi == Karttaleiri.Tyyppi.Tavallinen) leiriväri = Color.Blue;
            else if (kartta.leirit[nro].tyyppi == Karttaleiri.Tyyppi.Pomo) leiriväri = Color.Red;
            leirikuvakkeet[nro].BackColor = leiriväri;
        }

        private void mapCamp_Click(object sender, EventArgs e)
        {
            // ota valittu leiri
            PictureBox tili = (PictureBox)sender;
            tili.BackColor = Color.Lime;
            // Lets the lime colour be painted before the screen copy below, so the capture shows
            // the picked camp.
            Application.DoEvents();
            valittuLeiri = (Karttaleiri)tili.Tag;

            // Ota kuvankaappaus kartasta valintoineen
            kuvakaappaus = new Bitmap(imgKartta.Width, imgKartta.Height, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(kuvakaappaus);
            Point kartanalku = imgKartta.PointToScreen(Point.Empty);
            // This copies the screen pixels where the map sits, so anything covering the map
            // window is captured too. Only the map's own area is copied: X11 refuses a copy that
            // runs off the screen.
            g.CopyFromScreen(kartanalku.X, kartanalku.Y, 0, 0, imgKartta.Size, CopyPixelOperation.SourceCopy);
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }

    /*
    ==========================================================================================
                    Yleinen moniriviteksti.
    ==========================================================================================
    */
    public partial class frmMoniriviteksti : Form
    {
        public frmMoniriviteksti()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
        }
    }

    /*
    ==========================================================================================
                  Ohjeen nimen ja säävalintojen muokkaus.
    ==========================================================================================
    */
    public partial class frmOhje : Form
    {
        /// <summary>
        /// The guide edited in place; null for a new guide and for a copy.
        /// </summary>
        private Ohje muokattava;
        /// <summary>
        /// When copying, btnOK_Click loads this guide's JSON file as the base of the new guide.
        /// </summary>
        private Ohje kopiolähde;
        /// <summary>
        /// Makes the weather-change warning appear at most once per dialog.
        /// </summary>
        private bool muutosvaroitus;
        /// <summary>
        /// Set by the caller; when true, toggling weather rewrites the name even if the field is
        /// not empty.
        /// </summary>
        public bool uusiOhje;
        /// <summary>
        /// Guards the checkbox handler against its own name edits and against the assignments in
        /// AsetaMuokattava.
        /// </summary>
        private bool säävaihtokesken;

        public frmOhje()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            // Sääkysymyksen vihjeteksti on universaali tämän lomakkeen tasolla.
            vihjeteksti.SetToolTip(chkSääLumi, Varasto.Käännökset["UI.AdventureWeatherConditionFrost"] + "\n" +
                                                 Varasto.Käännökset["UI.AdventureWeatherConditionFrostDesc"]);
            vihjeteksti.SetToolTip(chkSääAurinko, Varasto.Käännökset["UI.AdventureWeatherConditionHeat"] + "\n" +
                                                 Varasto.Käännökset["UI.AdventureWeatherConditionHeatDesc"]);
            vihjeteksti.SetToolTip(chkSääPilvet, Varasto.Käännökset["UI.AdventureWeatherConditionFog"] + "\n" +
                                                 Varasto.Käännökset["UI.AdventureWeatherConditionFogDesc"]);
            vihjeteksti.SetToolTip(chkSääMyrsky, Varasto.Käännökset["UI.AdventureWeatherConditionStorm"] + "\n" +
                                                 Varasto.Käännökset["UI.AdventureWeatherConditionStormDesc"]);
        }
        private void chkSää_CheckedChanged(object sender, EventArgs e)
        {
            if (säävaihtokesken) return;
            säävaihtokesken = true;

            if (edtNimi.Text == "" || uusiOhje)
            {
                // Oletuksena nimenä on sen sään nimi, jonka valinnan aktivoi, mutta ikävystymistä säästääkseen
                // sääntö on se, että jos raksin ticky poistetaan, niin tekstikenttä tyhjenee sään nimestä.
                string sääteksti = vihjeteksti.GetToolTip(sender as CheckBox);
                // A tooltip "Title\nDescription" puts "Title" in the name field; unchecking clears
                // the field.
                if ((sender as CheckBox).Checked && sääteksti != "") edtNimi.Text = sääteksti.Substring(0, sääteksti.IndexOf("\n")).Trim();
                else if (!(sender as CheckBox).Checked) edtNimi.Text = "";
            }
            ActiveControl = edtNimi;

            // Only edits of an existing guide warn; new guides and copies have muokattava null.
            if (muokattava != null && !muutosvaroitus)
            {
                MessageBox.Show(Käännökset.Käännös("warningWeatherChange"), Käännökset.Käännös("warningTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                muutosvaroitus = true;
            }
            säävaihtokesken = false;
        }
        /// <summary>
        /// Checkbox assignments are wrapped in the guard so they neither rename nor warn. With
        /// kopioi, muokattava is cleared so btnOK_Click treats the result as new, while kopiolähde
        /// is kept.
        /// </summary>
        public void AsetaMuokattava(Ohje o, bool kopioi = false)
        {
            muokattava = o;
            edtNimi.Text = o.nimi;
            säävaihtokesken = true;
            chkSääLumi.Checked = o.sääLumi;
            chkSääAurinko.Checked = o.sääAurinko;
            chkSääPilvet.Checked = o.sääPilvet;
            chkSääMyrsky.Checked = o.sääMyrsky;
            säävaihtokesken = false;
            if (kopioi)
            {
                kopiolähde = o;
                muokattava = null;
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name of only whitespace counts as empty; DialogResult None keeps the dialog open.
            if (edtNimi.Text.Trim() == "")
            {
                MessageBox.Show(Käännökset.Käännös("errorEnterName"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The dialog closes only on the OK set at the end of this handler (under Mono a
                // button's own DialogResult closes it before the handler runs).
                DialogResult = DialogResult.None;
                return;
            }
            // Counts checked weather boxes; more than one needs an explicit Yes, and any other
            // answer keeps the dialog open.
            int sääkaikki = 0;
            if (chkSääLumi.Checked) sääkaikki++;
            if (chkSääAurinko.Checked) sääkaikki++;
            if (chkSääPilvet.Checked) sääkaikki++;
            if (chkSääMyrsky.Checked) sääkaikki++;
            if (sääkaikki > 1 && MessageBox.Show(Käännökset.Käännös("warningWeatherMultiple"), Käännökset.Käännös("warningTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                DialogResult = DialogResult.None;
                return;
            }

            // Onko uusi vai vanha?
            bool uusi = muokattava == null;
            // Edits change the passed guide object directly.
            Ohje o = uusi ? new Ohje() : muokattava;

            // Jos kopioi:
            if (kopiolähde != null) o = (Ohje)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku(false) + "\\asetukset\\ohjeet\\" + kopiolähde.tunniste + ".json", typeof(Ohje));

            // New guides, copies included, get the active map's file name plus "-" and ten digits
            // of month, day, hour, minute and second; the year is not part of it.
            if (uusi) o.tunniste = frmSimulaattori.instanssi.aktiivinenKartta.tiedostonimi + "-" + DateTime.Now.ToString("MMddHHmmss");
            o.nimi = edtNimi.Text.Trim();
            o.sääLumi = chkSääLumi.Checked;
            o.sääAurinko = chkSääAurinko.Checked;
            o.sääPilvet = chkSääPilvet.Checked;
            o.sääMyrsky = chkSääMyrsky.Checked;

            // Reittiohjeen oletusmerkinnät uudelle ohjeelle, jos kartta niin vaatii (muokattava tai
            // kopioitu ohje pitää merkintänsä ja päähyökkäyksensä)
            if (uusi && kopiolähde == null && frmSimulaattori.instanssi.aktiivinenKartta.asetaOletukset)
            { 
                //...jokaisen leirin paikalle Hyökkää-merkintä
                o.leirimerkinnät = new System.Collections.Generic.Dictionary<int, Leirimerkintä>();
                // Each camp of the active map gets an attack marking keyed by its tunniste; camps
                // sharing a tunniste leave only the last one's marking.
                foreach(Karttaleiri l in frmSimulaattori.instanssi.aktiivinenKartta.leirit) 
                {
                    // Every camp gets an attack marking keyed by its tunniste.
                    o.leirimerkinnät[l.tunniste] = new Leirimerkintä(l.sektori);
                    o.leirimerkinnät[l.tunniste].tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
                    // The marking's tunniste joins apunimi and oletusnimi with no separator.
                    o.leirimerkinnät[l.tunniste].tunniste = l.apunimi + l.oletusnimi;
                }
            }

            // An edited guide keeps its tunniste, so its existing file is overwritten.
            Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku(false) + "\\asetukset\\ohjeet\\" + o.tunniste + ".json", o, null);
            // Reloads the guide list first so the new tunniste exists when it is selected below.
            Varasto.HaeOhjeet(frmSimulaattori.instanssi.aktiivinenKartta.tiedostonimi, false);
            if (uusi) frmSimulaattori.instanssi.ddlOhjeet.Valitse(o.tunniste, false, false);
            DialogResult = DialogResult.OK;
        }

        private void frmOhje_Shown(object sender, EventArgs e)
        {
            // Focus goes to the name field each time the dialog appears.
            edtNimi.Focus();
        }
    }
}
