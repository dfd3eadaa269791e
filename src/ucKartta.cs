/*
 * Shows one map as a list row with its icon, its name and favourite and hide boxes. Clicks and box
 * changes are passed to the map-list form, which redraws the list.
 */
using System.Windows.Forms;
using WELVIZO.Properties;

namespace WELVIZO {
    public partial class ucKartta : UserControl {

        public Kartta kartta;
        public bool valittu;
        public bool klikattava;

        public ucKartta(Kartta kartta) {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            this.Dock = DockStyle.Top;
            this.kartta = kartta;
            PäivitäUlkoasu();
        }

        public void PäivitäUlkoasu() {
            imgKuva.Image = Varasto.Kuvakkeet["adv_" + kartta.tunniste];
            lblNimi.Text = kartta.NimiTyypillä();
        }

        private void ucKartta_Click(object sender, System.EventArgs e) {
            // Clicks are ignored unless the owner has set klikattava.
            if (!klikattava)
                return;
            valittu = true;
            frmKartat.instanssi.PäivitäListanUlkoasu(this);
        }
        private void chkSuosikki_CheckedChanged(object sender, System.EventArgs e) {
            // Favourite and hide exclude each other. Unchecking the other box fires its own
            // handler, so the list is redrawn twice.
            if (chkSuosikki.Checked) {
                chkPiilota.Checked = false;
            }
            frmKartat.instanssi.PäivitäListanUlkoasu(null);
        }

        private void chkPiilota_CheckedChanged(object sender, System.EventArgs e) {
            if (chkPiilota.Checked) {
                chkSuosikki.Checked = false;
                // Hiding clears the last-selected map only if it is this one. Unhiding makes this
                // map the last selected.
                if (frmKartat.instanssi.viimeksiValittu == kartta.tunniste) {
                    frmKartat.instanssi.viimeksiValittu = "";
                }
            }else {
                frmKartat.instanssi.viimeksiValittu = kartta.tunniste;
            }
            frmKartat.instanssi.PäivitäListanUlkoasu(null);
        }
    }
}
