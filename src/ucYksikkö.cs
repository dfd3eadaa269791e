using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    /// <summary>
    /// One unit row: icon, name and a count. tunniste is the unit id, or for a row made from a
    /// player general the general's id.
    /// </summary>
    public partial class ucYksikkö : UserControl
    {
        public string tunniste;
        public Yksikkö yksikkö;
        public Color alkupväri;
        public bool comboyksikkö;
        // Entering the count box selects its text when the count equals this value, so that
        // typing replaces it.
        public int valintaviitearvo = 0;

        /// <summary>
        /// The count keeps the NumericUpDown's own cap of 100 until AsetaMaxMäärä or
        /// AsetaPelaajakenraali sets another. Every caller passes false as the second argument;
        /// it changes nothing. pysty lays the row out for a horizontal list, icon above the count
        /// and no name.
        /// </summary>
        public ucYksikkö(string tunniste, bool varattu = false, bool pysty = false)
        {
            InitializeComponent();

            this.tunniste = tunniste;
            // Kopioidaan pohjayksikkö, jotta muuttujat eivät käy samoina objekteina (pointtereina)
            yksikkö = Varasto.Yksiköt[tunniste].Kopioi();
            imgKuva.Image = Varasto.Kuvakkeet["unit_" + tunniste];
            lblNimi.Text = yksikkö.nimi;
            vihjeteksti.SetToolTip(imgKuva, yksikkö.HaeVihjeteksti());
            vihjeteksti.SetToolTip(lblNimi, yksikkö.HaeVihjeteksti());

            if (pysty)
            {
                lblNimi.Visible = false;
                // The anchors are dropped first, or the new size would move the box again.
                numMäärä.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                imgKuva.Location = new Point(12, 0);
                numMäärä.Location = new Point(1, 32);
                Size = new Size(56, 54);
            }
            else if (yksikkö.pelaajayksikkö)
            {
                // Lady need bigger zoom
                imgKuva.Location = new Point(3, 5);
                imgKuva.Size = new Size(22, 20);
            }
        }

        /// <summary>
        /// A row for choosing how many of the player's own general take part; the count is capped
        /// at the number of that general owned.
        /// </summary>
        public ucYksikkö(Pelaajakenraali pk)
        {
            InitializeComponent();

            tunniste = pk.tunniste;
            yksikkö = Varasto.Yksiköt[pk.yksikkötunniste].Kopioi();
            imgKuva.Image = pk.Kuvake;
            lblNimi.Text = pk.nimi;
            vihjeteksti.SetToolTip(imgKuva, pk.HaeVihjeteksti(true));
            vihjeteksti.SetToolTip(lblNimi, pk.HaeVihjeteksti(true));
            numMäärä.Maximum = pk.lkm;
        }

        /// <summary>
        /// A count above MaxMäärä is cut down to it.
        /// </summary>
        public int Määrä
        {
            get { return numMäärä.Value.ToInt(); }
            set { numMäärä.Value = Math.Min(value, MaxMäärä); }
        }

        public int MaxMäärä
        {
            get { return numMäärä.Maximum.ToInt(); }
        }

        /// <summary>
        /// Lowering the cap below the count lowers the count too.
        /// </summary>
        public void AsetaMaxMäärä(int max)
        {
            numMäärä.Maximum = max;
        }

        public void Tyhjennä()
        {
            Määrä = 0;
        }

        /// <summary>
        /// The cap follows the general's capacity; without a general it is 0. Every caller passes
        /// false as the first argument; it changes nothing.
        /// </summary>
        public void AsetaPelaajakenraali(bool varattu, Pelaajakenraali pk)
        {
            AsetaMaxMäärä(pk != null ? pk.kapasiteetti : 0);
        }

        /// <summary>
        /// The handler gets the inner NumericUpDown as sender.
        /// </summary>
        public void AsetaMäärämuutosEvent(EventHandler e)
        {
            numMäärä.ValueChanged += e;
        }

        /// <summary>
        /// Also called by hand with null arguments. A combo row keeps its count in the settings,
        /// stands out while it is in use and, unless "show all" is checked, is shown only then.
        /// </summary>
        public void numMäärä_ValueChanged(object sender, EventArgs e)
        {
            if (!comboyksikkö) return;

            Asetustiedosto.asetukset.combosimMäärät[tunniste] = Määrä;
            BackColor = Määrä > 0 ? Color.Lavender : alkupväri;
            Visible = Määrä > 0 || frmSimulaattori.instanssi.chkComboNäytäKaikki.Checked;
        }

        /// <summary>
        /// Shows in how many camps of the map this unit type appears, or hides that count.
        /// </summary>
        public void NäytäLeirimäärä(bool näytä)
        {
            frmSimulaattori.instanssi.yksiköidenEsiintyminen.TryGetValue(tunniste, out int leirejä);
            lblLeirimäärä.Text = Käännökset.Käännös("global.Camps") + ": " + leirejä;
            lblLeirimäärä.Visible = näytä;
        }

        private void numMäärä_Enter(object sender, EventArgs e)
        {
            if (numMäärä.Value == valintaviitearvo)
            {
                numMäärä.Select(0, numMäärä.Text.Length);
            }
        }
    }
}
