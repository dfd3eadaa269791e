/*
 * Runs a combination search that assigns each camp on the simulated map the fewest single-unit
 * attacks that always win against it, and refreshes the camp icons of that map for several display
 * modes. SimuloiComboSimAsync builds every ordered combination of the selected generals and then
 * works through phases: phase k tries only combinations of k entries on camps not yet won. Each
 * attempt goes to an awaited frmEtsiParasHyökkääjä run. The first combination that always wins is
 * stored in aktiivinenOhje.comboHyökkäykset, and optionally in the camp markings. The four refresh
 * methods each take an icon index i that selects the same camp in simKarttaKuvakkeet and
 * simKarttaLeiritekstit, and all of them read aktiivinenOhje. The karttaSimKeskeytä flag is polled
 * throughout the run to stop it early.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WELVIZO {
    
    public partial class frmSimulaattori : Form {

        /// <summary>
        /// Runs on the UI thread and keeps the window responsive through awaits and
        /// Application.DoEvents. The steps run in this order: confirm, lock the UI, count the
        /// camps, build the combinations, simulate phase by phase, then save and restore the UI.
        /// </summary>
        public async Task SimuloiComboSimAsync() {
            // A map with MCC debuffs or ritual buffs needs confirmation. Any answer other than Yes
            // returns before any UI state or result has been touched.
            if (aktiivinenKartta.MCCDebuffit || aktiivinenKartta.RitualBuffit) {
                if (MessageBox.Show(Käännökset.Käännös("warning.MCCDebuffMix"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {
                    return;
                }
            }
            if (chkComboAsetaHyökkäykset.Checked && leiriValittu) {
                imgLeiri_Click(imgKarttamerkki, null); // Deselect so that its easier on the eyes
            }
            // karttaSimKeskeytä is checked in every loop below, so clearing it here keeps an
            // earlier cancel from ending this run at once.
            karttaSimKeskeytä = false;
            karttaSimfrm = null;
            // The top bar and tabs stay disabled while DoEvents pumps messages, so settings cannot
            // change mid-run; only the cancel button is brought forward.
            pnlYläpalkki.Enabled = false;
            tabit.Enabled = false;
            btnKeskeytäSimulaatio.Visible = true;
            btnKeskeytäSimulaatio.BringToFront();
            pbSimkartta.Visible = false;
            lblSimaika.Text = Käännökset.Käännös("simresults.Preparing");
            lblSimaika.Visible = true;
            // The start time and both info strings are reset before timerSim starts; the same
            // strings are cleared again at the end.
            karttasimAloitus = DateTime.Now;
            simaikalisätieto = "";
            simaikalisätietoOhitus = "";
            timerSim.Enabled = true;

            // Old combo results are dropped first, so each icon refresh below shows only the base
            // colour. PäivitäComboSimleiri sets Visible before the count reads it, so leireja
            // counts the visible camps that are not marked Ohita.
            aktiivinenOhje.comboHyökkäykset.Clear();
            int leireja = 0;
            for (int i = 0; i < simKarttaKuvakkeet.Length; i++) {
                PäivitäComboSimleiri(i);
                if (simKarttaKuvakkeet[i].Visible && aktiivinenOhje.leirimerkinnät[(simKarttaKuvakkeet[i].Tag as Karttaleiri).tunniste].tyyppi != Leirimerkintä.Tyyppi.Ohita) {
                    leireja++;
                }
            }
            pbSimkartta.Value = 0;
            // The bar maximum is camps times attacks, for example 5 camps and 3 attacks give 15. A
            // step is taken only for a camp still unwon in a phase, so the bar can stop short when
            // camps fall in earlier phases.
            pbSimkartta.Maximum = leireja * numComboHyökkäyksiä.Value.ToInt();
            pbSimkartta.Visible = true;
            OhjelmanEtenemispalkki.AsetaTila(OhjelmanEtenemispalkki.TaskbarStates.Indeterminate);
            OhjelmanEtenemispalkki.AsetaVaihe(1, pbSimkartta.Maximum);
            Application.DoEvents();

            // Valmistele comboYksiköiden määrät listaan
            List<string> kenraalityypit = new List<string>();
            List<string> yksikot = new List<string>();
            // Each visible general control adds Määrä entries named "tunniste:k", with k counting
            // from 0. A general with InstantRecovery1 or GhostGeneral also gets a "tunniste:kB"
            // entry, so the same unit can appear twice in one combination. Example: quantity 2
            // with the skill gives X:0, X:0B, X:1, X:1B. kenraalityypit keeps each identifier
            // once.
            foreach (ucYksikkö a in lstComboKenraalit.Controls) {
                if (a.Visible) {
                    for (int k = 0; k < a.Määrä; k++) {
                        if (!kenraalityypit.Contains(a.tunniste)) {
                            kenraalityypit.Add(a.tunniste);
                        }
                        yksikot.Add($"{a.tunniste}:{k}");
                        if (Varasto.Pelaajakenraalit[a.tunniste].OnTaito(Taidotyyppi.Skill_InstantRecovery1.ToString()) || Varasto.Pelaajakenraalit[a.tunniste].OnTaito(Taidotyyppi.Trait_GhostGeneral.ToString())) {
                            yksikot.Add($"{a.tunniste}:{k}B");
                        }
                    }
                }
            }
            // "-" at index 0 marks an empty slot, which lets a combination come out shorter than
            // the attack count.
            yksikot.Insert(0, "-");

            // Valmistele sanakirja jossa HyökkäysNro-> Kaikki yksiköt (+ "-")
            // Käy läpi kaikki mahdolliset yhdistelmät näistä yksiköistä.
            Dictionary<string, string[]> choicesDict = new Dictionary<string, string[]>();
            // There is one slot per attack, and each slot offers every entry plus "-".
            // Apukomennot.HaePermutaatiot receives these slot arrays, and each sequence it yields
            // is treated below as one pick per slot. With 4 entries and 3 attacks there are 5^3 =
            // 125 such picks.
            for (int i = 1; i <= numComboHyökkäyksiä.Value.ToInt(); i++) {
                choicesDict[$"Hyökkäys{i}"] = yksikot.ToArray();
            }
            // Poista takaisin "-", sitä ei saa käyttää toistuvaan hyökkäykseen, muita yksiköitä taas saa
            yksikot.Remove("-");
            IEnumerable<IEnumerable<string>> variations = Apukomennot.HaePermutaatiot(choicesDict.Values);
            List<string[]> kelvollisetVariaatiot = new List<string[]>();
            List<string> käytetytKenraalit = new List<string>();
            // For each pick, the "-" slots are removed and the pick is rejected if any entry
            // repeats. Empty picks, and picks equal to one already kept, are skipped too. The
            // comparison uses the comma-joined order, so A:0,B:0 and B:0,A:0 are both kept.
            // Example: (-, A:0, A:0) becomes [A:0, A:0] and is rejected, while (A:0, -, B:0) and
            // (-, A:0, B:0) both become A:0,B:0 and only the first is kept.
            foreach (IEnumerable<string> variation in variations) {
                List<string> variationList = variation.ToList();
                // Poista tyhjät "-" yhdistelmistä
                variationList.RemoveAll(x => x == "-");
                // Jätä kelvoton jos sisältää yksittäisen kenraalin kaksi kertaa
                bool sisältääDuplikaatteja = false;
                käytetytKenraalit.Clear();
                for (int i = 0; i < variationList.Count; i++) {
                    if (käytetytKenraalit.Contains(variationList[i])) {
                        sisältääDuplikaatteja = true;
                    } else
                        käytetytKenraalit.Add(variationList[i]);
                }
                if (!sisältääDuplikaatteja) {
                    var arr = variationList.ToArray();
                    // The duplicate check scans the whole kept list for every pick, so the cost
                    // grows with the square of the number of combinations.
                    if (kelvollisetVariaatiot.Count(x => string.Join(",", x) == string.Join(",", arr)) == 0 && arr.Length > 0)
                        kelvollisetVariaatiot.Add(arr);
                }
            }
            // Lajittele kelvollisetVariaatiot listan pienimmästä alkaen
            kelvollisetVariaatiot = kelvollisetVariaatiot.OrderBy(x => x.Length).ToList();
            // voitetutLeirit carries won camps across all phases. käytetytKenraalit is reused to
            // hold every entry spent as a pre-wave at a won camp.
            List<int> voitetutLeirit = new List<int>();
            käytetytKenraalit.Clear();
            using (WaitCursor wc = new WaitCursor(this)) {
                // Phase k tries only combinations of exactly k entries. Phase 1 therefore tries
                // single generals on every camp, phase 2 tries pairs on the camps left, and so on.
                for (int k = 1; k <= numComboHyökkäyksiä.Value.ToInt(); k++) {
                    // Simuloi päähyökkäys-aallon
                    int leiriNro = 0;
                    // Leirinumeron näyttöä varten.
                    int voittettujaEnnenVaiheenAlkua = voitetutLeirit.Count; 
                    // Camps are visited in icon order, and a cancel stops the scan before the next
                    // camp.
                    for (int i = 0; i < simKarttaKuvakkeet.Length; i++) {
                        Karttaleiri leiri = simKarttaKuvakkeet[i].Tag as Karttaleiri;
                        Leirimerkintä lm = aktiivinenOhje.leirimerkinnät[leiri.tunniste];
                        if (karttaSimKeskeytä)
                            break;

                        // Simuloi leirin, jos ei ole voitettu vielä (eli varmistetaan: jokaista leiriä voittaa järjestyksessä vain kerran)
                        if (simKarttaKuvakkeet[i].Visible && !voitetutLeirit.Contains(leiri.tunniste) && lm.tyyppi != Leirimerkintä.Tyyppi.Ohita) {
                            // leiriNro counts the camps reached in this phase. The denominator
                            // excludes camps won before the phase began, for example 6 camps with
                            // 2 won in phase 1 show "1/4" in phase 2.
                            leiriNro++;
                            simaikalisätietoOhitus = Käännökset.Käännös("attackinfo.Phase") + " " + k + ", " + Käännökset.Käännös("global.Camp") + " " + leiriNro + "/" + (leireja - voittettujaEnnenVaiheenAlkua);
                            // The marker and the general panel move onto the current camp, with
                            // the panel nudged 10 pixels right.
                            imgSimKarttamerkki.Location = simKarttaKuvakkeet[i].Location;
                            imgSimKarttamerkki.Visible = true;
                            pnlSimKenraalipalkki.Visible = true;
                            pnlSimKenraalipalkki.Location = imgSimKarttamerkki.Location;
                            pnlSimKenraalipalkki.Left += 10;
                            Application.DoEvents();

                            // The defender list is rebuilt from this camp's troops for display
                            // while the camp is simulated.
                            Luokkalaajennukset.Clear(lstSimKarttaPuolustajat.Controls, true);
                            // Leiri-puolustajat "tyhjennystä varten"
                            foreach (KeyValuePair<string, int> joukko in leiri.joukot) {
                                ucYksikkö u = new ucYksikkö(joukko.Key, false, false);
                                u.AsetaMaxMäärä(1000); // Yhdellä leiritreenillä voi olla lähes infinite joukkoja
                                u.Määrä = joukko.Value;
                                lstSimKarttaPuolustajat.Controls.Add(u);
                            }
                            bool leiriVoitettu = false;
                            TableLayoutPanel aallot = new TableLayoutPanel();
                            // Every key is seeded from kenraalityypit, and the comment at the
                            // increment relies on this.
                            Dictionary<string, int> leirinKenraalilaskurit = new Dictionary<string, int>();
                            foreach (string kt in kenraalityypit) {
                                leirinKenraalilaskurit[kt] = 0;
                            }
                            pbSimKenraalipalkki.Value = 0;
                            // The maximum counts combinations of every length, but steps are taken
                            // only for length-k combinations that pass the used-entry check, so
                            // this bar is usually left partly filled.
                            pbSimKenraalipalkki.Maximum = kelvollisetVariaatiot.Count;
                            // Combinations are tried in list order, and the break after a win
                            // keeps only the first one that always wins.
                            foreach (string[] hyökkääjät in kelvollisetVariaatiot.Where(x => x.Length == k)) {
                                if (karttaSimKeskeytä)
                                    break;
                                // The last entry is the main attack; every earlier entry becomes a
                                // repeating pre-wave.
                                string kenraali = HaeKenraalitunniste(hyökkääjät.Last());
                                bool käytetytSisältää = false;
                                // A combination is skipped if any of its entries was already spent
                                // as a pre-wave at a won camp. Main-attack entries are never added
                                // to käytetytKenraalit, so the same general can lead attacks at
                                // many camps.
                                for (int indeksi = 0; indeksi < hyökkääjät.Length; indeksi++) {
                                    if (käytetytKenraalit.Contains(hyökkääjät[indeksi])) {
                                        käytetytSisältää = true;
                                        break;
                                    }
                                }
                                if (!käytetytSisältää) {
                                    // HaeKenraalitunniste is assumed to turn an entry into one of the collected
                                    // general types; otherwise this indexer throws.
                                    leirinKenraalilaskurit[kenraali]++;
                                    pbSimKenraalipalkki.Value++;
                                    Application.DoEvents();

                                    // Waves from the previous combination are cleared. For [A:0,
                                    // B:0, C:0] this builds single-unit waves A and B, and C
                                    // becomes the main attack.
                                    Luokkalaajennukset.Clear(aallot.Controls, true);
                                    if (hyökkääjät.Length > 1) {
                                        // Toistuvat hyökkäykset
                                        for (int k2 = 0; k2 < hyökkääjät.Length - 1; k2++) {
                                            ucHyökkäysaalto h2 = new ucHyökkäysaalto(HaeKenraalitunniste(hyökkääjät[k2]), Hyökkäysaalto.Tyyppi.Joukko, true);
                                            h2.AsetaYksikkötyyppi(ddlComboYksikkö.Valittu);
                                            h2.AsetaMäärä(1);
                                            aallot.Controls.Add(h2);
                                        }
                                    }

                                    // Simuloi nykyinen vaihtoehto ja selvitä voittaako se
                                    karttaSimfrm = new frmEtsiParasHyökkääjä(true);
                                    // The simulation form is set up for a simulation-only run in
                                    // which the main attack is this general with one unit of the
                                    // chosen type. muuhyökkäysaaltolista is assigned only when
                                    // pre-waves exist.
                                    karttaSimfrm.yksittäinenkenraali = kenraali;
                                    karttaSimfrm.muuhyökkäys = true;
                                    karttaSimfrm.muuhyökkäysTarkistaMenetykset = true; // Tarkista, että 100% mahdollinen voitto, estee joukkojen tuhonnan
                                    karttaSimfrm.muuhyökkäyskenraali = kenraali;
                                    if (aallot.Controls.Count > 0) {
                                        karttaSimfrm.muuhyökkäysaaltolista = aallot;
                                    }
                                    karttaSimfrm.muuhyökkäysJoukot = new Dictionary<string, int> { { ddlComboYksikkö.Valittu, 1 } };
                                    karttaSimfrm.disabloiUIkontrollit = true;
                                    karttaSimfrm.vainSimulaatio = true;
                                    karttaSimfrm.karttasimuloinKenraalikuva = imgSimKenraali;
                                    karttaSimfrm.karttasimuloinKenraaliVärimerkki = pnlKarttaSimVärimerkki;
                                    karttaSimfrm.karttasimulointitapa = "S";
                                    karttaSimfrm.simulointeja = numSimulointeja.Value.ToInt();
                                    karttaSimfrm.steppejä = numSteps.Value.ToInt();
                                    // The run is awaited, and only its VoittaaAina result decides
                                    // the camp; the form reference is dropped afterwards.
                                    await karttaSimfrm.EtsiParasHyökkääjä(false);
                                    leiriVoitettu = karttaSimfrm.muuhyökkäystulos.VoittaaAina;
                                    karttaSimfrm = null;
                                    // On cancel, any entry for this camp is removed and the
                                    // combination loop exits. The camp loop then stops on its own
                                    // check.
                                    if (karttaSimKeskeytä) {
                                        if (aktiivinenOhje.comboHyökkäykset.ContainsKey(leiri.tunniste)) {
                                            aktiivinenOhje.comboHyökkäykset.Remove(leiri.tunniste);
                                        }
                                        break;
                                    }
                                    // On a guaranteed win, the pre-waves are appended at one unit
                                    // each and their entries are marked as used. The main attack
                                    // is then stored with a fresh timestamp.
                                    if (leiriVoitettu) {
                                        if (!aktiivinenOhje.comboHyökkäykset.ContainsKey(leiri.tunniste))
                                            aktiivinenOhje.comboHyökkäykset[leiri.tunniste] = new Leirihyökkäys();

                                        if (aallot.Controls.Count > 0) {
                                            if (aktiivinenOhje.comboHyökkäykset[leiri.tunniste].hyökkäysaallot == null)
                                                aktiivinenOhje.comboHyökkäykset[leiri.tunniste].hyökkäysaallot = new List<Hyökkäysaalto>();
                                            foreach (ucHyökkäysaalto h in aallot.Controls) {
                                                Hyökkäysaalto ha = new Hyökkäysaalto();
                                                ha.kenraali = h.pelaajakenraali.tunniste;
                                                ha.määrä = 1;
                                                ha.yksikkö = ddlComboYksikkö.Valittu;
                                                aktiivinenOhje.comboHyökkäykset[leiri.tunniste].hyökkäysaallot.Add(ha);
                                            }
                                            for (int k2 = 0; k2 < hyökkääjät.Length - 1; k2++) {
                                                käytetytKenraalit.Add(hyökkääjät[k2]);
                                            }
                                        }

                                        Hyökkäys ymh = new Hyökkäys();
                                        ymh.kenraali = HaeKenraalitunniste(hyökkääjät.Last());
                                        ymh.joukot = new Dictionary<string, int> { { ddlComboYksikkö.Valittu, 1 } };
                                        ymh.PäivitäAikaleima();
                                        aktiivinenOhje.comboHyökkäykset[leiri.tunniste].päähyökkäys = ymh;
                                        if (chkComboAsetaHyökkäykset.Checked) {
                                            if (aallot.Controls.Count > 0) {
                                                // The marking receives the same list instance that
                                                // comboHyökkäykset holds, not a copy.
                                                aktiivinenOhje.leirimerkinnät[leiri.tunniste].hyökkäysaallot = aktiivinenOhje.comboHyökkäykset[leiri.tunniste].hyökkäysaallot;
                                            } else {
                                                aktiivinenOhje.leirimerkinnät[leiri.tunniste].hyökkäysaallot = new List<Hyökkäysaalto>();
                                            }
                                            aktiivinenOhje.leirimerkinnät[leiri.tunniste].päähyökkäys = ymh;
                                        }
                                        // Recording the camp as won keeps it out of every later
                                        // phase, and the break ends the search for this camp.
                                        voitetutLeirit.Add(leiri.tunniste);
                                        break;
                                    }
                                }
                            }
                            // The icon is refreshed to show the stored combination, whether the
                            // camp was won or not.
                            PäivitäComboSimleiri(i);
                            pbSimkartta.PerformStep();
                            OhjelmanEtenemispalkki.AsetaVaihe(pbSimkartta.Value, pbSimkartta.Maximum);
                            Application.DoEvents();
                        }
                    }
                }
            }
            // A cancel leaves some icons unrefreshed, so all of them are redrawn here.
            if (karttaSimKeskeytä) {
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++) {
                    PäivitäComboSimleiri(i);
                }
            }
            // This point is reached both on completion and on cancel, so results gathered up to a
            // cancel are included.
            TallennaOhje();
            OhjelmanEtenemispalkki.AsetaTila(OhjelmanEtenemispalkki.TaskbarStates.Normal);
            OhjelmanEtenemispalkki.AsetaVaihe(0, 0);

            // The UI is restored in roughly the reverse order of the setup at the top.
            timerSim.Enabled = false;
            lblSimaika.Visible = false;
            simaikalisätieto = "";
            simaikalisätietoOhitus = "";
            karttaSimfrm = null;
            pnlYläpalkki.Enabled = true;
            tabit.Enabled = true;
            btnKeskeytäSimulaatio.Visible = false;
            pnlSimKenraalipalkki.Visible = false;
            pbSimkartta.Visible = false;
            imgSimKarttamerkki.Visible = false;
            VilkutaTaskbaria();
            // When results were written into the markings, the main map info and every camp colour
            // are refreshed too.
            if (chkComboAsetaHyökkäykset.Checked) {
                PäivitäKarttainfo("");
                for (int i = 0; i < aktiivinenKartta.leirit.Count; i++) {
                    VäritäLeiri(i);
                }
            }
        }

        /// <summary>
        /// The icon's visibility comes from OnValittuPelaajatunniste on the camp's apunimi. The
        /// base colour is the boss or normal colour, replaced by the marking colour for Ohita. With
        /// a combo result, the label shows the first pre-wave's short name, then "..", then the
        /// main general's short name. The tooltip lists every name, for example "A, B, C".
        /// </summary>
        private void PäivitäComboSimleiri(int i) {
            Karttaleiri kl = (simKarttaKuvakkeet[i].Tag as Karttaleiri);
            Leirimerkintä lm = aktiivinenOhje.leirimerkinnät[kl.tunniste];
            simKarttaLeiritekstit[i].Visible = OnValittuPelaajatunniste(kl.apunimi);
            simKarttaKuvakkeet[i].Visible = OnValittuPelaajatunniste(kl.apunimi);
            vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], "");
            simKarttaLeiritekstit[i].Text = "";
            simKarttaKuvakkeet[i].BackColor = aktiivinenKartta.leirit[i].tyyppi == Karttaleiri.Tyyppi.Pomo ? Asetustiedosto.asetukset.väriLeiripomo : Asetustiedosto.asetukset.väriLeiri;
            if (lm.tyyppi == Leirimerkintä.Tyyppi.Ohita) {
                simKarttaKuvakkeet[i].BackColor = lm.HaeLeiriväri(kl.tunniste);
            }
            if (aktiivinenOhje.comboHyökkäykset.ContainsKey(kl.tunniste)) {
                Leirihyökkäys lh = aktiivinenOhje.comboHyökkäykset[kl.tunniste];
                string vihje = "";
                if (lh.hyökkäysaallot != null && lh.hyökkäysaallot.Count > 0) {
                    // Only the first pre-wave appears on the label; all of them are listed in the
                    // tooltip.
                    simKarttaLeiritekstit[i].Text += Varasto.Pelaajakenraalit[lh.hyökkäysaallot[0].kenraali].NimiLyhenteellä + ".."; 
                    foreach (Hyökkäysaalto ha in lh.hyökkäysaallot) {
                        vihje += $", {Varasto.Pelaajakenraalit[ha.kenraali].nimi}";
                    }
                }
                simKarttaLeiritekstit[i].Text += Varasto.Pelaajakenraalit[lh.päähyökkäys.kenraali].NimiLyhenteellä;
                vihje += $", {Varasto.Pelaajakenraalit[lh.päähyökkäys.kenraali].nimi}";
                // Each name is added with a leading ", ", so trimming ',' and ' ' from both ends
                // removes the first separator.
                vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], vihje.Trim(", ".ToCharArray()));
            }
        }

        /// <summary>
        /// Shows best-attack results. Null entries for this camp are removed first, so the
        /// ContainsKey checks below always mean a real list.
        /// </summary>
        private void PäivitäSimKarttaleiri(int i) {
            Karttaleiri kl = (simKarttaKuvakkeet[i].Tag as Karttaleiri);
            simKarttaLeiritekstit[i].Visible = OnValittuPelaajatunniste(kl.apunimi);
            simKarttaKuvakkeet[i].Visible = OnValittuPelaajatunniste(kl.apunimi);
            vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], "");
            simKarttaLeiritekstit[i].Text = "";
            if (aktiivinenOhje.parhaatHyökkäykset.ContainsKey(kl.tunniste) && aktiivinenOhje.parhaatHyökkäykset[kl.tunniste] == null)
                aktiivinenOhje.parhaatHyökkäykset.Remove(kl.tunniste);
            if (aktiivinenOhje.parhaatHyökkäyksetMMA.ContainsKey(kl.tunniste) && aktiivinenOhje.parhaatHyökkäyksetMMA[kl.tunniste] == null)
                aktiivinenOhje.parhaatHyökkäyksetMMA.Remove(kl.tunniste);

            // With no results, the boss or normal colour is used, and the Blokkaa, Ohita,
            // HyökkääKetjussa and Vaihtoehtoinen markings each override it with their own colour.
            if (!aktiivinenOhje.parhaatHyökkäykset.ContainsKey(kl.tunniste) && !aktiivinenOhje.parhaatHyökkäyksetMMA.ContainsKey(kl.tunniste)) {
                simKarttaKuvakkeet[i].BackColor = aktiivinenKartta.leirit[i].tyyppi == Karttaleiri.Tyyppi.Pomo ? Asetustiedosto.asetukset.väriLeiripomo : Asetustiedosto.asetukset.väriLeiri;
                Leirimerkintä lm = aktiivinenOhje.leirimerkinnät[kl.tunniste];
                if (lm.tyyppi == Leirimerkintä.Tyyppi.Blokkaa) {
                    simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriblock;
                } else if (lm.tyyppi == Leirimerkintä.Tyyppi.Ohita) {
                    simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriohita;
                } else if (lm.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa) {
                    simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriKetju;
                } else if (lm.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen) {
                    simKarttaKuvakkeet[i].BackColor = Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen;
                }
            } else {
                // Normal best attacks take precedence over MMA results. Each list is sorted by
                // Järjestysarvo and then Pistekerroin, and only the first entry is shown.
                if (aktiivinenOhje.parhaatHyökkäykset.ContainsKey(kl.tunniste)) {
                    List<Hyökkäys> järjestetyt = aktiivinenOhje.parhaatHyökkäykset[kl.tunniste].OrderBy(h => h.Järjestysarvo).ThenBy(h => h.Pistekerroin).ToList();
                    if (järjestetyt.Count > 0) {
                        simKarttaKuvakkeet[i].BackColor = Color.Green;
                        simKarttaLeiritekstit[i].Text += $" {Varasto.Pelaajakenraalit[järjestetyt[0].kenraali].NimiLyhenteellä}";
                        // A camp among valitutTopGenLeirit turns Lime. When some camps are
                        // selected but not this one, its label is blanked.
                        if (valitutTopGenLeirit.Contains(kl.tunniste)) {
                            simKarttaKuvakkeet[i].BackColor = Color.Lime;
                        } else if (valitutTopGenLeirit.Count > 0) {
                            simKarttaLeiritekstit[i].Text = "";
                        }
                    }
                } else if (aktiivinenOhje.parhaatHyökkäyksetMMA.ContainsKey(kl.tunniste)) {
                    List<Hyökkäys> järjestetyt = aktiivinenOhje.parhaatHyökkäyksetMMA[kl.tunniste].OrderBy(h => h.Järjestysarvo).ThenBy(h => h.Pistekerroin).ToList();
                    if (järjestetyt.Count > 0) {
                        simKarttaKuvakkeet[i].BackColor = Color.Green;
                        // An MMA result shows the helper general first, then the main general,
                        // joined by "+".
                        simKarttaLeiritekstit[i].Text += $" {Varasto.Pelaajakenraalit[järjestetyt[0].apukenraali].NimiLyhenteellä}+{Varasto.Pelaajakenraalit[järjestetyt[0].kenraali].NimiLyhenteellä}";
                    } else {
                        simKarttaKuvakkeet[i].BackColor = Color.Red;
                        simKarttaLeiritekstit[i].Text += $" {Käännökset.Käännös("global.None").ToUpper()}";
                    }
                } else {
                    simKarttaKuvakkeet[i].BackColor = Color.Red;
                    simKarttaLeiritekstit[i].Text += $" {Käännökset.Käännös("global.None").ToUpper()}";
                }
                vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], "");
                // Each piece is added with a leading space, which Trim removes from the label.
                simKarttaLeiritekstit[i].Text = simKarttaLeiritekstit[i].Text.Trim();
            }
        }

        /// <summary>
        /// Marks chain camps in Cyan and labels them with their 1-based position in ketjuleirit.
        /// Only the icon whose index equals the camp's uiNro is marked.
        /// </summary>
        private void PäivitäKetjuleiri(int i) {
            Karttaleiri kl = (simKarttaKuvakkeet[i].Tag as Karttaleiri);
            simKarttaLeiritekstit[i].Visible = OnValittuPelaajatunniste(kl.apunimi);
            simKarttaKuvakkeet[i].Visible = OnValittuPelaajatunniste(kl.apunimi);
            vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], "");
            simKarttaKuvakkeet[i].BackColor = aktiivinenKartta.leirit[i].tyyppi == Karttaleiri.Tyyppi.Pomo ? Asetustiedosto.asetukset.väriLeiripomo : Asetustiedosto.asetukset.väriLeiri;
            simKarttaLeiritekstit[i].Text = "";
            if (ketjuleirit.Contains(kl.tunniste) && kl.uiNro == i) {
                simKarttaKuvakkeet[i].BackColor = Color.Cyan;
                // The matching "KJL" + tunniste control must exist in lstKetjuleirit, since
                // indexing an empty Find result with [0] throws.
                simKarttaLeiritekstit[i].Text = $"{(ketjuleirit.IndexOf(kl.tunniste) + 1)}";
                (lstKetjuleirit.Controls.Find($"KJL{kl.tunniste}", false)[0] as ucKetjuleiri).lblNro.Text = simKarttaLeiritekstit[i].Text + ".";
            }
            vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], "");
        }

        /// <summary>
        /// Labels each camp with its marking's tunniste and turns the icon at ohjemerkkiLeirinIndex
        /// Lime. The text is cleared first and then overwritten.
        /// </summary>
        private void PäivitäOhjemerkkileiri(int i) {
            Karttaleiri kl = (simKarttaKuvakkeet[i].Tag as Karttaleiri);
            simKarttaLeiritekstit[i].Visible = OnValittuPelaajatunniste(kl.apunimi);
            simKarttaKuvakkeet[i].Visible = OnValittuPelaajatunniste(kl.apunimi);
            vihjeteksti.SetToolTip(simKarttaKuvakkeet[i], "");
            simKarttaLeiritekstit[i].Text = "";
            simKarttaKuvakkeet[i].BackColor = aktiivinenKartta.leirit[i].tyyppi == Karttaleiri.Tyyppi.Pomo ? Asetustiedosto.asetukset.väriLeiripomo : Asetustiedosto.asetukset.väriLeiri;
            simKarttaLeiritekstit[i].Text = aktiivinenOhje.leirimerkinnät[kl.tunniste].tunniste;
            if (ohjemerkkiLeirinIndex == i) {
                simKarttaKuvakkeet[i].BackColor = Color.Lime;
            }
        }
    }
}
