/*
 * Searches for attack compositions that always win against a camp's defenders by running battle
 * simulations. EtsiParasHyökkääjä reads the defenders and waves from UI lists, simulates the
 * manual waves first and subtracts the defenders they surely kill. It then either simulates one
 * given attack, or, for each selected general, builds unit-count combinations (HaeYhdistelmät over
 * cached vectors from Määrävektorit) and runs them in parallel chunks in SimuloiYhdistelmät.
 * Progress counters are shared between the worker loops and the status timer, and the volatile
 * keskeytä flag is checked between waves, generals, chunks and iterations. Callers set the public
 * fields before awaiting; the optional status timer is torn down in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static WELVIZO.Simulaatio;

namespace WELVIZO
{
    /// <summary>
    /// Parhaan hyökkääjän etsintä (simulointimoottori). Kutsujat luovat lomakkeen, asettavat
    /// syötteet julkisiin kenttiin ja odottavat EtsiParasHyökkääjä-kutsun; tulokset luetaan
    /// kentistä karttaSimtulokset ja muuhyökkäystulos. Ikkunaosa on omassa tiedostossaan.
    /// </summary>
    public partial class frmEtsiParasHyökkääjä : Form
    {
        // Yksikkömäärien yhdistelmälistat (List<int[]>), avaimena yksiköiden maksimit, kapasiteetti,
        // askel ja vajaiden yhdistelmien salliminen.
        public static Dictionary<string, object> permutaatioCache = new Dictionary<string, object>();

        // Syötteet.
        public string yksittäinenkenraali = "";     // "" = kaikki simuloitaviksi valitut, tunniste = vain se, "#tunniste#" = vakiohyökkäys
        /// <summary>
        /// Matched by wrapping the identifier as ";id;" and prefixing this string with ";", so
        /// every identifier, the last one included, must be followed by ";": with "a;b;", the
        /// search text ";a;b;" contains ";b;".
        /// </summary>
        public string ohitettavatKenraalit = "";    // "a;b;"
        public string karttasimulointitapa = "";
        public bool vainSimulaatio;
        public bool disabloiUIkontrollit;
        /// <summary>
        /// Passed to HaeMäärävektorit: when true, count vectors that fall short of the capacity
        /// target are also generated.
        /// </summary>
        public bool salliVajaatYhdistelmät;
        /// <summary>
        /// When true, automatic waves are never tried, even if no manual wave was counted.
        /// </summary>
        public bool ketjutussimulaatio;
        /// <summary>
        /// When true, the final pooled list keeps every per-general top result instead of being cut
        /// to simtulosKaikkiTopLkm.
        /// </summary>
        public bool äläRajaaKaikkiaTuloksia;
        /// <summary>
        /// Passed unchanged as the last argument of every Simulaatio built here, for waves, the
        /// given attack and each combination alike.
        /// </summary>
        public int simulointeja;
        /// <summary>
        /// Step between unit counts in generated vectors: with 10 and a maximum of 25, a slot takes
        /// 0, 10, 20 or 25.
        /// </summary>
        public int steppejä;

        // Muu hyökkäys: yksi annettu hyökkäys haun sijaan.
        public bool muuhyökkäys;
        /// <summary>
        /// Read only when muusäännöstö is null; it then sets the loss check on new default rules.
        /// </summary>
        public bool muuhyökkäysTarkistaMenetykset;
        public string muuhyökkäyskenraali;
        /// <summary>
        /// Unit identifier to count, turned into the attacker by Armeija.LuoHyökkääjä.
        /// </summary>
        public Dictionary<string, int> muuhyökkäysJoukot;
        /// <summary>
        /// When non-null, this list and muupuolustajalista take precedence over the tab lists
        /// chosen by karttasimulointi.
        /// </summary>
        public TableLayoutPanel muuhyökkäysaaltolista;
        public TableLayoutPanel muupuolustajalista;
        /// <summary>
        /// When set, used as-is for the given attack, and its two logging flags are copied into
        /// every wave simulation.
        /// </summary>
        public Simulaatiosäännöt muusäännöstö;

        // Edistymisen näyttö.
        public PictureBox karttasimuloinKenraalikuva;
        /// <summary>
        /// Hidden when the general's colour is Color.Transparent, otherwise painted with it.
        /// </summary>
        public Panel karttasimuloinKenraaliVärimerkki;
        /// <summary>
        /// Reset for every general; its Maximum is at least 1, so zero combinations still give a
        /// valid bar.
        /// </summary>
        public ProgressBar simpalkki;
        /// <summary>
        /// Written by the search loops (yhdistelmiäTehty through Interlocked from parallel workers)
        /// and read every 500 ms by the status timer; yhdistelmiä and yhdistelmiäTehty restart for
        /// every combination list, so the percentage is per general or per wave attempt.
        /// </summary>
        public int kenraaliNro, kenraaleja, yhdistelmiäTehty, yhdistelmiä;

        // Keskeytys (pääikkunan keskeytysnappi asettaa).
        public volatile bool keskeytä;

        // Tulokset.
        public List<Simulaatiotulos> karttaSimtulokset = new List<Simulaatiotulos>();
        /// <summary>
        /// Set whether or not the attack always wins; karttaSimtulokset receives it only when
        /// VoittaaAina is true.
        /// </summary>
        public Simulaatiotulos muuhyökkäystulos;

        // true: puolustajat ja aallot karttavälilehdeltä, false: leirivälilehdeltä.
        private bool karttasimulointi;
        /// <summary>
        /// Created by LuoTilanAjastin and stopped, disposed and nulled in the finally block of
        /// EtsiParasHyökkääjä, which also clears the status suffix.
        /// </summary>
        private System.Windows.Forms.Timer tilanAjastin;

        /// <summary>
        /// Kevyt konstruktori (combosimulointi luo yhden jokaista yhdistelmää kohden); ikkunan
        /// kontrollit luo AlustaIkkuna (frmEtsiParasHyökkääjä_ikkuna.cs).
        /// </summary>
        public frmEtsiParasHyökkääjä(bool karttasim)
        {
            // Chooses the map-tab or camp-tab lists in EtsiParasHyökkääjä whenever
            // muupuolustajalista or muuhyökkäysaaltolista is null.
            karttasimulointi = karttasim;
            AlustaIkkuna();
        }

        /// <summary>
        /// Käynnistää ajastimen, joka näyttää pääikkunan simulointiajan perässä (timerSim_Tick)
        /// simuloitavan kenraalin ja sen yhdistelmien edistymisen.
        /// </summary>
        public void LuoTilanAjastin()
        {
            tilanAjastin = new System.Windows.Forms.Timer();
            tilanAjastin.Interval = 500;
            tilanAjastin.Tick += (s, e) =>
            {
                // Integer percentage with a guard for an empty list: 37 of 120 combinations gives
                // 3700 / 120 = 30.
                int prosentti = yhdistelmiä > 0 ? yhdistelmiäTehty * 100 / yhdistelmiä : 0;
                // Yields a suffix such as " (2/5, 30%)" for the main window's simulation-time
                // display.
                frmSimulaattori.instanssi.simaikalisätieto = " (" + kenraaliNro + "/" + kenraaleja + ", " + prosentti + "%)";
            };
            tilanAjastin.Start();
        }

        /// <summary>
        /// Simuloi ensin aallot ja vähentää niiden tappamat puolustajat, sitten joko annetun
        /// hyökkäyksen (muuhyökkäys) tai jokaisen valitun kenraalin joukkoyhdistelmät. Tulosten
        /// optimointivaihetta (sim.RunOptimization) ei ole: kaikki kutsujat antavat false.
        /// </summary>
        public async Task EtsiParasHyökkääjä(bool optimoi = false)
        {
            // A fresh list per call so results of an earlier search never carry over.
            karttaSimtulokset = new List<Simulaatiotulos>();

            try
            {
                TableLayoutPanel puolustajalista = muupuolustajalista ?? (karttasimulointi ? frmSimulaattori.instanssi.lstSimKarttaPuolustajat : frmSimulaattori.instanssi.lstPuolustajat2);
                TableLayoutPanel aaltolista = muuhyökkäysaaltolista ?? (karttasimulointi ? frmSimulaattori.instanssi.lstSimKarttaHyökkäysaallot : frmSimulaattori.instanssi.lstHyökkäysaallot);

                List<KeyValuePair<Yksikkö, int>> puolustajat = new List<KeyValuePair<Yksikkö, int>>();
                // Every control in the defender list is cast to ucYksikkö by the foreach, so the
                // list must hold only those controls.
                foreach (ucYksikkö puolustaja in puolustajalista.Controls)
                {
                    // Rows with a zero count are left out so they never reach the defender army.
                    if (puolustaja.Määrä > 0)
                        puolustajat.Add(new KeyValuePair<Yksikkö, int>(puolustaja.yksikkö, puolustaja.Määrä));
                }

                // Käsin asetetut aallot.
                int aaltoja = 0;
                // Waves run in control order, each against the defenders left by the previous
                // ones.
                foreach (Control kontrolli in aaltolista.Controls)
                {
                    if (keskeytä)
                        break;

                    ucHyökkäysaalto aalto = kontrolli as ucHyökkäysaalto;
                    // A wave is used if it is flagged for simulation only or its checkbox is
                    // ticked.
                    if (aalto == null || (!aalto.vainSimulointiin && !aalto.chkValittu.Checked))
                        continue;

                    if (aalto.tyyppi == Hyökkäysaalto.Tyyppi.Buffi)
                    {
                        // Buffeista simuloidaan vain ballista, kun leirissä on tasan yksi pomo: se
                        // tuhoaa pomon.
                        List<KeyValuePair<Yksikkö, int>> pomot = puolustajat.FindAll(p => p.Key.luokitus == Yksikkö.Luokitus.Pomo);
                        if (aalto.Yksikkötyyppi == "Ballista" && pomot.Count == 1)
                        {
                            // The whole boss entry is removed, whatever its count; counting it in
                            // aaltoja also suppresses automatic waves later.
                            puolustajat.Remove(pomot[0]);
                            aaltoja++;
                        }
                        continue;
                    }

                    // Waves with no general or a count below 1 are skipped and not counted.
                    if (aalto.pelaajakenraali == null || aalto.Määrä < 1)
                        continue;

                    Simulaatiotulos aaltotulos = await SimuloiAalto(aalto.pelaajakenraali, aalto.Yksikkötyyppi, aalto.Määrä, puolustajat);
                    // Only the defenders' minimum losses carry over; the wave's own result is
                    // discarded here.
                    puolustajat = VähennäMenetykset(puolustajat, aaltotulos);
                    aaltoja++;
                }

                if (muuhyökkäys)
                {
                    // Vakiohyökkäyksen tunniste on muotoa "#tunniste#".
                    Pelaajakenraali pk = Varasto.Pelaajakenraalit[muuhyökkäyskenraali.Trim('#')];
                    NäytäKenraali(pk);

                    Simulaatiosäännöt säännöt = muusäännöstö;
                    if (säännöt == null)
                    {
                        // Menetystarkistuksessa kaikkien yksiköiden raja on 0: voiton on tultava ilman
                        // menetyksiä.
                        säännöt = new Simulaatiosäännöt();
                        // With the check on, the default rules' loss limits apply, as the comment
                        // above says.
                        säännöt.eiMenetystarkistusta = !muuhyökkäysTarkistaMenetykset;
                    }

                    Simulaatio simulaatio = new Simulaatio(pk, muuhyökkäyskenraali, Armeija.LuoHyökkääjä(pk, muuhyökkäysJoukot), LuoPuolustaja(puolustajat), säännöt, simulointeja);
                    // Runs on the thread pool so the UI thread stays responsive while awaiting.
                    muuhyökkäystulos = await Task.Run(() => simulaatio.Simuloi());

                    if (muuhyökkäystulos.VoittaaAina)
                        karttaSimtulokset.Add(muuhyökkäystulos);
                    // Returns before the general search; the finally block still stops the timer.
                    return;
                }

                List<ucHyökkäys> hyökkäykset = new List<ucHyökkäys>();
                // Both regular and standard attack lists are scanned, regular ones first.
                foreach (TableLayoutPanel lista in new TableLayoutPanel[] { frmSimulaattori.instanssi.lstHyökkäykset, frmSimulaattori.instanssi.lstVakiohyökkäykset })
                {
                    foreach (Control kontrolli in lista.Controls)
                    {
                        ucHyökkäys uc = kontrolli as ucHyökkäys;
                        // Skipped generals are excluded before selection, so they are never
                        // simulated even when named in yksittäinenkenraali.
                        if (uc == null || (";" + ohitettavatKenraalit).Contains(";" + uc.pelaajakenraali.tunniste + ";"))
                            continue;
                        // With an empty filter the control's own selection decides; otherwise only
                        // an exact Tunniste match is taken.
                        if (yksittäinenkenraali == "" ? uc.OnValittuSimulointiin() : uc.Tunniste == yksittäinenkenraali)
                            hyökkäykset.Add(uc);
                    }
                }

                // Automaattiset aallot vain kun käsin asetettuja ei ole (tulos korvaa leirin aallot).
                bool automaattiaallot = aaltoja == 0 && !ketjutussimulaatio && Asetustiedosto.asetukset.simulaatioAutoHyökkäysaallot;

                // Counts generals after filtering; kenraaliNro is 1-based when shown.
                kenraaleja = hyökkäykset.Count;
                kenraaliNro = 0;
                foreach (ucHyökkäys uc in hyökkäykset)
                {
                    if (keskeytä)
                        break;

                    kenraaliNro++;
                    NäytäKenraali(uc.pelaajakenraali);

                    // Returns only always-winning results, in combination order.
                    List<Simulaatiotulos> voitot = await SimuloiKenraali(uc, puolustajat);

                    // Standard attacks never get automatic waves; their wave results are appended
                    // before sorting, so they compete for the same per-general top slots.
                    if (automaattiaallot && !uc.vakiohyökkääjä)
                        voitot.AddRange(await SimuloiAutomaattiaallot(uc, puolustajat, voitot));

                    // Each general contributes at most simtulosKenraaliTopLkm results, best first.
                    karttaSimtulokset.AddRange(Järjestä(voitot).Take(Asetustiedosto.asetukset.simtulosKenraaliTopLkm));
                }

                // The pooled list is re-sorted because each general's slice was sorted on its own.
                karttaSimtulokset = Järjestä(karttaSimtulokset).ToList();
                if (!äläRajaaKaikkiaTuloksia)
                    karttaSimtulokset = karttaSimtulokset.Take(Asetustiedosto.asetukset.simtulosKaikkiTopLkm).ToList();
            }
            finally
            {
                // The timer exists only if LuoTilanAjastin was called; the check keeps the finally
                // block valid without it.
                if (tilanAjastin != null)
                {
                    tilanAjastin.Stop();
                    tilanAjastin.Dispose();
                    tilanAjastin = null;
                    frmSimulaattori.instanssi.simaikalisätieto = "";
                }
            }
        }

        // Paras ensin: pienimmät menetyspisteet, sitten pienin pistekerroin.
        private static IEnumerable<Simulaatiotulos> Järjestä(IEnumerable<Simulaatiotulos> tulokset)
        {
            // OrderBy is stable, so results with equal keys keep their combination order.
            return tulokset.OrderBy(t => t.Järjestysarvo).ThenBy(t => t.Pistekerroin);
        }

        private void NäytäKenraali(Pelaajakenraali pk)
        {
            // Both display controls are optional; null ones are skipped.
            if (karttasimuloinKenraalikuva != null)
                karttasimuloinKenraalikuva.Image = Varasto.Kuvakkeet["unit_" + pk.yksikkötunniste];

            if (karttasimuloinKenraaliVärimerkki != null)
            {
                karttasimuloinKenraaliVärimerkki.Visible = pk.värimerkki != Color.Transparent;
                karttasimuloinKenraaliVärimerkki.BackColor = pk.värimerkki;
            }
        }

        private static Armeija LuoPuolustaja(List<KeyValuePair<Yksikkö, int>> puolustajat)
        {
            Armeija armeija = new Armeija(false);
            foreach (KeyValuePair<Yksikkö, int> puolustaja in puolustajat)
                armeija.LisääJoukko(puolustaja.Key, puolustaja.Value);
            return armeija;
        }

        /// <summary>
        /// Simuloi aallon (kenraali ja yksi yksikkötyyppi). Aallon menetykset kirjataan jokaisesta
        /// taistelusta, ja mukautetun simuloinnin loki kattaa myös aallot.
        /// </summary>
        private async Task<Simulaatiotulos> SimuloiAalto(Pelaajakenraali pk, string yksikkö, int määrä, List<KeyValuePair<Yksikkö, int>> puolustajat)
        {
            Simulaatiosäännöt säännöt = new Simulaatiosäännöt();
            // Wave losses are not limited; callers use only its defender losses and keep the
            // result as aaltotulos.
            säännöt.eiMenetystarkistusta = true;
            if (muusäännöstö != null)
            {
                // Only the logging flags are copied; the loss check stays off for waves.
                säännöt.lokitaEnsimmäinenTaistelu = muusäännöstö.lokitaEnsimmäinenTaistelu;
                säännöt.lokitaYksittäisetTaistelut = muusäännöstö.lokitaYksittäisetTaistelut;
            }

            Simulaatio simulaatio = new Simulaatio(pk, pk.tunniste, Armeija.LuoHyökkääjä(pk, new Dictionary<string, int> { { yksikkö, määrä } }), LuoPuolustaja(puolustajat), säännöt, simulointeja);
            // Marks this simulation as an attack wave.
            simulaatio.hyökkäysaalto = true;
            Simulaatiotulos tulos = await Task.Run(() => simulaatio.Simuloi());

            // With first-battle logging on, the wave's HTML result is added to the log.
            if (säännöt.lokitaEnsimmäinenTaistelu)
                Lokitus.Lisää(tulos.ToStringHTML());

            return tulos;
        }

        // Puolustajat aallon jälkeen: jokaisesta vähennetään aallon pienin menetys (varmasti tapetut).
        private static List<KeyValuePair<Yksikkö, int>> VähennäMenetykset(List<KeyValuePair<Yksikkö, int>> puolustajat, Simulaatiotulos aaltotulos)
        {
            List<KeyValuePair<Yksikkö, int>> jäljellä = new List<KeyValuePair<Yksikkö, int>>();
            foreach (KeyValuePair<Yksikkö, int> puolustaja in puolustajat)
            {
                int määrä = puolustaja.Value;
                // Subtracts MinClamped of the loss range: 20 defenders with a minimum loss of 12
                // leave 8; an entry with no recorded losses keeps its full count.
                if (aaltotulos.puolustusmenetykset.TryGetValue(puolustaja.Key.tunniste, out MinMax menetys))
                    määrä -= menetys.MinClamped;
                // A defender whose minimum loss reaches its count is dropped entirely.
                if (määrä > 0)
                    jäljellä.Add(new KeyValuePair<Yksikkö, int>(puolustaja.Key, määrä));
            }
            return jäljellä;
        }

        /// <summary>
        /// Yhden kenraalin kaikki yhdistelmät: vakiohyökkäykselle sen omat, muille
        /// Hyökkäysyhdistelmän rajoista muodostetut. Palauttaa aina voittavat tulokset.
        /// </summary>
        private async Task<List<Simulaatiotulos>> SimuloiKenraali(ucHyökkäys uc, List<KeyValuePair<Yksikkö, int>> puolustajat)
        {
            // Standard attacks use their own fixed combinations and no loss limits.
            if (uc.vakiohyökkääjä)
            {
                Simulaatiosäännöt vakiosäännöt = new Simulaatiosäännöt();
                vakiosäännöt.eiMenetystarkistusta = true;
                return await SimuloiYhdistelmät(uc, uc.vakiohyökkäys.yksikköyhdistelmät, vakiosäännöt, puolustajat);
            }

            Simulaatiosäännöt säännöt;
            // Also outputs the rules carrying the loss limits for these combinations.
            List<Dictionary<string, int>> yhdistelmät = HaeYhdistelmät(uc.hyökkäysyhdistelmä, uc.pelaajakenraali.kapasiteetti, puolustajat, out säännöt);
            return await SimuloiYhdistelmät(uc, yhdistelmät, säännöt, puolustajat);
        }

        /// <summary>
        /// Simuloi yhdistelmät rinnakkain paloina, jotta käyttöliittymä pysyy elossa ja keskeytys
        /// tehoaa kesken leirin. Palauttaa aina voittavat tulokset yhdistelmien järjestyksessä.
        /// </summary>
        private async Task<List<Simulaatiotulos>> SimuloiYhdistelmät(ucHyökkäys uc, List<Dictionary<string, int>> yhdistelmät, Simulaatiosäännöt säännöt, List<KeyValuePair<Yksikkö, int>> puolustajat)
        {
            // Read once on the calling thread; the parallel workers use these locals rather than
            // the control.
            Pelaajakenraali pk = uc.pelaajakenraali;
            string tunniste = uc.Tunniste;
            bool vakio = uc.vakiohyökkääjä;

            // Reset per call, so the status timer shows progress for this combination list only.
            yhdistelmiä = yhdistelmät.Count;
            yhdistelmiäTehty = 0;
            if (simpalkki != null)
            {
                simpalkki.Value = 0;
                simpalkki.Maximum = Math.Max(1, yhdistelmiä);
            }

            // Indexed by combination so parallel writes land in distinct slots; null marks a loss
            // or a skipped combination and keeps the original order for the final filter.
            Simulaatiotulos[] tulokset = new Simulaatiotulos[yhdistelmät.Count];
            // Chunk size: with 8 processors, 64 combinations per chunk; between chunks control
            // returns to the UI thread to update the bar and check keskeytä.
            int pala = Environment.ProcessorCount * 8;

            for (int alku = 0; alku < yhdistelmät.Count && !keskeytä; alku += pala)
            {
                int palaAlku = alku;
                int palaLoppu = Math.Min(yhdistelmät.Count, alku + pala);

                await Task.Run(() => Parallel.For(palaAlku, palaLoppu, (i, tila) =>
                {
                    if (keskeytä)
                    {
                        // Stop prevents new iterations from starting; ones already running finish
                        // normally.
                        tila.Stop();
                        return;
                    }

                    // Each iteration builds its own attacker and defender armies; the rules object
                    // is shared by all iterations.
                    Simulaatio simulaatio = new Simulaatio(pk, tunniste, Armeija.LuoHyökkääjä(pk, yhdistelmät[i]), LuoPuolustaja(puolustajat), säännöt, simulointeja);
                    Simulaatiotulos tulos = simulaatio.Simuloi();
                    tulos.vakiohyökkäys = vakio;
                    // Vain aina voittavat säilytetään (häviöt vapautuvat heti).
                    if (tulos.VoittaaAina)
                        tulokset[i] = tulos;
                    // Counted for losses too, so the percentage reaches 100 even when nothing
                    // wins.
                    Interlocked.Increment(ref yhdistelmiäTehty);
                }));

                if (simpalkki != null)
                    simpalkki.Value = Math.Min(simpalkki.Maximum, yhdistelmiäTehty);
            }

            return tulokset.Where(t => t != null).ToList();
        }

        /// <summary>
        /// Kenraalin joukkoyhdistelmät Hyökkäysyhdistelmän yksikkömaksimeista steppejä-askelin ja
        /// kokeiluasetusten mukaan, sekä menetysrajat.
        /// </summary>
        private List<Dictionary<string, int>> HaeYhdistelmät(Hyökkäysyhdistelmä hy, int kapasiteetti, List<KeyValuePair<Yksikkö, int>> puolustajat, out Simulaatiosäännöt säännöt)
        {
            // A defender strikes first when its attack order is 1 or it has the first-strike
            // skill.
            bool firstStrike = puolustajat.Any(p => OnFirstStrike(p.Key));
            bool firstStrikeFlank = puolustajat.Any(p => OnFirstStrike(p.Key) && p.Key.OnTaito("UnitSkillAttackWeakestTarget"));

            // Menetysrajat yksikköindekseittäin.
            säännöt = new Simulaatiosäännöt();
            // maxMenetykset is indexed by position in Varasto.Kaikkijoukot; units without a limit
            // in the combination keep the rules' default.
            for (int i = 0; i < Varasto.Kaikkijoukot.Length; i++)
            {
                if (hy.menetykset.ContainsKey(Varasto.Kaikkijoukot[i]))
                    säännöt.maxMenetykset[i] = hy.menetykset[Varasto.Kaikkijoukot[i]];
            }

            // Kokeiltavat vaihtoehtoparit: pohjayksikön määrillä kokeillaan myös vaihtoehtoa, jonka
            // oma rivi on poissa käytöstä. Vaihtoehto saa pohjayksikön menetysrajan.
            Dictionary<string, string> vaihtoehdot = new Dictionary<string, string>();
            // Each entry maps a base unit to the alternative tried in its slot.
            if (!hy.elite && hy.kokeile_XB_CAN)
                vaihtoehdot["Cannoneer"] = "Crossbowman";
            if (hy.elite && hy.kokeile_S_MS)
                vaihtoehdot["MountedSwordsman"] = "Swordsman";
            if (hy.elite && hy.kokeile_AM_BSG)
                vaihtoehdot["ArmoredMarksman"] = "Besieger";

            foreach (KeyValuePair<string, string> pari in vaihtoehdot)
            {
                // The base unit must have a limit in hy.menetykset, since the indexer throws
                // otherwise.
                int raja = hy.menetykset[pari.Key];
                // Swordsmanin raja on Mounted Swordsmanin raja asetuksen kertoimella.
                if (pari.Value == "Swordsman" && raja > 0)
                    raja = Apukomennot.PyöristäYlösKokonaislukuun(raja * Asetustiedosto.asetukset.simulaatioSwordsmanMenetykskerroin);
                // Rounded up: a limit of 3 with a factor of 1.5 gives 4.5, stored as 5 for
                // Swordsman.
                säännöt.maxMenetykset[Array.IndexOf(Varasto.Kaikkijoukot, pari.Value)] = raja;
            }

            // Estetyt yksiköt.
            List<string> estetyt = new List<string>();
            // Blocking depends on the defenders: flank units when an enemy strikes first and hits
            // the weakest, Knight when no enemy strikes first.
            if (!hy.elite && hy.cavalryFlankEsto && firstStrikeFlank)
                estetyt.Add("Cavalry");
            if (hy.elite && hy.knightFirstStrikeen && !firstStrike)
                estetyt.Add("Knight");
            if (hy.elite && hy.marksmenFlankEsto && firstStrikeFlank)
                estetyt.AddRange(new string[] { "Marksman", "ArmoredMarksman", "MountedMarksman" });
            if (hy.elite && hy.besiegerEsto && firstStrikeFlank)
                estetyt.Add("Besieger");

            // Paikat: yksikkö (ja sen vaihtoehto) ja maksimimäärä.
            string[] yksiköt = hy.elite ? Varasto.Elitejoukot : Varasto.Perusjoukot;
            // Parallel lists: paikat[i] holds the slot's candidate units and maksimit[i] the
            // slot's maximum count.
            List<List<string>> paikat = new List<List<string>>();
            List<int> maksimit = new List<int>();
            foreach (string yksikkö in yksiköt)
            {
                // Skipped when absent, below 1, or itself an alternative, because alternatives
                // live inside their base unit's slot.
                if (!hy.yksiköt.ContainsKey(yksikkö) || hy.yksiköt[yksikkö] < 1 || vaihtoehdot.ContainsValue(yksikkö))
                    continue;

                List<string> paikka = new List<string> { yksikkö };
                if (vaihtoehdot.ContainsKey(yksikkö))
                    paikka.Add(vaihtoehdot[yksikkö]);
                // If the base is blocked, the alternative alone fills the slot with the base's
                // maximum; if both are blocked, the slot disappears.
                paikka.RemoveAll(y => estetyt.Contains(y));
                if (paikka.Count == 0)
                    continue;

                paikat.Add(paikka);
                maksimit.Add(hy.yksiköt[yksikkö]);
            }

            List<Dictionary<string, int>> yhdistelmät = new List<Dictionary<string, int>>();
            // No usable slot gives an empty list, and SimuloiYhdistelmät then simulates nothing.
            if (paikat.Count == 0)
                return yhdistelmät;

            // The vector index matches the slot index in paikat.
            List<int[]> vektorit = HaeMäärävektorit(maksimit.ToArray(), kapasiteetti, steppejä, salliVajaatYhdistelmät);

            foreach (int[] vektori in vektorit)
            {
                // Jokaisen käytetyn paikan vaihtoehdot ristiin.
                List<int> käytetyt = Enumerable.Range(0, paikat.Count).Where(i => vektori[i] > 0).ToList();
                // Each choice is consumed as one unit name per used slot, in slot order: a used
                // Cannoneer slot with Crossbowman as its alternative yields two dictionaries with
                // the same count.
                foreach (IEnumerable<string> valinta in Apukomennot.HaePermutaatiot(käytetyt.Select(i => (IEnumerable<string>)paikat[i])))
                {
                    List<string> valitut = valinta.ToList();
                    Dictionary<string, int> joukot = new Dictionary<string, int>();
                    for (int k = 0; k < käytetyt.Count; k++)
                        joukot[valitut[k]] = vektori[käytetyt[k]];

                    // Elitesuoja: yksi rekrytti vaihdetaan eliittisotilaaksi, kun mukana on sitä
                    // heikompia joukkoja eikä vihollisella ole heikoimpaan ensin iskeviä.
                    if (!hy.elite && hy.elitesuoja && !firstStrikeFlank && joukot.ContainsKey("Recruit")
                        && joukot.Keys.Any(y => y != "Recruit" && Varasto.Yksiköt[y].elämäpisteet < Varasto.Yksiköt["EliteSoldier"].elämäpisteet))
                    {
                        // One Recruit is traded for one EliteSoldier; with a single Recruit its
                        // count becomes 0 and the rebuild below drops it.
                        joukot["Recruit"]--;
                        // Adds to an existing EliteSoldier count or starts it at 1.
                        joukot["EliteSoldier"] = (joukot.ContainsKey("EliteSoldier") ? joukot["EliteSoldier"] : 0) + 1;
                        // Järjestys (= kohdejärjestys) pidetään yksikkölistan mukaisena.
                        joukot = yksiköt.Where(y => joukot.ContainsKey(y) && joukot[y] > 0).ToDictionary(y => y, y => joukot[y]);
                    }

                    // Each dictionary becomes one attacker in SimuloiYhdistelmät.
                    yhdistelmät.Add(joukot);
                }
            }

            return yhdistelmät;
        }

        private static bool OnFirstStrike(Yksikkö yksikkö)
        {
            return yksikkö.hyökkäysjärjestys == 1 || yksikkö.OnTaito("UnitSkillFirstStrike");
        }

        /// <summary>
        /// Yksikkömäärien vektorit (välimuistista): arvot 0, askel, 2 x askel ... maksimiin asti.
        /// Summa täyttää kapasiteetin (tai yksiköiden yhteismäärän) askeleen tarkkuudella, tai
        /// vajaissa yhdistelmissä on mitä tahansa väliltä 1..kapasiteetti.
        /// </summary>
        private static List<int[]> HaeMäärävektorit(int[] maksimit, int kapasiteetti, int askel, bool vajaat)
        {
            // The key covers all four inputs, so different maxima, capacity, step or partial
            // setting never share cached vectors.
            string avain = string.Join(",", maksimit) + "|" + kapasiteetti + "|" + askel + "|" + vajaat;
            if (!permutaatioCache.ContainsKey(avain))
                permutaatioCache[avain] = Määrävektorit(maksimit, kapasiteetti, askel, vajaat);
            // Callers share the cached list itself, so it must not be modified.
            return (List<int[]>)permutaatioCache[avain];
        }

        private static List<int[]> Määrävektorit(int[] maksimit, int kapasiteetti, int askel, bool vajaat)
        {
            List<int[]> vektorit = new List<int[]>();
            // Target is capacity or the total of maxima, whichever is lower: maxima 30 and 40 with
            // capacity 50 give 50; with capacity 100 they give 70.
            int tavoite = Math.Min(kapasiteetti, maksimit.Sum());
            int[] vektori = new int[maksimit.Length];

            // Loppujen paikkojen maksimien summa: jos kapasiteettia ei voi enää täyttää, haara karsitaan.
            int[] loppusumma = new int[maksimit.Length + 1];
            // Suffix sums for pruning: maxima [30, 40] give [70, 40, 0].
            for (int i = maksimit.Length - 1; i >= 0; i--)
                loppusumma[i] = loppusumma[i + 1] + maksimit[i];

            void Käy(int i, int summa)
            {
                if (i == maksimit.Length)
                {
                    // Full vectors must come within one step of the target: with target 50 and
                    // step 10, sums 41 to 50 are kept; an all-zero vector is never kept.
                    if (summa > 0 && (vajaat || summa > tavoite - askel))
                        vektorit.Add((int[])vektori.Clone());
                    return;
                }

                // Prunes a branch when even the remaining maxima cannot lift the sum above target
                // minus step.
                if (!vajaat && summa + loppusumma[i] <= tavoite - askel)
                    return;

                for (int arvo = 0; ; arvo += askel)
                {
                    // The last value is clamped to the slot maximum, so a maximum of 25 with step
                    // 10 yields 0, 10, 20, 25.
                    int määrä = Math.Min(arvo, maksimit[i]);
                    // Values only grow, so the first one over the target ends this slot's loop.
                    if (summa + määrä > tavoite)
                        break;

                    vektori[i] = määrä;
                    Käy(i + 1, summa + määrä);

                    // Stops after emitting the maximum so the clamped value is not repeated.
                    if (määrä >= maksimit[i])
                        break;
                }
            }

            // The vector array is reused during the walk, which is why accepted vectors are
            // cloned.
            Käy(0, 0);
            return vektorit;
        }

        /// <summary>
        /// Kenraaliryhmän aaltosäännöt: kun kenraali häviää (tai voittaa menetyksin), kokeillaan
        /// jokaista valittua aaltokenraalia ja sen yksikkötyyppejä täydellä kapasiteetilla ennen
        /// hyökkäystä. Tuloksiin kirjataan aallon tulos ja tyyppi (1 = tappion korjaus, 2 =
        /// nollamenetykset).
        /// </summary>
        private async Task<List<Simulaatiotulos>> SimuloiAutomaattiaallot(ucHyökkäys uc, List<KeyValuePair<Yksikkö, int>> puolustajat, List<Simulaatiotulos> voitot)
        {
            List<Simulaatiotulos> tulokset = new List<Simulaatiotulos>();
            // Wave rules come from the currently active general group in the main window.
            Kenraaliryhmä ryhmä = frmSimulaattori.instanssi.aktiivinenKenraaliryhmä;
            bool firstStrike = puolustajat.Any(p => OnFirstStrike(p.Key));

            int aaltotyyppi = 0;
            // Type 1 when the general has no win and the group allows waves on loss.
            if (voitot.Count == 0 && ryhmä.aallotHävitessä)
            {
                aaltotyyppi = 1;
            }
            else if (voitot.Count > 0 && ryhmä.aallotNollamenetyksille)
            {
                // Best result by the same order as Järjestä: fewest loss points, then lowest
                // factor.
                Simulaatiotulos paras = Järjestä(voitot).First();
                // Type 2 when the best win still loses units, optionally only against camps
                // without first strikers and only for elite attackers.
                if (paras.Hyökkäysmenetyksiä
                    && (!ryhmä.aallotNollamenetyksilleKunEiFirstStrike || !firstStrike)
                    && (!ryhmä.aallotNollamenetyksilleElitet || paras.simulaatio.mallihyökkääjä.Elite))
                    aaltotyyppi = 2;
            }

            if (aaltotyyppi == 0)
                return tulokset;

            foreach (Hyökkäysyhdistelmäaalto aalto in ryhmä.hyökkäysaallot)
            {
                // Skips unselected waves, waves by the general itself and generals not in Varasto.
                if (!aalto.valittu || aalto.kenraali == uc.pelaajakenraali.tunniste || !Varasto.Pelaajakenraalit.ContainsKey(aalto.kenraali))
                    continue;

                Pelaajakenraali aaltokenraali = Varasto.Pelaajakenraalit[aalto.kenraali];
                foreach (string yksikkö in aalto.yksiköt)
                {
                    if (keskeytä)
                        return tulokset;

                    // Nopeat (ratsuväki, ritari) vain ensi-iskun leireihin, jos niin on asetettu.
                    if (ryhmä.aallotCavalryFirstStrike && !firstStrike && (yksikkö == "Cavalry" || yksikkö == "Knight"))
                        continue;

                    // The wave uses the wave general's full capacity of the single unit type.
                    Simulaatiotulos aaltotulos = await SimuloiAalto(aaltokenraali, yksikkö, aaltokenraali.kapasiteetti, puolustajat);
                    // Runs the general's whole combination search again against the survivors,
                    // resetting the progress counters each time.
                    List<Simulaatiotulos> aaltovoitot = await SimuloiKenraali(uc, VähennäMenetykset(puolustajat, aaltotulos));

                    foreach (Simulaatiotulos tulos in aaltovoitot)
                    {
                        // For type 2 only wins without attacker losses are kept.
                        if (aaltotyyppi == 2 && tulos.Hyökkäysmenetyksiä)
                            continue;
                        // Each kept win records the wave that made it possible and why the wave
                        // was tried.
                        tulos.aaltotulos = aaltotulos;
                        tulos.aaltotyyppi = aaltotyyppi;
                        tulokset.Add(tulos);
                    }
                }
            }

            return tulokset;
        }
    }
}
