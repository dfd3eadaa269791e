using System;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
    /*
    ==========================================================================================
                  Yksikköselain (kehittäjävalikko): kaikki yksiköt haettavana listana.
    ==========================================================================================
    */
    public partial class frmYksikkövalinta : Form
    {
        public frmYksikkövalinta()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);

            // Rows dock to the top, so they are added in reverse to keep the data order.
            lstYksiköt.SuspendLayout();
            foreach (Yksikkö yksikkö in Varasto.Yksiköt.Values.OrderBy(y => y.nro).Reverse())
            {
                ucYksikkövalinta u = new ucYksikkövalinta(yksikkö.tunniste);
                u.Dock = DockStyle.Top;
                lstYksiköt.Controls.Add(u);
            }
            lstYksiköt.ResumeLayout();
        }

        private void edtHaku_TextChanged(object sender, EventArgs e)
        {
            // ucYksikkövalinta keeps its name in lower case for this search.
            string haku = edtHaku.Text.Trim().ToLower();
            foreach (ucYksikkövalinta u in lstYksiköt.Controls)
                u.Visible = u.nimi.Contains(haku);
        }
    }
}
