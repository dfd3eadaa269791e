/*
 * Shows one Ohje as a clickable row with an icon and an underlined name, docked to the top of its
 * parent list. Clicking the row or its icon selects it in frmOhjeet, clicking the name opens
 * frmOhje to edit it, and Poista deletes the saved file after confirmation.
 */
using System;
using System.Windows.Forms;

namespace WELVIZO {

    public partial class ucOhje : UserControl {

        public Ohje ohje;
        public bool valittu = false;

        public ucOhje(Ohje ohje) {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            
            this.Dock = DockStyle.Top;
            this.ohje = ohje;
            PäivitäUlkoasu();
        }

        public void PäivitäUlkoasu() {
            // The map image is the fallback, and the weather flags are checked in priority order,
            // so with both sääLumi and sääAurinko true the frost icon wins.
            imgKuva.Image = Properties.Resources.map;
            if (ohje.sääLumi) {
                imgKuva.Image = Properties.Resources.icon_weather_condition_frost;
            } else if (ohje.sääAurinko) {
                imgKuva.Image = Properties.Resources.icon_weather_condition_heat;
            } else if (ohje.sääPilvet) {
                imgKuva.Image = Properties.Resources.icon_weather_condition_fog;
            } else if (ohje.sääMyrsky) {
                imgKuva.Image = Properties.Resources.icon_weather_condition_storm;
            }

            // A non-empty kuvake found in Varasto.Kuvakekokoelma replaces whatever weather or map
            // image was chosen above.
            if (ohje.kuvake != "" && Varasto.Kuvakekokoelma.ContainsKey(ohje.kuvake)) {
                imgKuva.Image = Varasto.Kuvakkeet[ohje.kuvake];
            }

            lblNimi.Text = ohje.nimi;
        }

        public bool Poista() {
            if (MessageBox.Show(Käännökset.Käännös("warningDeleteSelectedRow"),
                                Käännökset.Käännös("globalButtonConfirm"),
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.Yes) {

                // The file name is built from ohje.tunniste, under the asetukset\ohjeet folder of
                // the program path.
                System.IO.File.Delete(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\ohjeet\\" + ohje.tunniste + ".json");

                // The stored list is reloaded for the active map so that the deleted entry drops
                // out.
                Varasto.HaeOhjeet(frmSimulaattori.instanssi.aktiivinenKartta.tiedostonimi, false);

                return true;
            }
            return false;
        }

        private void ucOhje_Click(object sender, EventArgs e) {
            if (!valittu) {
                // Only an unselected row asks the form to redraw the list with this row as the new
                // selection.
                frmOhjeet.instanssi.PäivitäListanUlkoasu(this, false);
            }

            // The edit and delete buttons follow the enabled state of the name label.
            frmOhjeet.instanssi.btnMuokkaa.Enabled = lblNimi.Enabled;
            frmOhjeet.instanssi.btnPoista.Enabled = lblNimi.Enabled;
        }

        public void lblNimi_Click(object sender, EventArgs e) {
            frmOhje fo = new frmOhje();
            fo.AsetaMuokattava(ohje);
            if (fo.ShowDialog(this.Parent) == DialogResult.OK) {
                frmOhjeet.instanssi.PäivitäLista();
            }
        }
    }
}
