using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data;

namespace WELVIZO
{
    public partial class frmKäännökset : Form
    {
        /// <summary>
        /// The Type column stores these translated labels, and the filter in edtHaku_TextChanged
        /// compares against the same strings, so both must come from here.
        /// </summary>
        string typeApp = Käännökset.Käännös("localization.TypeApp");
        string typeGame = Käännökset.Käännös("localization.TypeGame");
        string author = "";

        private DataTable dtKäännökset;
        private bool muutoksiaTehty;
        private bool eiKäyttäjänMuutos;
        private bool salliSulkeminen;
        private bool ohitaTiedostovalintaevent;

        /// <summary>
        /// "-1" marks that no row has been selected yet, so edtTeksti_TextChanged writes nothing
        /// back.
        /// </summary>
        private string muokattavaAvain = "-1";
        private string muokattavaAvainEdellinen = "-1";

        public frmKäännökset()
        {
            InitializeComponent();

            Käännökset.KäännäLomake(this);

            lblPoistaTähdet.Text += " *** (F5)";

            // Sarakkeiden käännökset:
            grid.Columns[0].HeaderText = Käännökset.Käännös("localization.Key");
            grid.Columns[1].HeaderText = Käännökset.Käännös("global.Type");
            grid.Columns[2].HeaderText = Käännökset.Käännös("localization.Original");
            grid.Columns[3].HeaderText = Käännökset.Käännös("localization.User");

            ddlTiedosto.Visible = false;
            btnGoogleTranslate.Visible = false;
            btnGoogleTranslateRivi.Visible = false;
            ddlKieli.Visible = false;
            btnSave.Visible = false;

            AvaaTiedosto();
        }

        public void AvaaTiedosto()
        {
            // Tiedoston otsikkoon polku:
            this.Text = Käännökset.Käännös("localization.Title") + " (" + Käännökset.käännösasetukset.tiedosto + ")";

            // Näytetään tiedostossa olevat käytäjän määrittelemät käännökset:
            // Taulukko näytettäville käännöksille:
            dtKäännökset = new DataTable();
            dtKäännökset.Columns.Add("Key");
            dtKäännökset.Columns.Add("Type");
            dtKäännökset.Columns.Add("Original");
            dtKäännökset.Columns.Add("User");

            dtKäännökset.DefaultView.Sort = "Key";

            // A null result from the read is treated as a file with no user translations.
            Dictionary<string, string> kaannokset = (Dictionary<string, string>)Apukomennot.JsonLue(Käännökset.käännösasetukset.tiedosto, typeof(Dictionary<string, string>));
            if (kaannokset == null)
            {
                kaannokset = new Dictionary<string, string>();
            }

            if (kaannokset.ContainsKey("#author"))
            {
                author = kaannokset["#author"];
            }

            // Ohjelman mallikäännökset:
            foreach (KeyValuePair<string, string> kaannos in Käännökset.mallikäännökset)
            {
                DataRow rivi = dtKäännökset.NewRow();
                rivi["Key"] = kaannos.Key;
                rivi["Type"] = typeApp;
                rivi["Original"] = kaannos.Value;
                rivi["User"] = "";

                // A key found in both sources gives two rows, and both get the same user text from
                // the file.
                if (kaannokset.ContainsKey(kaannos.Key))
                {
                    rivi["User"] = kaannokset[kaannos.Key];
                }

                dtKäännökset.Rows.Add(rivi);
            }

            // Pelin käännökset:
            foreach (KeyValuePair<string, string> kaannos in Varasto.Käännöskokoelma)
            {
                DataRow rivi = dtKäännökset.NewRow();
                rivi["Key"] = kaannos.Key;
                rivi["Type"] = typeGame;
                rivi["Original"] = kaannos.Value;
                rivi["User"] = "";

                if (kaannokset.ContainsKey(kaannos.Key))
                {
                    rivi["User"] = kaannokset[kaannos.Key];
                }

                dtKäännökset.Rows.Add(rivi);
            }

            grid.AutoGenerateColumns = false;
            // This fills the grid with the initial filter. The null sender and arguments are never
            // used.
            edtHaku_TextChanged(null, null);
        }

        private void edtHaku_TextChanged(object sender, EventArgs e)
        {
            using (new WaitCursor(this))
            {
                // Näytettävät rivit:
                string hakusana = edtHaku.Text.Trim().Replace("'", "").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                string where = "1 = 1";

                if (chkApp.Checked == false && chkGame.Checked == false)
                {
                    where += " AND 1 = 2";
                }
                else if (chkApp.Checked == true && chkGame.Checked == true)
                {
                    where = "1 = 1";
                }
                else if (chkApp.Checked == true)
                {
                    where += " AND (Type = '" + typeApp + "')";
                }
                else if (chkGame.Checked == true)
                {
                    where += " AND (Type = '" + typeGame + "')";
                }

                // This shows only rows with an empty User value and ignores the search text.
                if (chkVainMuutetut.Checked == true)
                {
                    where += " AND (User = '')";
                }
                else if (edtHaku.Text.Trim().Length > 1)
                {
                    where += " AND (Key LIKE '%" + hakusana + "%' OR Original LIKE '%" + hakusana + "%' OR User LIKE '%" + hakusana + "%')";
                }

                DataRow[] rows = dtKäännökset.Select(where, "Key");

                if (rows.Length > 0)
                {
                    // CopyToDataTable throws on an empty array, hence the null branch. The grid
                    // shows a copy, so edits must be written to both tables.
                    grid.DataSource = rows.CopyToDataTable();
                }
                else
                {
                    grid.DataSource = null;
                }

                pnlKäännös.Visible = grid.Rows.Count > 0;
            } 
        }

        private void edtTeksti_TextChanged(object sender, EventArgs e)
        {
            // Käyttäjä voi muuttaa käännöksen selite tekstiä:            
            if (eiKäyttäjänMuutos == false)
            {
                muutoksiaTehty = true;
            }

            if (grid.SelectedRows.Count == 0)
            {
                return;
            }

            // Päivitetään gridin User sarakkeen arvo, mutta vain tietokoneen muistissa olevaan taulukkoon (ei DataGridViewiin) eikä vielä tiedostoon:
            if (muokattavaAvain != "-1" && muokattavaAvain == grid.SelectedRows[0].Cells[0].Value.ToString())
            {
                DataRow[] rows = dtKäännökset.Select("Key = '" + muokattavaAvain.Replace("'", "''") + "'");
                if (rows.Length == 1)
                {
                    // The display form is converted back before storing. For example, "a\n\rb" in
                    // the box is stored as "a\nb".
                    rows[0]["User"] = edtTeksti.Text.Trim().Replace("\n\r", "\n");
                }

                rows = ((DataTable)grid.DataSource).Select("Key = '" + muokattavaAvain.Replace("'", "''") + "'");
                if (rows.Length == 1)
                {
                    rows[0]["User"] = edtTeksti.Text.Trim().Replace("\n\r", "\n");
                }
            }
        }

        private void grid_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0)
            {
                return;
            }

            eiKäyttäjänMuutos = true;
            edtTeksti.Text = grid.SelectedRows[0].Cells[3].Value.ToString().Replace("\n", "\n\r");
            eiKäyttäjänMuutos = false;

            // A null sender means the call came from grid_SelectionChanged, so focus stays on the
            // grid.
            if (sender != null)
            {
                edtTeksti.Focus();
                edtTeksti.SelectionStart = edtTeksti.Text.Length;
                edtTeksti.SelectionLength = 0;
            }
        }

        private void lblKopioi_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0)
            {
                return;
            }

            // This goes through edtTeksti_TextChanged, so the original text becomes the row's User
            // value.
            edtTeksti.Text = grid.SelectedRows[0].Cells[2].Value.ToString().Replace("\n", "\n\r");
        }

        private void lblTyhjennä_Click(object sender, EventArgs e)
        {
            edtTeksti.Text = "";
        }

        private void btnTyhjennä_Click(object sender, EventArgs e)
        {
            edtHaku.Text = "";
        }

        private void grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            pnlKäännös.Visible = grid.Rows.Count > 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Laajenna ohjelmakielistöä vai muokkaa vanhoja:
            if (Käännökset.käännösasetukset.tiedosto.ToLower().Contains(@"\tiedostot\ohjelmakielet\"))
            {
                if (MessageBox.Show(Käännökset.Käännös("localization.OverwriteOriginal"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            // This is set before saving so FormClosing does not ask about unsaved changes.
            salliSulkeminen = true;
            Tallenna();
            // Set here, not on the button: under Mono a button's DialogResult runs FormClosing
            // before this handler, which would ask about unsaved changes.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// This writes "#author" plus every non-empty User value. Empty values are dropped, so
        /// clearing a translation removes its key from the file. With no argument, it writes to the
        /// current settings file.
        /// </summary>
        public void Tallenna(string tiedosto = "")
        {
            // Tallennetaan tiedosto:           
            Dictionary<string, string> json = new Dictionary<string, string>();
            json["#author"] = author;

            foreach (DataRow rivi in dtKäännökset.Rows)
            {
                // Tallennetaan vain tyhjästä poikkeavat:
                if (rivi["User"].ToString() != "")
                {
                    json[rivi["Key"].ToString()] = rivi["User"].ToString();
                }
            }

            if (tiedosto == "")
            {
                tiedosto = Käännökset.käännösasetukset.tiedosto;
            }
            Apukomennot.JsonKirjoita(tiedosto, json, null);
        }

        private void btnVienti_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Asustusten kielitiedosto vaihdetaan viemisessä syötettyyn tiedostoon:
                Käännökset.käännösasetukset.tiedosto = saveFileDialog1.FileName;
                Käännökset.Tallenna();

                Tallenna(saveFileDialog1.FileName);

                this.Text = Käännökset.Käännös("localization.Title") + " (" + Käännökset.käännösasetukset.tiedosto + ")";
            }
        }

        private void btnGoogleTranslate_Click(object sender, EventArgs e)
        {
        }

        private void frmKäännökset_FormClosing(object sender, FormClosingEventArgs e)
        {           
            // The prompt appears only when the user has edited text and the close did not come
            // from OK.
            if (salliSulkeminen == false && muutoksiaTehty)
            {
                if (MessageBox.Show(Käännökset.Käännös("localization.CancelChanges"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0)
            {
                return;
            }

            if (muokattavaAvainEdellinen != muokattavaAvain)
            {
                muokattavaAvainEdellinen = muokattavaAvain;
            }

            muokattavaAvain = grid.SelectedRows[0].Cells[0].Value.ToString();

            grid_Click(null, null);
        }

        private void ddlTiedosto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag lets the list be refilled without reloading, and -1 appears when the
            // selection is cleared.
            if (ohitaTiedostovalintaevent == true || ddlTiedosto.SelectedIndex == -1)
            {
                return;
            }

            // This builds the same folder path that btnOK_Click checks before overwriting.
            Käännökset.käännösasetukset.tiedosto = Apukomennot.HaeOhjelmapolku(false) + @"\tiedostot\ohjelmakielet\" + ddlTiedosto.SelectedItem + ".json";
            AvaaTiedosto();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Tallenna();
        }

        private void btnTagaa_Click(object sender, EventArgs e)
        {
            // Only rows visible under the current filter are processed.
            foreach (DataGridViewRow row in grid.Rows)
            {
                DataRow rivi = ((DataRowView)row.DataBoundItem).Row;

                if (rivi["User"].ToString() != "")
                {
                    string teksti = rivi["User"].ToString().Replace("***", "");
                    rivi["User"] = teksti;

                    // The grid row belongs to the copy, so the master row is updated by key as
                    // well.
                    DataRow[] rows = dtKäännökset.Select("Key = '" + rivi["Key"].ToString().Replace("'", "''") + "'");
                    if (rows.Length == 1)
                    {
                        rows[0]["User"] = teksti;
                    }
                }
            }
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataRow rivi = ((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row;

            // Värit:
            if (e.ColumnIndex == 3)
            {
                // A User value containing "***" is highlighted until the markers are removed.
                if (rivi["User"].ToString().Contains("***"))
                {
                    e.CellStyle.BackColor = Color.LightYellow;
                }
            }
        }

        private void lblPoistaTähdet_Click(object sender, EventArgs e)
        {
            edtTeksti.Text = edtTeksti.Text.Replace("***", "");
        }

        private void frmKäännökset_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                lblPoistaTähdet_Click(null, null);
            }
        }

        private void btnKopioiArvot_Click(object sender, EventArgs e)
        {
            string teksti = "";
            foreach (DataGridViewRow row in grid.Rows)
            {
                DataRow rivi = ((DataRowView)row.DataBoundItem).Row;
                // This copies one line per visible row, with markers removed. An untranslated row
                // gives an empty line.
                teksti += rivi["User"].ToString().Replace("***", "") + "\n";
            }

            Clipboard.SetText(teksti);
        }
    }
}
