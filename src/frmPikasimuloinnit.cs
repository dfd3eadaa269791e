/*
 * Lists the saved quick simulations as one ucPikasimulointi row each, sorted by simulation count
 * and then step count, and lets the user add, edit or delete them. PäivitäLista rebuilds all rows
 * from the settings list, and PäivitäListanUlkoasu reorders and recolours them from each row's
 * valittu flag. The static instanssi lets the edit dialog rebuild this list after saving, so this
 * form must exist before that dialog's OK runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmPikasimuloinnit : Form
    {
        public static frmPikasimuloinnit instanssi; // jotta voidaan kutsua ulkoa
        public frmPikasimuloinnit()
        {
            // Set before the list is built so other forms can reach this form; a later-constructed
            // form replaces it.
            instanssi = this;
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            PäivitäLista();
        }

        public void PäivitäLista()
        {
            lstRivit.SuspendLayout();
            // Runs in reverse because disposing a child removes it from Controls, so a forward
            // loop would skip rows.
            for (int i = lstRivit.Controls.Count - 1; i >= 0; i--)
                lstRivit.Controls[i].Dispose();

            foreach (Pikasimulointi ps in Asetustiedosto.asetukset.pikasimuloinnit)
            {
                ucPikasimulointi uc = new ucPikasimulointi(ps);
                lstRivit.Controls.Add(uc);
            }
            PäivitäListanUlkoasu(null, true);
            lstRivit.ResumeLayout();
        }

        public void PäivitäListanUlkoasu(ucPikasimulointi valittavaRivi, bool jarjesta)
        {
            if (jarjesta)
            {
                // Every child must be a ucPikasimulointi or Cast throws. OrderBy reads all rows
                // before the first SetChildIndex. Example: (100,5), (50,10), (50,5) become (50,5),
                // (50,10), (100,5).
                var lista = lstRivit.Controls.Cast<ucPikasimulointi>().OrderBy(k => k.ps.simulointeja).ThenBy(k => k.ps.askelia);
                int i = 0;
                foreach (var dr in lista)
                    lstRivit.Controls.SetChildIndex(dr, i++);
            }

            int index = 1;
            bool eka = false;
            // With eka false and index reaching 2 on the first row, rows alternate WhiteSmoke and
            // White, and a selected row is SkyBlue. A null valittavaRivi keeps each row's current
            // selection.
            foreach (ucPikasimulointi ps in lstRivit.Controls)
            {
                index++;
                if (valittavaRivi != null)
                    ps.valittu = (ps == valittavaRivi);
                if (ps.valittu)
                    ps.BackColor = System.Drawing.Color.SkyBlue;
                else
                if (index % 2 == 0)
                    if (eka)
                        ps.BackColor = System.Drawing.Color.Lavender;
                    else
                        ps.BackColor = System.Drawing.Color.WhiteSmoke;
                else
                    if (eka)
                        ps.BackColor = System.Drawing.Color.AliceBlue;
                    else
                        ps.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Without an AsetaMuokattava call the dialog creates a new entry, and it refreshes this
        /// list itself on OK.
        /// </summary>
        private void btnLisää_Click(object sender, EventArgs e)
        {
            frmPikasimulointi f = new frmPikasimulointi();
            f.ShowDialog();
        }

        private void btnPoista_Click(object sender, EventArgs e)
        {
            foreach (ucPikasimulointi ps in lstRivit.Controls)
                if (ps.valittu)
                {
                    // Only the first selected row is handled. The return also stops the loop once
                    // PäivitäLista has replaced the collection being walked.
                    if (ps.Poista())
                    {
                        PäivitäLista();
                        frmSimulaattori.instanssi.PäivitäPikasimuloinnit();
                    }
                    return;
                }
            MessageBox.Show(Käännökset.Käännös("errorSelectRow"), Käännökset.Käännös("errorTitle"),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnMuokkaa_Click(object sender, EventArgs e)
        {
            foreach (ucPikasimulointi ps in lstRivit.Controls)
                if (ps.valittu)
                {
                    // Reuses the row's own name-click handler, so editing follows the same path as
                    // clicking the row's name.
                    ps.lblNimi_Click(null, null);
                    return;
                }
            MessageBox.Show(Käännökset.Käännös("errorSelectRow"), Käännökset.Käännös("errorTitle"),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
