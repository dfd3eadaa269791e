/*
 * Dialog that creates a quick simulation, or edits one passed to AsetaMuokattava before it is
 * shown. On OK the trimmed name must not be empty. The values are then written, and a new entry is
 * appended to the settings list. The settings are saved, and the frmPikasimuloinnit and
 * frmSimulaattori lists are refreshed through their static instances.
 */
using System;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmPikasimulointi : Form
    {
        Pikasimulointi muokattava = null;
        public frmPikasimulointi()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
        }

        public void AsetaMuokattava(Pikasimulointi ps)
        {
            muokattava = ps;
            edtNimi.Text = ps.nimi;
            // Setting a value outside the NumericUpDown range throws, so simulointeja must be 1 to
            // 50000 and askelia 1 to 50.
            numSimulointeja.Value = ps.simulointeja;
            numSteps.Value = ps.askelia;
            chkLeiri.Checked = ps.tabLeiri;
            chkKartta.Checked = ps.tabKartta;
            chkCombo.Checked = ps.tabCombo;
            chkKetju.Checked = ps.tabKetju;
            chkCustom.Checked = ps.tabCustom;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edtNimi.Text.Trim() == "")
            {
                MessageBox.Show(Käännökset.Käännös("errorEnterName"), Käännökset.Käännös("errorTitle"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The form closes only on the OK set at the end (under Mono a button's own
                // DialogResult closes it before this handler runs).
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            bool uusi = (muokattava == null);
            Pikasimulointi ps = (uusi) ? new Pikasimulointi() : muokattava;
            // Renaming an existing entry clears esivalinta. The trimmed text is compared, so added
            // spaces alone keep it.
            if (!uusi && edtNimi.Text.Trim() != ps.nimi)
                ps.esivalinta = false;
            ps.nimi = edtNimi.Text.Trim();
            ps.simulointeja = Luokkalaajennukset.ToInt(numSimulointeja.Value);
            ps.askelia = Luokkalaajennukset.ToInt(numSteps.Value);
            ps.tabLeiri = chkLeiri.Checked;
            ps.tabKartta = chkKartta.Checked;
            ps.tabCombo = chkCombo.Checked;
            ps.tabKetju = chkKetju.Checked;
            ps.tabCustom = chkCustom.Checked;
            // Edited entries are changed in place and are already in the list.
            if (uusi)
                Asetustiedosto.asetukset.pikasimuloinnit.Add(ps);
            Asetustiedosto.Tallenna();
            // Both instanssi fields must be set, so this dialog must be opened while those forms
            // exist.
            frmPikasimuloinnit.instanssi.PäivitäLista();
            frmSimulaattori.instanssi.PäivitäPikasimuloinnit();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void frmPikasimulointi_Shown(object sender, EventArgs e)
        {
            edtNimi.Focus();
        }
    }
}
