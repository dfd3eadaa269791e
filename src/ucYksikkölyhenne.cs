using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class ucYksikkölyhenne : UserControl
    {
        public string tunniste;
        public Yksikkö yksikkö;

        // See added solely to avoid flaws in .NET events
        // i.e. Enter event triggered also than focus change can only
        // with programmatic, not clicks.
        // and getFocus event that is triggered always when a page is
        // activated, not when the control is got focus by the user.
        bool aktiivinen = false;

        public ucYksikkölyhenne(string tunniste)
        {
            InitializeComponent();

            this.tunniste = tunniste;
            yksikkö = Varasto.Yksiköt[tunniste].Kopioi();
            imgKuva.Image = Varasto.Kuvakkeet["unit_" + tunniste];
            lblNimi.Text = yksikkö.nimi;
            if (yksikkö.pelaajayksikkö)
            {
                // Lady need bigger zoom
                imgKuva.Location = new Point(3, 5);
                imgKuva.Size = new Size(22, 20);
                imgKuva.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }

        private void edtLyhenne_Enter(object sender, EventArgs e)
        {
            // Click and Enter both run this handler. Only the first call after focus arrives
            // selects the whole text, so a later click inside the box places the caret normally.
            if (!aktiivinen)
                edtLyhenne.Select(0, edtLyhenne.Text.Length);

            aktiivinen = true;
        }

        private void edtLyhenne_Leave(object sender, EventArgs e)
        {
            // Reset so the next entry into the box selects all the text again.
            aktiivinen = false;
        }
    }
}
