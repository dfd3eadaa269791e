/*
 * Shows one editable point value for each unit in the settings' value table and writes the edited
 * values back. PäivitäArvot builds the rows and records each unit's field in kentät under its key;
 * OK copies every field back into the table and saves the settings file, while the defaults button
 * refills the table and rebuilds the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    /*
    ==========================================================================================
                  Yksikköarvot: kunkin pelaajayksikön menetyksen arvo pisteissä.
    ==========================================================================================
    */
    public partial class frmYksikköarvot : Form
    {
        private Dictionary<string, NumericUpDown> kentät = new Dictionary<string, NumericUpDown>();

        public frmYksikköarvot()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            PäivitäArvot();
        }

        /// <summary>
        /// Builds one row (icon, name, value) for every unit in the settings' value table.
        /// </summary>
        private void PäivitäArvot()
        {
            lstArvot.SuspendLayout();
            lstArvot.Controls.Clear(true);
            // Cleared along with the rows so that OK writes back only the fields now shown.
            kentät.Clear();
            foreach (KeyValuePair<string, decimal> arvo in Asetustiedosto.asetukset.yksikköarvot)
            {
                PictureBox kuva = new PictureBox();
                kuva.Image = Varasto.Kuvakkeet["unit_" + arvo.Key];
                kuva.Size = new Size(24, 24);
                kuva.SizeMode = PictureBoxSizeMode.Zoom;

                Label nimi = new Label();
                nimi.AutoSize = true;
                nimi.Anchor = AnchorStyles.Left;
                nimi.Text = Varasto.Yksiköt[arvo.Key].nimi;

                NumericUpDown num = new NumericUpDown();
                num.DecimalPlaces = 2;
                num.Increment = 0.05m;
                num.Maximum = 1000;
                num.Size = new Size(70, 20);
                // The field allows 0 to 1000, so a stored value outside that range makes this
                // assignment throw.
                num.Value = arvo.Value;

                // The table has three columns and grows by rows, so each set of three controls
                // added here makes one row in this order.
                lstArvot.Controls.Add(kuva);
                lstArvot.Controls.Add(nimi);
                lstArvot.Controls.Add(num);
                kentät[arvo.Key] = num;
            }
            lstArvot.ResumeLayout();
        }

        private void btnOletukset_Click(object sender, EventArgs e)
        {
            // The defaults replace the values in the settings at once; OK then saves them, and
            // Cancel leaves them unsaved in memory.
            Asetustiedosto.asetukset.OletusYksikköarvot();
            PäivitäArvot();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Runs before the button's OK result closes the dialog; Cancel has no handler, so
            // edits made before it are dropped.
            foreach (KeyValuePair<string, NumericUpDown> kenttä in kentät)
                Asetustiedosto.asetukset.yksikköarvot[kenttä.Key] = kenttä.Value.Value;
            Asetustiedosto.Tallenna();
        }
    }
}
