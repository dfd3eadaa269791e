/*
 * Redraws one camp icon and its label for the guide-comparison map. Visibility follows the player
 * filter, the colour comes from the camp type and the active guide's marking type, and the label
 * shows the marking's tunniste.
 */
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmSimulaattori
    {
        /// <summary>
        /// The marking colour is applied whatever mode is active, and the selected camp
        /// (ohjevertausLeirinIndex) turns lime.
        /// </summary>
        private void PäivitäOhjevertailuleiri(int i)
        {
            Karttaleiri leiri = simKarttaKuvakkeet[i].Tag as Karttaleiri;

            simKarttaLeiritekstit[i].Visible = OnValittuPelaajatunniste(leiri.apunimi);
            simKarttaKuvakkeet[i].Visible = OnValittuPelaajatunniste(leiri.apunimi);
            vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], "");

            simKarttaKuvakkeet[i].BackColor = aktiivinenKartta.leirit[i].tyyppi == Karttaleiri.Tyyppi.Pomo ? Asetustiedosto.asetukset.väriLeiripomo : Asetustiedosto.asetukset.väriLeiri;
            
            // Needs an entry in leirimerkinnät for every camp tunniste; the same entry supplies
            // the label text below.
            Leirimerkintä liikeohje = aktiivinenOhje.leirimerkinnät[leiri.tunniste];

            if (liikeohje.tyyppi == Leirimerkintä.Tyyppi.Blokkaa) simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriblock;
            else if (liikeohje.tyyppi == Leirimerkintä.Tyyppi.Ohita) simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriohita;
            else if (liikeohje.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa) simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriKetju;
            else if (liikeohje.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen) simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen;

            if (ohjevertausLeirinIndex == i)
            {
                simKarttaKuvakkeet[i].BackColor = System.Drawing.Color.Lime;
            }

            simKarttaLeiritekstit[i].Text = "";
            simKarttaLeiritekstit[i].Text = aktiivinenOhje.leirimerkinnät[leiri.tunniste].tunniste;

            // The tooltip stays empty in this view, unlike the overview, which copies the label
            // into it.
            vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], "");
        }
    }
}
