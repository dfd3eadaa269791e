/*
 * Shows the active guide's notes and its required generals and troops for editing in a dialog. The
 * constructor builds one row per general, basic troop and elite troop, seeded from the guide's
 * dictionaries. OK writes every row back into the guide. The suggest button scans the guide's camp
 * markings and only ever raises row amounts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmKarttainfo : Form
    {
        public frmKarttainfo()
        {
            // Builds one row for a general object or a troop id string and appends it to the given
            // table. Rows without a saved requirement keep the amount the row control starts with.
            void LisääYksikkö(TableLayoutPanel lst, object tunniste)
            {
                ucYksikkö yksikkö = null;
                if (tunniste is Pelaajakenraali)
                {
                    yksikkö = new ucYksikkö(tunniste as Pelaajakenraali);
                }
                else
                {
                    yksikkö = new ucYksikkö(tunniste as string, false, false);
                }
                // The count is read before the row is added, so it is the new row's index: index 0
                // gets white, index 1 gets the form's colour, and so on, giving alternating
                // stripes.
                yksikkö.BackColor = lst.Controls.Count % 2 == 0 ? Color.White : this.BackColor;
                yksikkö.Dock = DockStyle.Top;
                if (tunniste is string)
                {
                    // Only troop rows get this 50000 limit; general rows get no limit from this
                    // code.
                    yksikkö.AsetaMaxMäärä(50000);
                }
                lst.Controls.Add(yksikkö);
                // Saved requirements are looked up by the object's ToString() text, while
                // btnOK_Click writes them under the row's tunniste, so the two must match for
                // values to round-trip.
                if (tunniste is Pelaajakenraali && frmSimulaattori.instanssi.aktiivinenOhje.vaaditutKenraalit.ContainsKey(tunniste.ToString()))
                {
                    yksikkö.Määrä = frmSimulaattori.instanssi.aktiivinenOhje.vaaditutKenraalit[tunniste.ToString()];
                }
                if (tunniste is string && frmSimulaattori.instanssi.aktiivinenOhje.vaaditutJoukot.ContainsKey(tunniste.ToString()))
                {
                    yksikkö.Määrä = frmSimulaattori.instanssi.aktiivinenOhje.vaaditutJoukot[tunniste.ToString()];
                }
            }

            // Must run first: the three tables filled below are created here.
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            edtLisätiedot.Text = frmSimulaattori.instanssi.aktiivinenOhje.lisätiedot;
            foreach (Pelaajakenraali kenraali in Varasto.Pelaajakenraalikokoelma.Values)
            {
                LisääYksikkö(lstKenraalit, kenraali);
            }
            // Rows appear in the same order as the source arrays.
            for (int i = 0; i < Varasto.Perusjoukot.Length; i++)
            {
                LisääYksikkö(lstPerus, Varasto.Perusjoukot[i]);
            }
            for (int i = 0; i < Varasto.Elitejoukot.Length; i++)
            {
                LisääYksikkö(lstElite, Varasto.Elitejoukot[i]);
            }
        }

        /// <summary>
        /// Every row is written, including rows still at their starting amount, so after OK both
        /// dictionaries hold a key for every listed unit. Basic and elite rows share
        /// vaaditutJoukot; if an id appears in both lists, the elite value wins because it is
        /// written last.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            frmSimulaattori.instanssi.aktiivinenOhje.lisätiedot = edtLisätiedot.Text;
            foreach (ucYksikkö kenraali in lstKenraalit.Controls)
            {
                frmSimulaattori.instanssi.aktiivinenOhje.vaaditutKenraalit[kenraali.tunniste] = kenraali.Määrä;
            }
            foreach (ucYksikkö yksikkö in lstPerus.Controls)
            {
                frmSimulaattori.instanssi.aktiivinenOhje.vaaditutJoukot[yksikkö.tunniste] = yksikkö.Määrä;
            }
            foreach (ucYksikkö yksikkö in lstElite.Controls)
            {
                frmSimulaattori.instanssi.aktiivinenOhje.vaaditutJoukot[yksikkö.tunniste] = yksikkö.Määrä;
            }
        }

        /// <summary>
        /// Scans every camp marking in the active guide, skipping markings with no id, markings of
        /// type Ohita, and camps that are missing from the active map or whose apunimi is not a
        /// selected player id. Then it fills three tables: the generals used, the largest
        /// main-attack troop count per unit, and summed losses.
        /// </summary>
        private void btnEhdotaJoukkoja_Click(object sender, EventArgs e)
        {
            Ohje ohje = frmSimulaattori.instanssi.aktiivinenOhje;
            Dictionary<string, int> kenraalit = new Dictionary<string, int>();
            Dictionary<string, int> joukot = new Dictionary<string, int>();
            Dictionary<string, MinMax> menetykset = new Dictionary<string, MinMax>();
            foreach (KeyValuePair<int, Leirimerkintä> merkintä in ohje.leirimerkinnät)
            {
                Leirimerkintä leirimerkintä = merkintä.Value;
                if (leirimerkintä.tunniste == null || leirimerkintä.tunniste == "" || leirimerkintä.tyyppi == Leirimerkintä.Tyyppi.Ohita)
                {
                    continue;
                }
                Karttaleiri leiri = frmSimulaattori.instanssi.aktiivinenKartta.leirit.Find(l => l.tunniste == merkintä.Key);
                if (leiri == null || !frmSimulaattori.instanssi.OnValittuPelaajatunniste(leiri.apunimi))
                {
                    continue;
                }
                foreach (Hyökkäysaalto aalto in leirimerkintä.hyökkäysaallot)
                {
                    // Used as a set: the value 1 only marks that the general is used.
                    kenraalit[aalto.kenraali] = 1;
                    int määrä = aalto.määrä;
                    if (frmSimulaattori.instanssi.chkSummaryAid.Checked)
                    {
                        // With the aid checkbox ticked, the raw wave amount is replaced by the
                        // recomputed loss.
                        määrä = Apukomennot.LaskeMenetyksetEnsiavulla(Varasto.Pelaajakenraalit[aalto.kenraali], aalto.määrä);
                    }
                    // Zero or negative amounts add nothing.
                    if (määrä > 0)
                    {
                        if (!menetykset.ContainsKey(aalto.yksikkö))
                        {
                            menetykset[aalto.yksikkö] = new MinMax(määrä, määrä);
                        }
                        else
                        {
                            menetykset[aalto.yksikkö].LisääLukuihin(määrä, määrä);
                        }
                    }
                }
                if (leirimerkintä.päähyökkäys != null && Varasto.Pelaajakenraalit.ContainsKey(leirimerkintä.päähyökkäys.kenraali))
                {
                    kenraalit[leirimerkintä.päähyökkäys.kenraali] = 1;
                    foreach (KeyValuePair<string, int> joukko in leirimerkintä.päähyökkäys.joukot)
                    {
                        // Keeps the largest requirement across camps rather than a sum: 100 in one
                        // camp and 150 in another gives 150.
                        if (!joukot.ContainsKey(joukko.Key) || joukot[joukko.Key] < joukko.Value)
                        {
                            joukot[joukko.Key] = joukko.Value;
                        }
                    }
                    // The main attack's own min and max losses are merged into the same table as
                    // the wave losses.
                    Dictionary<string, MinMax> päämenetykset = leirimerkintä.päähyökkäys.menetykset;
                    if (frmSimulaattori.instanssi.chkSummaryAid.Checked)
                    {
                        päämenetykset = Apukomennot.LaskeMenetyksetEnsiavulla(Varasto.Pelaajakenraalit[leirimerkintä.päähyökkäys.kenraali], leirimerkintä.päähyökkäys.menetykset, 0d);
                    }
                    foreach (KeyValuePair<string, MinMax> menetys in päämenetykset)
                    {
                        if (!menetykset.ContainsKey(menetys.Key))
                        {
                            menetykset[menetys.Key] = new MinMax(menetys.Value.min, menetys.Value.max);
                        }
                        else
                        {
                            menetykset[menetys.Key].LisääLukuihin(menetys.Value.min, menetys.Value.max);
                        }
                    }
                }
            }
            // Suggestions never lower an amount: a used general is set to 1, and unused generals
            // are left as they are.
            foreach (ucYksikkö kenraali in lstKenraalit.Controls)
            {
                if (kenraalit.ContainsKey(kenraali.tunniste))
                {
                    kenraali.Määrä = 1;
                }
            }
            foreach (ucYksikkö yksikkö in lstPerus.Controls)
            {
                // The troop and loss values are checked one after the other, not added together. A
                // row at 200 with a troop need of 150 and a loss maximum of 300 ends at 300.
                if (joukot.ContainsKey(yksikkö.tunniste) && yksikkö.Määrä < joukot[yksikkö.tunniste])
                {
                    yksikkö.Määrä = joukot[yksikkö.tunniste];
                }
                if (menetykset.ContainsKey(yksikkö.tunniste) && yksikkö.Määrä < menetykset[yksikkö.tunniste].max)
                {
                    yksikkö.Määrä = menetykset[yksikkö.tunniste].max;
                }
            }
            foreach (ucYksikkö yksikkö in lstElite.Controls)
            {
                if (joukot.ContainsKey(yksikkö.tunniste) && yksikkö.Määrä < joukot[yksikkö.tunniste])
                {
                    yksikkö.Määrä = joukot[yksikkö.tunniste];
                }
                if (menetykset.ContainsKey(yksikkö.tunniste) && yksikkö.Määrä < menetykset[yksikkö.tunniste].max)
                {
                    yksikkö.Määrä = menetykset[yksikkö.tunniste].max;
                }
            }
        }
    }
}
