/*
 * Shows one icon with a count beside it, plus tooltips, as a reusable control. The unit
 * constructor hands off to PäivitäTyyppi, which can be called again later to show a different
 * unit. It picks the icon from Varasto.Kuvakkeet and switches to a compact or mini layout. It
 * colours losses dark red and sets the icon tooltip. The second constructor instead lays out a
 * skill icon from resources with a book count.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace WELVIZO
{
    public partial class ucYksikkömäärä : UserControl
    {
        public string tunniste = "";
        public Yksikkö yksikkö = null;
        /// <summary>
        /// Holds the label's designer X (26), so layout offsets are always measured from it.
        /// Without it, repeated PäivitäTyyppi calls would keep shifting the label.
        /// </summary>
        int lblMääränAlkuperäinenX = 0;
        public ucYksikkömäärä(string tunniste, string määrä, bool menetys = false, bool mini = false, string kuva = "")
        {
            InitializeComponent();
            lblMääränAlkuperäinenX = lblMäärä.Left;
            PäivitäTyyppi(tunniste, määrä, menetys, mini, kuva);
        }
        public void AsetaVihje(string vihje)
        {
            vihjeteksti.SetToolTip(lblMäärä, vihje);
        }
        public void PäivitäTyyppi(string tunniste, string määrä, bool menetys = false, bool mini = false, string kuva = "")
        {
            this.tunniste = tunniste;
            // The icon key uses kuva when given, otherwise tunniste; for example, tunniste
            // "Crossbowman" with no kuva gives "unit_Crossbowman".
            imgKuva.Image = Varasto.Kuvakkeet["unit_" + (kuva != "" ? kuva : tunniste)];
            lblMäärä.Text = määrä.ToString();
            // The compact layout applies to ids in Kaikkijoukot or to mini mode. It moves the
            // label to 26 - 8 = 18.
            if (Varasto.Kaikkijoukot.Contains(tunniste) | mini)
            {
                imgKuva.Location = new Point(0, 5);
                imgKuva.Size = new Size(20, 18);
                imgKuva.SizeMode = PictureBoxSizeMode.Zoom;
                lblMäärä.Left = lblMääränAlkuperäinenX - 8;
                // Mini mode stacks a 25-wide centred label at Top 14 under the icon. The icon's X
                // is 25/2 - 17/2 = 12 - 8 = 4 in integer maths.
                if (mini)
                {
                    Margin = Padding.Empty;
                    lblMäärä.Left = 0;
                    lblMäärä.Top = 14;

                    lblMäärä.Font = new Font(Font.FontFamily, 7);
                    lblMäärä.AutoSize = false;
                    lblMäärä.TextAlign = ContentAlignment.TopCenter;
                    lblMäärä.Width = 25;
                    imgKuva.Size = new Size(17, 14);
                    imgKuva.Location = new Point(lblMäärä.Width / 2 - imgKuva.Width / 2, 0);
                }
            }
            // A count text such as "-3", or the menetys flag, turns the label dark red.
            if (määrä.StartsWith("-") | menetys)
            {
                lblMäärä.ForeColor = Color.DarkRed;
            }
            else
            {
                lblMäärä.ForeColor = Color.Black;
            }
            if (mini)
            {
                string yhdistelmä = "";
                // In mini mode the tooltip is the unit name, or two names joined by "/" for the
                // three combined icon keys. Any other kuva leaves it empty.
                if (kuva == "")
                {
                    yhdistelmä = Varasto.Yksiköt[tunniste].nimi;
                }
                else
                {
                    if (kuva == "CrossbowmanCannoneer")
                    {
                        yhdistelmä = Varasto.Yksiköt["Crossbowman"].nimi + "/" + Varasto.Yksiköt["Cannoneer"].nimi;
                    }
                    else if (kuva == "SwordsmanMountedSwordsman")
                    {
                        yhdistelmä = Varasto.Yksiköt["Swordsman"].nimi + "/" + Varasto.Yksiköt["MountedSwordsman"].nimi;
                    }
                    else if (kuva == "ArmoredMarksmanBesieger")
                    {
                        yhdistelmä = Varasto.Yksiköt["ArmoredMarksman"].nimi + "/" + Varasto.Yksiköt["Besieger"].nimi;
                    }
                }
                vihjeteksti.SetToolTip(imgKuva, yhdistelmä);
            }
            else if (Varasto.Yksiköt.ContainsKey(tunniste))
            {
                vihjeteksti.SetToolTip(imgKuva, Varasto.Yksiköt[tunniste].HaeVihjeteksti());
            }
            Visible = true;
        }
        public ucYksikkömäärä(string taito, int kirjoja)
        {
            InitializeComponent();
            this.tunniste = taito;
            imgKuva.Location = new Point(0, 5);
            imgKuva.Size = new Size(20, 20);
            imgKuva.SizeMode = PictureBoxSizeMode.Zoom;
            // Skill layout puts the label at 26 + 20 = 46, right of the 20-wide icon.
            lblMäärä.Left = lblMääränAlkuperäinenX + 20;
            Margin = new Padding(0, 0, 4, 0);
            imgKuva.Image = (Bitmap)WELVIZO.Properties.Resources.ResourceManager.GetObject(taito);
            lblMäärä.Text = kirjoja.ToString();
            vihjeteksti.SetToolTip(imgKuva, Varasto.Taidot[taito].NimiKuvauksella(0, true));
            vihjeteksti.SetToolTip(lblMäärä, Varasto.Taidot[taito].NimiKuvauksella(0, true));
        }
        /// <summary>
        /// The same handler goes on icon, label and control, so a click anywhere fires it. Calling
        /// this twice attaches it twice.
        /// </summary>
        public void AsetaClickEvent(EventHandler e)
        {
            imgKuva.Click += e;
            lblMäärä.Click += e;
            Click += e;
        }
    }
}
