using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
    /*
    ==========================================================================================
                  Oman kenraalin lisäys, kopiointi ja muokkaus.
    ==========================================================================================
    */
    public partial class frmKenraali : Form
    {
        /// <summary>
        /// The skill tree in the order of the five skill rows of ucKenraali. The first four have a
        /// single level, the others three.
        /// </summary>
        private static readonly string[] taitopuu =
        {
            "Skill_GeneralAttacksTwice", "Skill_IncreaseAccuracy", "Skill_GetStarCoins", "Skill_InstantRecovery",
            "Skill_IncreaseEliteSoldierSplashAndAD", "Skill_IncreaseHeavyAD", "Skill_IncreaseCapacity", "Skill_IncreaseCombatSpeed",
            "Skill_IncreaseSwiftSplashAndAD", "Skill_IncreaseADEveryRound", "Skill_IncreaseXP", "Skill_IncreaseRecoverySpeed",
            "Skill_IncreaseLongbowmanAndMarksmanAD", "Skill_DescreaseBossHP", "Skill_GetRecruits", "Skill_IncreaseTravelSpeed",
            "Skill_IncreaseBowmanMaximumAD", "Skill_IncreaseGeneralSplashAndAD", "Skill_ResurrectLosses", "Skill_IncreasePeacefulMovementSpeed"
        };

        private Pelaajakenraali muokattava;
        private Color värimerkki = Color.Transparent;
        private string oletusnimi = "";
        private List<NumericUpDown> taitokentät = new List<NumericUpDown>();

        public frmKenraali()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);

            // Kenraalityypit pelin järjestyksessä; "Missing" on vain puuttuvan kenraalin paikkamerkki.
            foreach (Kenraali k in Varasto.Kenraalit.Values.Where(k => k.yksikkötunniste != "Missing").OrderBy(k => k.järjestysnumero))
                ddlKenraali.Items.Add(new KuvaComboBox.KuvaListItem(ddlKenraali, k.nimi, k.yksikkötunniste));

            ddlPikanäppäin.Items.Add("");
            // The main window matches only two-character key names, F1 to F9.
            for (int i = 1; i <= 9; i++)
                ddlPikanäppäin.Items.Add("F" + i.ToString());
            ddlPikanäppäin.SelectedIndex = 0;

            // Taitokentät rakennetaan taitopuun järjestyksessä neljä riviä kohden.
            lblTaidot.Text = Varasto.Käännökset["UI.SkillTree"];
            for (int i = 0; i < taitopuu.Length; i++)
            {
                Panel rivi = new Panel();
                rivi.Margin = new Padding(0);
                rivi.Size = new Size(165, 24);

                NumericUpDown num = new NumericUpDown();
                num.Location = new Point(0, 2);
                num.Size = new Size(35, 20);
                num.Maximum = i < 4 ? 1 : 3;
                num.Tag = taitopuu[i];

                Label lbl = new Label();
                lbl.AutoEllipsis = true;
                lbl.Location = new Point(37, 2);
                lbl.Size = new Size(126, 20);
                lbl.TextAlign = ContentAlignment.MiddleLeft;
                lbl.Text = Varasto.Taidot[taitopuu[i]].nimi;
                vihjeteksti.SetToolTip(lbl, Varasto.Taidot[taitopuu[i]].NimiKuvauksella(-1, true));

                rivi.Controls.Add(num);
                rivi.Controls.Add(lbl);
                lstTaidot.Controls.Add(rivi);
                taitokentät.Add(num);
            }

            // Uusi kenraali on oletuksena päähyökkääjä.
            chkHyökkääjä.Checked = true;
        }

        /// <summary>
        /// Loads the general into the fields. With kopioi the fields are only a template: the save
        /// then takes the new-general path and gets a new tunniste.
        /// </summary>
        public void AsetaMuokattava(Pelaajakenraali pk, bool kopioi)
        {
            muokattava = kopioi ? null : pk;

            // The type is chosen before the name, so its change handler does not replace the name.
            ddlKenraali.Valitse(pk.yksikkötunniste);
            edtNimi.Text = pk.nimi;
            numLkm.Value = pk.lkm;
            edtLyhenne.Text = pk.lyhenne;
            ddlPikanäppäin.SelectedItem = pk.pikanäppäin;
            if (ddlPikanäppäin.SelectedIndex == -1) ddlPikanäppäin.SelectedIndex = 0;
            numPistekerroin.Value = pk.pistekerroin;
            värimerkki = pk.värimerkki;
            pnlVärimerkki.BackColor = värimerkki;
            chkHyökkääjä.Checked = pk.onHyökkääjä;
            chkPehmittäjä.Checked = pk.onPehmittäjä;

            // Skills are stored as the id plus a level digit, e.g. "Skill_IncreaseXP2".
            foreach (NumericUpDown num in taitokentät)
            {
                num.Value = 0;
                for (int taso = 1; taso <= num.Maximum; taso++)
                    if (pk.taidot != null && pk.taidot.Contains(num.Tag.ToString() + taso.ToString()))
                        num.Value = taso;
            }
        }

        private void ddlKenraali_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name follows the chosen type until the user writes a name of his own.
            if (edtNimi.Text == "" || edtNimi.Text == oletusnimi)
                edtNimi.Text = Varasto.Kenraalit[ddlKenraali.Valittu].nimi;
            oletusnimi = Varasto.Kenraalit[ddlKenraali.Valittu].nimi;
        }

        private void pnlVärimerkki_Click(object sender, EventArgs e)
        {
            if (Asetustiedosto.asetukset.värivalinnatKenraalit != null) värivalinta.CustomColors = Asetustiedosto.asetukset.värivalinnatKenraalit;
            if (värimerkki != Color.Transparent) värivalinta.Color = värimerkki;
            if (värivalinta.ShowDialog() == DialogResult.OK)
            {
                värimerkki = värivalinta.Color;
                pnlVärimerkki.BackColor = värimerkki;
            }
            Asetustiedosto.asetukset.värivalinnatKenraalit = värivalinta.CustomColors;
        }

        private void btnVäriTyhjennä_Click(object sender, EventArgs e)
        {
            // Transparent means no colour tag.
            värimerkki = Color.Transparent;
            pnlVärimerkki.BackColor = värimerkki;
        }

        private void btnTaidotTyhjennä_Click(object sender, EventArgs e)
        {
            foreach (NumericUpDown num in taitokentät)
                num.Value = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edtNimi.Text.Trim() == "")
            {
                MessageBox.Show(Käännökset.Käännös("errorEnterName"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The dialog closes only on the OK set at the end of this handler (under Mono a
                // button's own DialogResult closes it before the handler runs).
                DialogResult = DialogResult.None;
                return;
            }
            if (ddlKenraali.Valittu == "")
            {
                MessageBox.Show(Käännökset.Käännös("errorSelectType"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
                return;
            }

            // Onko uusi vai vanha?
            Pelaajakenraali pk = muokattava;
            if (pk == null)
            {
                pk = new Pelaajakenraali();
                pk.tunniste = "GEN-" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            }

            pk.nimi = edtNimi.Text.Trim();
            pk.yksikkötunniste = ddlKenraali.Valittu;
            pk.lkm = numLkm.Value.ToInt();
            pk.lyhenne = edtLyhenne.Text.Trim();
            pk.pikanäppäin = ddlPikanäppäin.SelectedItem.ToString();
            pk.pistekerroin = numPistekerroin.Value;
            pk.värimerkki = värimerkki;
            pk.onHyökkääjä = chkHyökkääjä.Checked;
            pk.onPehmittäjä = chkPehmittäjä.Checked;

            // The cached unit control and capacity belong to the old type and skills, so both are
            // dropped before the skills are set again.
            pk.Tyhjennä_ucVälimuisti();
            pk.kapasiteetti = 0;
            pk.TyhjennäTaidot();
            foreach (NumericUpDown num in taitokentät)
                if (num.Value > 0)
                    pk.LisääTaito(num.Tag.ToString() + num.Value.ToInt().ToString());

            // Tallennetaan muistissa oleva lista (myös listan riveillä muutetut määrät), korvataan kenraali ja haetaan pelilogiikan käyttöön
            List<Pelaajakenraali> listaKenraalit = Varasto.Pelaajakenraalikokoelma.Values.ToList();
            listaKenraalit.RemoveAll(k => k.tunniste == pk.tunniste);
            listaKenraalit.Add(pk);
            Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku(false) + "\\asetukset\\kenraalit.json", listaKenraalit, null);
            Varasto.HaePelaajakenraalit();
            DialogResult = DialogResult.OK;
        }

        private void frmKenraali_Shown(object sender, EventArgs e)
        {
            edtNimi.Focus();
        }
    }
}
