/*
 * Shows one unit type as a row with icon, name and tooltip, plus a Selected checkbox that owning
 * code reads through the public chkValittu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class ucYksikkövalinta : UserControl
    {
        public string tunniste;
        public string nimi;

        public ucYksikkövalinta(string tunniste, bool simulointikontrolli = false)
        {
            InitializeComponent();
            this.tunniste = tunniste;

            Yksikkö yksikkö = Varasto.Yksiköt[tunniste].Kopioi();
            // Stored lower-cased, while the label below shows the name as stored.
            nimi = yksikkö.nimi.ToLower();
            imgKuva.Image = Varasto.Kuvakkeet["unit_" + tunniste];
            lblNimi.Text = yksikkö.nimi;
            vihjeteksti.SetToolTip(imgKuva, yksikkö.HaeVihjeteksti());
        }

        private void lblNimi_Click(object sender, EventArgs e)
        {

        }
    }
}
