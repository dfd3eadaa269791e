/*
 * Dialog for choosing one unit type and a count. The last choice confirmed with OK is kept in
 * static fields, so the next dialog opens with it.
 */
using System;
using System.Windows.Forms;

namespace WELVIZO {
    public partial class frmAaltosimJoukko : Form {
        private static string joukko = "";
        private static decimal määrä = 1;
        /// <summary>
        /// -1 means no change seen yet; Minimum is 1, so it can't be a real value.
        /// </summary>
        private decimal edellinenMäärä = -1;


        public frmAaltosimJoukko() {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
        }


        private void frmAaltosimJoukko_Load(object sender, EventArgs e) {
            // Alasvetovalikko

            // Pohjalle perusyksiköt koulutuskenttäasteella
            ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt["Recruit"].nimi, "Recruit", ""));
            ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt["Bowman"].nimi, "Bowman", ""));
            ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt["Cavalry"].nimi, "Cavalry", ""));

            // Eliittidivisioonan avattua hevosmiehet
            if(frmSimulaattori.instanssi.aktiivinenKartta.elite) {
                ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt["Knight"].nimi, "Knight", ""));
            }

            // Alemmat perusjoukot
            foreach(string joukko in Varasto.Perusjoukot) {
                ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt[joukko].nimi, joukko, ""));
            }

            // Eliittidivisioonan avattua eliittijoukot
            if(frmSimulaattori.instanssi.aktiivinenKartta.elite) {
                foreach(string joukko in Varasto.Elitejoukot) {
                    ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt[joukko].nimi, joukko, ""));
                }
            }

            // Selecting the first item first means Recruit is shown when nothing is remembered.
            ddlYksikkö.SelectedIndex = 0;

            if(joukko != "") {
                ddlYksikkö.Valitse(joukko, false, false);
            }

            // Asetetaan määrä
            numMäärä.Value = määrä;
        }


        private void numMäärä_ValueChanged(object sender, EventArgs e) {
            // Sets the base for the first change.
            if(edellinenMäärä == -1) {
                edellinenMäärä = numMäärä.Value;
            }
            // An arrow step of 5 above 5 snaps to a multiple of 5: 7 up gives 12, 12/5 = 2.4
            // rounds to 2, so 10.
            if(numMäärä.Value > 5 && Math.Abs(numMäärä.Value - edellinenMäärä) == 5) {
                numMäärä.Value = (int)Math.Round(numMäärä.Value.ToInt() / 5d) * 5;
            }
            edellinenMäärä = numMäärä.Value;
        }


        private void imgMax_Click(object sender, EventArgs e) {
            numMäärä.Value = numMäärä.Maximum;
        }


        private void imgMin_Click(object sender, EventArgs e) {
            numMäärä.Value = numMäärä.Minimum;
        }


        private void btnOK_Click(object sender, EventArgs e) {
            // Written only on OK, so Cancel keeps the earlier choice.
            joukko = ddlYksikkö.Valittu;
            määrä = numMäärä.Value;
        }
    }
}
