/*
 * Redraws one camp icon and its label on the simulated map for the overview display. The colour
 * and text come from whichever overview radio button is checked. The icon's Tag supplies the
 * Karttaleiri, while the same index i picks the map camp, the label and the statistics entry in
 * leiritilastot, so these lists must stay aligned by position. Name modes read the active guide's
 * marking for the camp; statistic modes scale one value within a stored min/max range into a
 * colour. The selected camp is painted lime last, and the tooltip ends up equal to the label text.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;


namespace WELVIZO
{
    public partial class frmSimulaattori
    {
        /// <summary>
        /// Statistic modes depend on leiritilastot and the matching leiritilastotMinMax range being
        /// filled. When the checked mode's range is empty, no branch matches, so the icon keeps its
        /// base colour and the label stays empty.
        /// </summary>
        private void PäivitäYleiskatsausleiri(int i)
        {
            // The camp object travels in the icon's Tag. Its apunimi decides visibility and its
            // tunniste keys the guide markings.
            Karttaleiri leiri = simKarttaKuvakkeet[i].Tag as Karttaleiri;

            // Label and icon both follow the player filter on apunimi, and the rest of the method
            // still runs for hidden camps.
            simKarttaLeiritekstit[i].Visible = OnValittuPelaajatunniste(leiri.apunimi);
            simKarttaKuvakkeet[i].Visible = OnValittuPelaajatunniste(leiri.apunimi);
            // The tooltip is cleared first and set again from the final label text at the end, so
            // no tooltip from an earlier mode is left behind.
            vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], "");

            simKarttaLeiritekstit[i].Text = "";            
            // Base colour: boss camps and ordinary camps use separate configured colours, and the
            // branches below may overwrite it.
            simKarttaKuvakkeet[i].BackColor = aktiivinenKartta.leirit[i].tyyppi == Karttaleiri.Tyyppi.Pomo ? Asetustiedosto.asetukset.väriLeiripomo : Asetustiedosto.asetukset.väriLeiri;
            
            if (rbYleiskatsausLeirinimi.Checked || rbYleiskatsausGennimi.Checked || rbYleiskatsausMolemmatNimet.Checked)
            {
                // Only Blokkaa, Ohita, HyökkääKetjussa and Vaihtoehtoinen change the colour; any
                // other marking type keeps the base colour. The indexer needs an entry in
                // leirimerkinnät for every camp tunniste.
                Leirimerkintä liikeohje = aktiivinenOhje.leirimerkinnät[leiri.tunniste];

                if (liikeohje.tyyppi == Leirimerkintä.Tyyppi.Blokkaa) simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriblock;
                else if (liikeohje.tyyppi == Leirimerkintä.Tyyppi.Ohita) simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriohita;
                else if (liikeohje.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa) simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriKetju;
                else if (liikeohje.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen) simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen;

                simKarttaLeiritekstit[i].Text = "";
                // With both names on, a marking labelled "A" whose waves start with general X and
                // whose main attack uses Y yields "A. X..Y". Without waves it yields "A. Y".
                string teksti = "";
                if (rbYleiskatsausLeirinimi.Checked || rbYleiskatsausMolemmatNimet.Checked)
                {
                    if (aktiivinenOhje.leirimerkinnät[leiri.tunniste].tunniste != null) teksti = aktiivinenOhje.leirimerkinnät[leiri.tunniste].tunniste;
                }
                if (rbYleiskatsausGennimi.Checked || rbYleiskatsausMolemmatNimet.Checked)
                {
                    if (aktiivinenOhje.leirimerkinnät[leiri.tunniste].päähyökkäys != null)
                    {
                        if (aktiivinenOhje.leirimerkinnät[leiri.tunniste].hyökkäysaallot.Count > 0)
                        {
                            teksti += ". " + Varasto.Pelaajakenraalit[aktiivinenOhje.leirimerkinnät[leiri.tunniste].hyökkäysaallot[0].kenraali].NimiLyhenteellä + ".." + Varasto.Pelaajakenraalit[aktiivinenOhje.leirimerkinnät[leiri.tunniste].päähyökkäys.kenraali].NimiLyhenteellä;
                        }
                        else
                        {
                            teksti += ". " + Varasto.Pelaajakenraalit[aktiivinenOhje.leirimerkinnät[leiri.tunniste].päähyökkäys.kenraali].NimiLyhenteellä;
                        }
                    }                    
                }
                // Trim strips leading and trailing spaces, dots and commas. With only generals
                // shown, ". X..Y" becomes "X..Y" while the inner dots stay.
                simKarttaLeiritekstit[i].Text = teksti.Trim(" .,".ToCharArray());
            }
            else if (rbYleiskatsausEfficiency.Checked && !leiritilastotMinMaxEff.OnTyhjä())
            {
                // Faded green (alpha 100) stays when the camp has no leiritilastot entry or the
                // checked field is below zero.
                simKarttaKuvakkeet[i].BackColor = Color.FromArgb(100, System.Drawing.Color.Green);
                if (leiritilastot.ContainsKey(i) && leiritilastot[i].Pisteet > -1)
                {
                    // Efficiency maps min..max onto 0..100 before a scale colour is picked. A
                    // value of exactly 0 is shown instead as solid green with "-".
                    int arvo = Apukomennot.ArvonSkaalaus(leiritilastotMinMaxEff.min, leiritilastotMinMaxEff.max, 0, 100, leiritilastot[i].Eff);
                    simKarttaKuvakkeet[i].BackColor = Apukomennot.HaeSkaalaväri(arvo, false);
                    simKarttaLeiritekstit[i].Text = leiritilastot[i].Eff.ToString();
                    if (leiritilastot[i].Eff == 0)
                    {
                        simKarttaKuvakkeet[i].BackColor = Color.Green;
                        simKarttaLeiritekstit[i].Text = "-";
                    }
                }
            }
            else if (rbYleiskatsausBarracks.Checked && !leiritilastotMinMaxEff.OnTyhjä())
            {
                simKarttaKuvakkeet[i].BackColor = Color.FromArgb(100, System.Drawing.Color.Green);
                if (leiritilastot.ContainsKey(i) && leiritilastot[i].Barracks > -1)
                {
                    // Here the range is passed as max, min, the reverse of the efficiency and XP
                    // branches, so the colour scale runs the opposite way along the value.
                    int arvo = Apukomennot.ArvonSkaalaus(leiritilastotMinMaxBarracks.max, leiritilastotMinMaxBarracks.min, 0, 100, leiritilastot[i].Barracks);
                    simKarttaKuvakkeet[i].BackColor = Apukomennot.HaeSkaalaväri(arvo, false);
                    // Barracks values are seconds, formatted through MuotoileBarracksAika together
                    // with the camp's Barrackstapa.
                    simKarttaLeiritekstit[i].Text = Apukomennot.MuotoileBarracksAika(leiritilastot[i].Barrackstapa, TimeSpan.FromSeconds(leiritilastot[i].Barracks), true);
                    if (leiritilastot[i].Barracks == 0)
                    {
                        simKarttaKuvakkeet[i].BackColor = Color.Green;
                        simKarttaLeiritekstit[i].Text = "-";
                    }
                }
            }
            else if (rbYleiskatsausBarracksWave.Checked && !leiritilastotMinMaxBarracksWave.OnTyhjä())
            {
                simKarttaKuvakkeet[i].BackColor = Color.FromArgb(100, System.Drawing.Color.Green);
                if (leiritilastot.ContainsKey(i) && leiritilastot[i].BarracksWave > -1)
                {
                    // Uses the same reversed scaling as barracks, but with the per-wave value, its
                    // own range and BarracksWavetapa.
                    int arvo = Apukomennot.ArvonSkaalaus(leiritilastotMinMaxBarracksWave.max, leiritilastotMinMaxBarracksWave.min, 0, 100, leiritilastot[i].BarracksWave);
                    simKarttaKuvakkeet[i].BackColor = Apukomennot.HaeSkaalaväri(arvo, false);
                    simKarttaLeiritekstit[i].Text = Apukomennot.MuotoileBarracksAika(leiritilastot[i].BarracksWavetapa, TimeSpan.FromSeconds(leiritilastot[i].BarracksWave), true);
                    if (leiritilastot[i].BarracksWave == 0)
                    {
                        simKarttaKuvakkeet[i].BackColor = Color.Green;
                        simKarttaLeiritekstit[i].Text = "-";
                    }
                }
            }
            else if (rbYleiskatsausXP.Checked && !leiritilastotMinMaxXP.OnTyhjä())
            {
                simKarttaKuvakkeet[i].BackColor = Color.FromArgb(100, System.Drawing.Color.Green);
                // XP must be strictly positive, so zero XP keeps the faded colour rather than the
                // solid-green "-" used by the other modes.
                if (leiritilastot.ContainsKey(i) && leiritilastot[i].XP > 0)
                {
                    int arvo = Apukomennot.ArvonSkaalaus(leiritilastotMinMaxXP.min, leiritilastotMinMaxXP.max, 0, 100, leiritilastot[i].XP);
                    simKarttaKuvakkeet[i].BackColor = Apukomennot.HaeSkaalaväri(arvo, false);
                    // Shown in thousands with one decimal: 12345 gives 12.345, rounded to 12.3 and
                    // displayed as "12.3k". The decimal separator follows the current culture.
                    simKarttaLeiritekstit[i].Text = Math.Round(leiritilastot[i].XP / 1000f, 1).ToString() + "k";
                }
            }
            else if (rbYleiskatsausValue.Checked && !leiritilastotMinMaxPisteet.OnTyhjä())
            {
                simKarttaKuvakkeet[i].BackColor = Color.FromArgb(100, System.Drawing.Color.Green);
                if (leiritilastot.ContainsKey(i) && leiritilastot[i].Pisteet > -1)
                {
                    // Score also uses reversed max, min scaling; the wave variant below does the
                    // same with PisteetWave.
                    int arvo = Apukomennot.ArvonSkaalaus(leiritilastotMinMaxPisteet.max, leiritilastotMinMaxPisteet.min, 0, 100, leiritilastot[i].Pisteet);
                    simKarttaKuvakkeet[i].BackColor = Apukomennot.HaeSkaalaväri(arvo, false);
                    simKarttaLeiritekstit[i].Text = leiritilastot[i].Pisteet.ToString();
                    if (leiritilastot[i].Pisteet == 0)
                    {
                        simKarttaKuvakkeet[i].BackColor = Color.Green;
                        simKarttaLeiritekstit[i].Text = "-";
                    }
                }
            }
            else if (rbYleiskatsausValueWave.Checked && !leiritilastotMinMaxPisteetWave.OnTyhjä())
            {
                simKarttaKuvakkeet[i].BackColor = Color.FromArgb(100, System.Drawing.Color.Green);
                if (leiritilastot.ContainsKey(i) && leiritilastot[i].PisteetWave > -1)
                {
                    int arvo = Apukomennot.ArvonSkaalaus(leiritilastotMinMaxPisteetWave.max, leiritilastotMinMaxPisteetWave.min, 0, 100, leiritilastot[i].PisteetWave);
                    simKarttaKuvakkeet[i].BackColor = Apukomennot.HaeSkaalaväri(arvo, false);
                    simKarttaLeiritekstit[i].Text = leiritilastot[i].PisteetWave.ToString();
                    if (leiritilastot[i].PisteetWave == 0)
                    {
                        simKarttaKuvakkeet[i].BackColor = Color.Green;
                        simKarttaLeiritekstit[i].Text = "-";
                    }
                }
            }

            // The selected camp overrides every colour chosen above.
            if (yleiskatsausLeirinIndex == i)
            {
                simKarttaKuvakkeet[i].BackColor = System.Drawing.Color.Lime;
            }

            // The tooltip mirrors the final label, so it is empty in modes that wrote no text.
            vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], simKarttaLeiritekstit[i].Text);
        }
    }
}
