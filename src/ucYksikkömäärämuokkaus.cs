/*
 * Shows one unit type as an icon with a hover tooltip beside an editable count (0 to 2000, the
 * limits set on numMäärä). The constructor only builds the controls and passes both values to
 * PäivitäTyyppi, which can be called again later to switch the type or the count in place.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class ucYksikkömäärämuokkaus : UserControl
    {
        public string tunniste;
        public Yksikkö yksikkö;

        public ucYksikkömäärämuokkaus(string tunniste, int määrä)
        {
            InitializeComponent();
            PäivitäTyyppi(tunniste, määrä);
        }

        public void PäivitäTyyppi(string tunniste, int määrä)
        {
            // PUAG. Unpredictable sequence: setting Value before setting tunniste val messes up events.
            numMäärä.Value = määrä;

            // An empty tunniste updates only the count and keeps the previous unit, icon and
            // tooltip.
            if (tunniste != "")
            {
                this.tunniste = tunniste;
                yksikkö = Varasto.Yksiköt[tunniste].Kopioi();
                imgKuva.Image = Varasto.Kuvakkeet["unit_" + tunniste];
                if (yksikkö.pelaajayksikkö)
                {
                    // Lady need bigger zoom
                    imgKuva.Location = new Point(3, 5);
                    imgKuva.Size = new Size(22, 20);
                    imgKuva.SizeMode = PictureBoxSizeMode.Zoom;
                }
                vihjeteksti.SetToolTip(imgKuva, Varasto.Yksiköt[tunniste].HaeVihjeteksti());
            }
        }
    }
}
