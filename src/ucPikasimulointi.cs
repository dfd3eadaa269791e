/*
 * Shows one Pikasimulointi as a row with its descriptive name and a wrapped line that lists the
 * simulator tabs it applies to. Clicking the row selects it in frmPikasimuloinnit, clicking the
 * name opens frmPikasimulointi to edit it, and Poista removes it from the settings list after
 * confirmation.
 */
using System;
using System.Windows.Forms;

namespace WELVIZO {
    public partial class ucPikasimulointi : UserControl {

        public bool valittu = false;
        public Pikasimulointi ps = null;

        public ucPikasimulointi(Pikasimulointi ps) {
            InitializeComponent();

            this.ps = ps;
            this.Dock = DockStyle.Top;
            lblNimi.Text = ps.NimiKuvauksella;

            lblTabit.Text = "";
            // Each enabled tab adds a ", Title" part, so with tabKartta and tabKetju set the text
            // is ", map title, chain title" before trimming.
            if (ps.tabLeiri) lblTabit.Text += ", " + Käännökset.Käännös("tabsimcamp.Title");
            if (ps.tabKartta) lblTabit.Text += ", " + Käännökset.Käännös("tabsimmap.Title");
            if (ps.tabCombo) lblTabit.Text += ", " + Käännökset.Käännös("tabComboSim.Title");
            if (ps.tabKetju) lblTabit.Text += ", " + Käännökset.Käännös("tabsimchain.Title");
            if (ps.tabCustom) lblTabit.Text += ", " + Käännökset.Käännös("tabsimscustom.Title");

            // Trim strips every comma and space at both ends, which removes the leading separator.
            lblTabit.Text = lblTabit.Text.Trim(", ".ToCharArray());
        }

        public bool Poista() {
            if (MessageBox.Show(Käännökset.Käännös("warningDeleteSelectedRow"),
                                Käännökset.Käännös("globalButtonConfirm"),
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.Yes) {

                // Returning true tells the caller that the entry was removed.
                Asetustiedosto.asetukset.pikasimuloinnit.Remove(ps);

                return true;
            }
            return false;
        }

        private void ucPikasimulointi_Click(object sender, EventArgs e) {
            if (!valittu) {
                frmPikasimuloinnit.instanssi.PäivitäListanUlkoasu(this, false);
            }
        }

        public void lblNimi_Click(object sender, EventArgs e) {
            frmPikasimulointi fp = new frmPikasimulointi();
            fp.AsetaMuokattava(ps);
            // After a saved edit, both this list and the simulator's quick-simulation entries are
            // refreshed.
            if (fp.ShowDialog(this.Parent) == DialogResult.OK) {
                frmPikasimuloinnit.instanssi.PäivitäLista();
                frmSimulaattori.instanssi.PäivitäPikasimuloinnit();
            }
        }

        private void ucPikasimulointi_Resize(object sender, EventArgs e) {
            // A MaximumSize height of 0 leaves the height unlimited, so the auto-sized label wraps
            // within the row, for example width 301 with Left 37 gives 254.
            lblTabit.MaximumSize = new System.Drawing.Size(this.Width - lblTabit.Left - 10, 0);
        }
    }
}
