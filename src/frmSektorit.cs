using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmSektorit : Form
    {
        private Kartta kartta;
        private Dictionary<int, PictureBox> leirikuvat = new Dictionary<int, PictureBox>();

        // Leirien sektorinumeroita kartalla näyttävät tekstit leirin tunnisteen mukaan.
        private Dictionary<int, Label> leiritekstit = new Dictionary<int, Label>();

        // Leirimerkintöjen alkuperäiset sektorit peruutusta varten.
        private Dictionary<int, int> alkupsektorit = new Dictionary<int, int>();

        public frmSektorit()
        {
            InitializeComponent();

            // Nimensä mukainen aliohjelmakutsu kääntää lomakkeen tekstit.
            Käännökset.KäännäLomake(this);

            // Nimensä mukainen aliohjelmakutsu hakee tarvittavat tiedot.
            HaeTiedot();
        }

        public void HaeTiedot()
        {
            // Nimensä mukainen silmukka toistetaan kaikille ohjemerkinnöille.
            foreach (var merkintä in frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät)
            {
                // Cancel restores this snapshot. Calling HaeTiedot again replaces it with the
                // current, possibly edited, sectors.
                alkupsektorit[merkintä.Key] = merkintä.Value.sektori;
            }

            // Vapautetaan aiemmin luodut leirikuvat.
            foreach (var leirikuva in leirikuvat)
            {
                leirikuva.Value.Dispose();
            }
            leirikuvat.Clear();

            // Seuraava lause nostaa esiin nykyisen kartan.
            kartta = Varasto.Kartat[frmSimulaattori.instanssi.ddlKartta.Valittu];

            // Seuraava lause lataa kartan kuvatiedoston PictureBox-komponenttiin, 32-bittisenä
            // kopiona, koska Monon AutoSize-kuvaruutu ei piirrä 24-bittistä kuvaa.
            using (Bitmap jpeg = new Bitmap(Apukomennot.HaeOhjelmapolku(true) + "/tiedostot/kartat/" + kartta.tiedostonimi + ".jpg"))
                imgKartta.Image = new Bitmap(jpeg);

            // Sizing the box to the bitmap keeps camp coordinates, given in image pixels, on the
            // right spot.
            imgKartta.Width = imgKartta.Image.Width;

            imgKartta.Height = imgKartta.Image.Height;

            // Nimensä mukainen ehto tarkistaa, onko kartalle määritetty leirejä.
            if (kartta.leirit != null)
            {
                // Nimensä mukainen silmukka toistetaan jokaiselle kartalle määritetylle karttaleirille.
                for (var i = 0; i < kartta.leirit.Count; i++)
                {
                    kartta.leirit[i].uiNro = i;

                    var leirikuva = leirikuvat[kartta.leirit[i].tunniste] = new PictureBox();
                    leirikuva.Parent = imgKartta;
                    leirikuva.Tag = kartta.leirit[i].tunniste;
                    leirikuva.SizeMode = PictureBoxSizeMode.Zoom;
                    leirikuva.Cursor = Cursors.Hand;

                    // Seuraava lause asettaa painikekohdan etäisyyden imgKartta:n vasemmasta reunasta.
                    leirikuva.Left = kartta.leirit[i].sijainti.X - 5;

                    // Seuraava lause asettaa painikekohdan etäisyyden imgKartta:n ylemmästä reunasta.
                    leirikuva.Top = kartta.leirit[i].sijainti.Y - 5;
                    // With the -5 offsets, this 10-pixel square is centred on the camp point. A
                    // camp at (200, 150) spans 195–205 and 145–155.
                    leirikuva.Height = 10;
                    leirikuva.Width = 10;
                    leirikuva.Click += mapCamp_Click;
                    var leiriteksti = leiritekstit[kartta.leirit[i].tunniste] = new Label();
                    leiriteksti.Padding = new Padding(0);
                    leiriteksti.Margin = new Padding(0);
                    leiriteksti.Parent = imgKartta;
                    leiriteksti.Left = leirikuva.Left + leirikuva.Width;
                    leiriteksti.Top = leirikuva.Top;
                    leiriteksti.Font = Asetustiedosto.asetukset.karttafontti;
                    leiriteksti.BackColor = Color.Beige;
                    leiriteksti.AutoSize = true;
                    // Both dictionaries must hold this tunniste before colouring, and the active
                    // plan must have an entry for it.
                    VäritäLeiri(kartta.leirit[i].tunniste);
                }
            }
        }

        // Seuraava aliohjelma värittää annetun leirin.
        public void VäritäLeiri(int tunniste)
        {
            // Haetaan leiri tunnisteen perusteella.
            var leiri = kartta.leirit.Find(l => l.tunniste == tunniste);
            // Pink remains for any camp type other than Tavallinen or Pomo.
            var campColor = Color.Pink;

            // Nimensä mukainen ehto tarkistaa, onko leiri tavallinen.
            if (leiri.tyyppi == Karttaleiri.Tyyppi.Tavallinen)
            {
                campColor = Color.Blue;
            }

            // Pomoleiri väritetään punaiseksi.
            else if (leiri.tyyppi == Karttaleiri.Tyyppi.Pomo)
            {
                campColor = Color.Red;
            }

            // Haetaan leirin merkintä aktiivisesta ohjeesta.
            var merkintä = frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[leiri.tunniste];
            leiritekstit[tunniste].Text = "";
            leiritekstit[tunniste].Text += merkintä.sektori;
            leiritekstit[tunniste].Text = leiritekstit[tunniste].Text.Trim();
            leiritekstit[tunniste].BackColor = Apukomennot.HaeSektoriVari(merkintä.sektori, true);
            // Red text marks camps whose map default sector is 0, whatever sector is assigned now.
            leiritekstit[tunniste].ForeColor = leiri.sektori == 0 ? Color.Red : Color.Black;
            // Alpha 120 of 255, about 47 % opacity, lets the map show through the marker.
            campColor = Color.FromArgb(120, campColor);
            leirikuvat[tunniste].BackColor = campColor;
        }

        // Nimensä mukainen tapahtuma käynnistyy, kun käyttäjä napsahtaa leirikohtaa.
        private void mapCamp_Click(object sender, EventArgs e)
        {
            var leirikuva = (PictureBox) sender;
            // This writes straight into the active plan, so the change takes effect before OK.
            // numSektori allows 0 to 99.
            frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[leirikuva.Tag.ToInt()].sektori =
                numSektori.Value.ToInt();

            // Nimensä mukainen aliohjelmakutsu värittää käyttäjän haluaman leirin.
            VäritäLeiri(leirikuva.Tag.ToInt());
        }

        // Nimensä mukainen tapahtuma käynnistyy, kun käyttäjä napsahtaa painiketta nimeltä btnOletukset.
        private void btnOletukset_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < kartta.leirit.Count; i++)
            {
                // This resets to the map defaults but leaves the Cancel snapshot alone, so Cancel
                // still undoes it.
                frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[kartta.leirit[i].tunniste].sektori =
                    kartta.leirit[i].sektori;
                VäritäLeiri(kartta.leirit[i].tunniste);
            }
        }

        /// <summary>
        /// Edits are already applied, so OK only closes the dialog through its DialogResult.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        // Nimensä mukainen tapahtuma käynnistyy, kun käyttäjä napsahtaa painiketta nimeltä btnPeru.
        private void btnPeru_Click(object sender, EventArgs e)
        {
            foreach (var merkintä in frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät)
            {
                // Cancel writes back the sectors captured in HaeTiedot, so every plan entry must
                // have a key there or the lookup throws. Both the Cancel button and Escape run
                // this before the form closes.
                merkintä.Value.sektori = alkupsektorit[merkintä.Key];
            }
        }
    }
}
