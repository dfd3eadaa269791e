/*
 * Shows every loaded map as a ucKartta row and lets the user mark maps as favourite or hidden,
 * narrow the rows by type and search text, and change all visible rows at once. PäivitäLista
 * builds the rows from Varasto.Kartat and reads the ';'-delimited favourite and hidden strings
 * from the settings. FormClosing writes them back. btnSulje_Click refuses to close while every map
 * is hidden. PäivitäListanUlkoasu recolours the rows, and the public static instanssi lets other
 * code reach the open form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmKartat : Form
    {
        /// <summary>
        /// Set to the most recently constructed form.
        /// </summary>
        public static frmKartat instanssi;
        /// <summary>
        /// When not empty, FormClosing reselects this map in the simulator's map list.
        /// </summary>
        public string viimeksiValittu = "";

        public frmKartat()
        {
            using (new WaitCursor(this))
            {
                // Assigned before any other step.
                instanssi = this;

                InitializeComponent();            
                // As CancelButton, btnSulje is given DialogResult.Cancel, which under Mono closes
                // the form before btnSulje_Click's check; the check sets the result itself.
                btnSulje.DialogResult = DialogResult.None;

                Käännökset.KäännäLomake(this);

                PäivitäLista();

                this.ActiveControl = edtHaku;
            }
        }

        public void PäivitäLista()
        {
            lstKartat.SuspendLayout();
            // Disposing a control removes it from Controls, so the loop runs backwards to keep the
            // remaining indexes valid.
            for (var i = lstKartat.Controls.Count - 1; i >= 0; i--)
            {
                lstKartat.Controls[i].Dispose();
            }

            List<string> tyypit = new List<string>();

            foreach (var t in Varasto.Kartat)
            {
                ucKartta rivi = new ucKartta(t.Value);             
                this.lstKartat.Controls.Add(rivi);

                rivi.klikattava = false;

                // The settings strings have the form ";a;b;", and a row is matched by its file
                // name followed by ';'.
                if (Asetustiedosto.asetukset.karttasuosikit.Contains(t.Value.tiedostonimi + ";")) {
                    rivi.chkSuosikki.Checked = true;
                }

                if (Asetustiedosto.asetukset.karttainhokit.Contains(t.Value.tiedostonimi + ";")) {
                    rivi.chkPiilota.Checked = true;
                }

                string tyyppi = t.Value.NimiTyypillä();
                // Each type name must contain ':'. The type is the text before the first colon,
                // e.g. "X:Name" gives "X". Types are listed once each, in first-seen order.
                tyyppi = tyyppi.Substring(0, tyyppi.IndexOf(":"));
                if (!tyypit.Contains(tyyppi)) {
                    tyypit.Add(tyyppi);
                }
            }

            // Index 0 is the all-maps entry, which edtHaku_TextChanged treats as no type filter.
            tyypit.Insert(0, Käännökset.Käännös("global.AllMaps"));
            ddlTyypit.DataSource = tyypit;

            PäivitäListanUlkoasu(null);

            lstKartat.ResumeLayout();
        }

        /// <summary>
        /// With null, rows keep their current valittu flag. Otherwise only the given row becomes
        /// selected.
        /// </summary>
        public void PäivitäListanUlkoasu(ucKartta valittavaRivi)
        {
            // The counter is incremented before use, so the first row sees 2 and gets WhiteSmoke,
            // the second gets White, and so on. Every row is counted, including coloured or hidden
            // ones, so the stripes follow position.
            int laskuri = 1;
            bool vuorotellen = false; 
            foreach (ucKartta rivi in lstKartat.Controls)
            {
                laskuri++;
                if (valittavaRivi != null)
                {
                    rivi.valittu = (rivi == valittavaRivi);
                }
                // Colour priority is selected, then favourite, then hidden, then own map, then
                // striped.
                if (rivi.valittu)
                {
                    rivi.BackColor = System.Drawing.Color.SkyBlue;
                }
                else if (rivi.chkSuosikki.Checked)
                {
                    rivi.BackColor = KuvaComboBox.suosikkicolor;
                }
                else if (rivi.chkPiilota.Checked)
                {
                    rivi.BackColor = System.Drawing.Color.LightPink;
                }
                else if (rivi.kartta.oma)
                {
                    rivi.BackColor = System.Drawing.Color.LightYellow;
                }
                else
                {
                    if (laskuri % 2 == 0)
                    {
                        if (vuorotellen)
                        {
                            rivi.BackColor = System.Drawing.Color.Lavender;
                        }
                        else
                        {
                            rivi.BackColor = System.Drawing.Color.WhiteSmoke;
                        }
                    }
                    else
                    {
                        if (vuorotellen)
                        {
                            rivi.BackColor = System.Drawing.Color.AliceBlue;
                        }
                        else
                        {
                            rivi.BackColor = System.Drawing.Color.White;
                        }
                    }                    
                } 
            }
        }

        private void miValitse_Click(object sender, EventArgs e)
        {
            foreach (ucKartta rivi in lstKartat.Controls)
            {
                // Rows filtered out by the type or search boxes are left unchanged.
                if (!rivi.Visible)
                {
                    continue;
                }
                else if (sender == miKaikkiSuosikeiksi)
                {
                    rivi.chkSuosikki.Checked = true;
                }
                else if (sender == miKaikkiInhokeiksi)
                {
                    // This item clears the favourite mark.
                    rivi.chkSuosikki.Checked = false;                    
                }
                else if (sender == miNäytäKaikki) {
                    rivi.chkPiilota.Checked = false;
                }
                else if (sender == miPiilotaKaikki)
                {
                    rivi.chkPiilota.Checked = true;
                }
            }
        }

        private void btnValitse_Click(object sender, EventArgs e)
        {
            // Opens the menu 23 pixels below the button's top, which matches the button's height.
            miValitse.Show(sender as Control, new Point(0, 23));
        }

        private void btnSulje_Click(object sender, EventArgs e)
        {
            int määrä = 0;
            // Counts all rows, including ones currently filtered out of view.
            foreach (var c in lstKartat.Controls) {
                if (!(c as ucKartta).chkPiilota.Checked) {
                    määrä++;
                }
            }

            // The form closes only on the OK set below (under Mono a button's own DialogResult
            // would close it, saving in FormClosing, before this check).
            if (määrä == 0) {
                MessageBox.Show(Käännökset.Käännös("warningSelectOneMap"), Käännökset.Käännös("warningTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.None; //ei suljeta lomaketta
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void edtHaku_TextChanged(object sender, EventArgs e)
        {
            // A different colour means the box is showing its hint text, so no filtering happens.
            if (edtHaku.ForeColor != SystemColors.WindowText) { //hintateksti
                return;
            }

            lstKartat.SuspendLayout();
            foreach (ucKartta rivi in lstKartat.Controls)
            {
                // The match ignores case and surrounding spaces. For example, a search of " Def "
                // matches a row named "Abc def". A row must pass both the type filter and the text
                // filter to stay visible.
                rivi.Visible = (ddlTyypit.SelectedIndex == 0 || rivi.lblNimi.Text.ToLower().Contains(ddlTyypit.Items[ddlTyypit.SelectedIndex].ToString().ToLower().Trim()))
                    && (edtHaku.Text.Trim() == "" || rivi.lblNimi.Text.ToLower().Contains(edtHaku.Text.ToLower().Trim()));
            }
            lstKartat.ResumeLayout();           
        }

        private void frmKartat_FormClosing(object sender, FormClosingEventArgs e) {
            // The strings start with ';' and gain "name;" for each marked map. For example, hiding
            // a and b gives ";a;b;", and hiding none leaves ";".
            string piilotetut = ";";
            string suosikit = ";";
            foreach (var c in lstKartat.Controls) {
                if ((c as ucKartta).chkPiilota.Checked) {
                    piilotetut = piilotetut + (c as ucKartta).kartta.tiedostonimi + ";";
                }
                if ((c as ucKartta).chkSuosikki.Checked) {
                    suosikit = suosikit + (c as ucKartta).kartta.tiedostonimi + ";";
                }
            }

            Asetustiedosto.asetukset.karttainhokit = piilotetut;
            Asetustiedosto.asetukset.karttasuosikit = suosikit;

            // Runs on every close path, so the marks are saved even when the window is closed
            // without btnSulje.
            Varasto.PäivitäKarttalista();
            if (viimeksiValittu != "") {
                frmSimulaattori.instanssi.ddlKartta.Valitse(viimeksiValittu, false, false);
            }
            else if (frmSimulaattori.instanssi.ddlKartta.Valittu == "") {
                // Used only when no map was remembered and the simulator has nothing selected.
                frmSimulaattori.instanssi.ddlKartta.SelectedIndex = 0; //tulee valituksi valittu ensimmäinen näkyvillä oleva kartta. 
            }
        }

    }
}
