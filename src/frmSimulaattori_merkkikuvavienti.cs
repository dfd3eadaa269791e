using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {
        /// <summary>
        /// Saves the marker tab's map as an image: the whole map at full size with the camps,
        /// markers, labels and arrows, drawn as the summary export draws its map pictures.
        /// </summary>
        private void btnOhjemerkitExport_Click(object sender, EventArgs e)
        {
            string tiedosto;
            using (SaveFileDialog tallennus = new SaveFileDialog())
            {
                tallennus.Filter = "PNG (*.png)|*.png";
                tallennus.FileName = aktiivinenKartta.tiedostonimi + ".png";
                tallennus.InitialDirectory = Asetustiedosto.asetukset.yhteenvetoExportpolku;
                if (tallennus.ShowDialog(this) != DialogResult.OK) return;
                tiedosto = tallennus.FileName;
            }
            Asetustiedosto.asetukset.yhteenvetoExportpolku = Path.GetDirectoryName(tiedosto);

            using (Bitmap kuva = frmKuvaExport.PiirräKarttakuva(imgKartta.Image, 0, aktiivinenKarttamääritys.exportHyökkääjätKuvassa, 1))
                kuva.Save(tiedosto, ImageFormat.Png);

            if (MessageBox.Show(Käännökset.Käännös("message.ImageExportedOpenNow"), Käännökset.Käännös("tabmarkers.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Process.Start(tiedosto);
        }
    }
}
