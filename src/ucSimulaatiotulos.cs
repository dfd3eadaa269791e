using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    /// <summary>
    /// A result card: the general, the troops sent, the losses, barracks time and loss value. Used
    /// as the camp's main-attack card, in the attack dialog and as a row of a chain result.
    /// </summary>
    public partial class ucSimulaatiotulos : UserControl
    {
        public Pelaajakenraali pelaajakenraali;
        public Hyökkäys hyökkäys;
        public Simulaatio.Simulaatiotulos simulaatiotulos;

        bool ketjuhyökkäys = false;

        // Unit and loss chips are reused: ResetoiPool hides them and the adds show them again
        // with new values. These count the chips in use.
        int yksikköpool = 0;
        int menetyspool = 0;

        public ucSimulaatiotulos()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
        }

        /// <summary>
        /// pk and tulos may be null. näytäKenraalikuva is false on the rows that carry no general.
        /// </summary>
        public ucSimulaatiotulos(Pelaajakenraali pk, Simulaatio.Simulaatiotulos tulos, bool näytäKenraalikuva)
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);

            simulaatiotulos = tulos;
            if (pk != null) AsetaKenraali(pk);
            imgKuva.Visible = näytäKenraalikuva;
        }

        public void AsetaKenraali(Pelaajakenraali pk)
        {
            pelaajakenraali = pk;
            imgKuva.Image = pk.Kuvake;
            // A general that is missing turns the button into a delete image; a present one gets
            // the normal image back.
            imgValinnat.Image = Properties.Resources.icon_normal_travel_guide_page;
            // Transparent means the general has no colour tag, so the marker is hidden.
            pnlVärimerkki.Visible = pk.värimerkki != Color.Transparent;
            pnlVärimerkki.BackColor = pk.värimerkki;
            vihjeteksti.SetToolTip(imgKuva, pk.HaeVihjeteksti(true));
        }

        /// <summary>
        /// Hides every unit and loss chip for reuse, and the losses text.
        /// </summary>
        public void ResetoiPool()
        {
            foreach (Control ctrl in lstYksiköt.Controls) ctrl.Visible = false;
            foreach (Control ctrl in lstMenetykset.Controls) ctrl.Visible = false;
            yksikköpool = 0;
            menetyspool = 0;
            lblViesti.Visible = false;
        }

        public void LisääYksikkö(string tunniste, string määrä)
        {
            // A chip list cleared by the caller has fewer chips than the count, and new chips are
            // then added.
            if (yksikköpool < lstYksiköt.Controls.Count)
                (lstYksiköt.Controls[yksikköpool] as ucYksikkömäärä).PäivitäTyyppi(tunniste, määrä);
            else
                lstYksiköt.Controls.Add(new ucYksikkömäärä(tunniste, määrä));
            yksikköpool++;
        }

        /// <summary>
        /// m, when given, puts the average loss in the chip's tooltip.
        /// </summary>
        public void LisääMenetys(string tunniste, string määrä, MinMax m)
        {
            ucYksikkömäärä bl;
            if (menetyspool < lstMenetykset.Controls.Count)
            {
                bl = lstMenetykset.Controls[menetyspool] as ucYksikkömäärä;
                bl.PäivitäTyyppi(tunniste, määrä, true);
            }
            else
            {
                bl = new ucYksikkömäärä(tunniste, määrä, true);
                lstMenetykset.Controls.Add(bl);
            }
            bl.AsetaVihje(m != null ? Käännökset.Käännös("attackinfo.AvgPlayerLosses") + ": " + m.Keskiarvo : "");
            menetyspool++;
        }

        /// <summary>
        /// With no loss chips in use, says so in their place.
        /// </summary>
        public void TarkistaMenetykset()
        {
            lblViesti.Text = Käännökset.Käännös("attackinfo.NoLosses");
            lblViesti.ForeColor = Color.Green;
            lblViesti.Visible = Math.Min(menetyspool, lstMenetykset.Controls.Count) == 0;
        }

        /// <summary>
        /// A card without a win shows the text in red and has nothing to choose.
        /// </summary>
        public void EiVoittoa(string teksti)
        {
            lblViesti.Text = teksti;
            lblViesti.ForeColor = Color.Red;
            lblViesti.Visible = true;
            imgValinnat.Visible = false;
        }

        /// <summary>
        /// Marks a row of a chain result. Only the row that ends the chain (eka, the first added)
        /// keeps the button, which opens the chain menu.
        /// </summary>
        public void Ketjuhyökkäys(bool eka)
        {
            ketjuhyökkäys = true;
            imgValinnat.Visible = eka;
            imgValinnat.Image = Properties.Resources.asetukset;
            vihjeteksti.SetToolTip(imgValinnat, Käännökset.Käännös("global.Options"));
        }

        public void AsetaAika(Apukomennot.BarracksMuotoilutapa tapa, int sekunnit)
        {
            lblAika.Text = Apukomennot.MuotoileBarracksAika(tapa, TimeSpan.FromSeconds(sekunnit), false, "");
        }

        /// <summary>
        /// The general's unit value multiplier is applied when a general is given.
        /// </summary>
        public void AsetaPisteet(decimal pisteet, Pelaajakenraali pk)
        {
            if (pk != null) pisteet = Math.Round(pisteet * pk.pistekerroin, 2);
            lblPisteet.Text = pisteet.ToString("N");
        }

        /// <summary>
        /// Returns the wider of koko and the width this card's unit chips need.
        /// </summary>
        public int HaeYksikkosarakekoko(int koko)
        {
            return Math.Max(koko, lstYksiköt.GetPreferredSize(Size.Empty).Width);
        }

        public void AsetaYksikkosarakekoko(int koko)
        {
            tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.Absolute;
            tableLayoutPanel1.ColumnStyles[1].Width = koko;
        }

        /// <summary>
        /// Also called with null arguments. On the main-attack card it opens the play-through; on
        /// a chain row it opens the chain menu for this row.
        /// </summary>
        public void imgValinnat_Click(object sender, EventArgs e)
        {
            if (ketjuhyökkäys)
            {
                frmSimulaattori.instanssi.pmKetjuTulokset.Tag = this;
                frmSimulaattori.instanssi.pmKetjuTulokset.Show(imgValinnat, 0, 20);
                return;
            }
            frmSimulaattori.instanssi.SimuloiParasHyökkääjä(this);
        }
    }
}
