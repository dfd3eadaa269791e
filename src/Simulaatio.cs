/*
 * Runs a repeated battle simulation between a player army and an opposing army and condenses the
 * outcomes into a Simulaatiotulos. Simuloi fights on copies of the two model armies. Each
 * simulation plays rounds of three phases: troops whose attack order matches the phase strike
 * through one of four attack routines picked by Hyökkää, and deaths are applied once both sides
 * have struck. The attack routines share this object's cursor into the cached random table and
 * lower fighter hit points in place. Simuloi checks the general and the loss ceilings, feeds
 * per-troop losses into MinMax tallies, and Simulaatiotulos derives scores, XP, win rate and text
 * from them.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
    // Tietokoneälyn simulaatiorutiinit
    public class Simulaatio
    {
        /// <summary>
        /// Options that Simuloi reads once per call: the two logging switches, the switch that
        /// forces losses of every simulation to be recorded, and the per-unit loss ceilings that
        /// are checked after every phase against the attacker's losses in the current simulation.
        /// </summary>
        public class Simulaatiosäännöt
        {
            // EiMenetystarkistusta - mene pelin loppuun, vaikka olisi missattu kaikki yksiköt.
            public bool eiMenetystarkistusta;

            // OnkoMenetysrajaYlittynyt - Onko annettu yksikkömäärä enemmän kuin saa hävitä.
            public bool OnkoMenetysrajaYlittynyt(int indeksi, int määrä)
            {
                // A negative ceiling turns the check off for that unit index. Otherwise the limit
                // counts as exceeded only when the count is strictly larger. Example: with ceiling
                // 5, 5 losses give false and 6 give true; with ceiling -1, 500 losses give false.
                // A new rules object holds 0 in every slot, so the first lost unit of any indexed
                // type already exceeds it unless the caller writes -1 there or sets
                // eiMenetystarkistusta. The index must lie inside maxMenetykset, which is sized to
                // Varasto.Kaikkijoukot.
                if (maxMenetykset[indeksi] >= 0 && määrä > maxMenetykset[indeksi])
                    return true;
                return false;
            }

            // LokitaEnsimmäinenTaistelu
            public bool lokitaEnsimmäinenTaistelu;

            // KirjaaKaikkiMenetykset
            public bool kirjaaKaikkiMenetykset;

            // LokitaYksittäisetTaistelut.
            public bool lokitaYksittäisetTaistelut;

            // Yksiköiden maksimimenetykset, ylittävän määrän taistelu keskeytetään.
            public int[] maxMenetykset = new int[Varasto.Kaikkijoukot.Length];
        }

        // Simulaation tulos.
        public class Simulaatiotulos
        {
            // Simulaatio.
            public Simulaatio simulaatio;

            // Simulaatioiden määrä.
            public int simulointeja;

            // Ei pistekerrointa.
            public bool eiPistekerrointa;

            // Vakiohyökkäys.
            public bool vakiohyökkäys;

            // Kierrosten määrä.
            public MinMax kierroksia;

            // Hyökkääjän menetykset (pelaaja), yksikkötunnisteittain (string=yksiköntunniste, MinMax= menetyksiä yli simulaatiokierroksia)
            public Dictionary<string, MinMax> hyökkäysmenetykset;

            // Puolustajan menetykset (vihollinen), yksikkötunnisteittain  (string=yksiköntunniste, MinMax= menetyksiä yli simulaatiokierroksia).
            public Dictionary<string, MinMax> puolustusmenetykset;

            // Voittoja (ajatellen että loput simulaatiot on häviöitä)
            public int voittoja;

            // Ketjuleirin tunniste.
            public int ketjuleiritunniste;

            // Ketjunumero.
            public int ketjunro = -1;

            // Ketjutulos.
            public Simulaatiotulos ketjutulos;

            // Automaattiaalto: aallon tulos.
            public Simulaatiotulos aaltotulos;

            // Automaattiaalto: aallon tyyppi.
            public int aaltotyyppi = 0;

            // Konstruktori.
            public Simulaatiotulos()
            {
                // The round counter starts as MinMax(1, 1) and both loss maps start empty. A
                // result that Simuloi returns early, or one with no recorded simulations, keeps
                // these empty maps, so the score, XP and text members then see no losses and give
                // 0 or "-".
                this.kierroksia = new MinMax(1, 1);
                this.hyökkäysmenetykset = new Dictionary<string, MinMax>();
                this.puolustusmenetykset = new Dictionary<string, MinMax>();
            }

            // Barracks-ajan yhteenlaskettu määrä.
            public int BarracksAika
            {
                get
                {
                    // Sums barracksAika of each attacker unit times the average number of that
                    // unit lost. Entries whose MinMax is empty are skipped, and an empty map gives
                    // 0. Example: an average of 4 lost units with barracksAika 30 adds 120. Each
                    // key is looked up in Varasto.Yksiköt.
                    int retVal = 0;

                    foreach (KeyValuePair<string, MinMax> parivali in hyökkäysmenetykset)
                    {
                        if (!parivali.Value.OnTyhjä())
                            retVal += Varasto.Yksiköt[parivali.Key].barracksAika * parivali.Value.Keskiarvo;
                    }

                    return retVal;
                }
            }

            // Muotoilutapa
            public Apukomennot.BarracksMuotoilutapa BarracksMuotoilutapa
            {
                get
                {
                    // The Elite format is chosen only when the model attacker of the owning
                    // simulation is Elite. This reads the simulaatio back-link, which Simuloi sets
                    // right after it creates the result.
                    if (!simulaatio.mallihyökkääjä.Elite)
                        return Apukomennot.BarracksMuotoilutapa.Normal;

                    return Apukomennot.BarracksMuotoilutapa.Elite;
                }
            }

            // Pisteet joukkopisteninä (Settings: Unit score values)
            public decimal Pisteet
            {
                get
                {
                    decimal retVal;
                    retVal = 0;

                    // Adds, for each non-empty attacker entry, the unit's value from the settings'
                    // yksikköarvot times the average lost. Example: an average of 3 lost units
                    // worth 2.5 adds 7.5. Defender losses never enter this sum, so the score
                    // reflects only the attacker's losses.
                    foreach (KeyValuePair<string, MinMax> parivali in hyökkäysmenetykset)
                    {
                        if (!parivali.Value.OnTyhjä())
                            retVal += Asetustiedosto.asetukset.yksikköarvot[parivali.Key] * parivali.Value.Keskiarvo;
                    }

                    return retVal;
                }
            }

            // Ketjupisteet.
            public decimal Ketjupisteet
            {
                get
                {
                    decimal retVal = 0;

                    // Walks the ketjutulos links, starting with this result, and adds up each
                    // link's Pisteet. Example: links scoring 10, 4.5 and 2 give 16.5. The walk
                    // stops only at a null link, so the chain must end rather than loop back to an
                    // earlier result.
                    for (Simulaatiotulos kt = this; kt != null; kt = kt.ketjutulos)
                    {
                        retVal += kt.Pisteet;
                    }

                    return retVal;
                }
            }

            public int Ketjujoukkoja
            {
                get
                {
                    int retVal = 0;

                    // Each step of the walk overwrites the value instead of adding to it, so the
                    // result is the troop count of the model attacker in the last result of the
                    // chain. For a result with no chain it is this simulation's own troop count.
                    for (Simulaatiotulos kt = this; kt != null; kt = kt.ketjutulos)
                    {
                        retVal = kt.simulaatio.mallihyökkääjä.joukot.Count;
                    }

                    return retVal;
                }
            }

            // Pisteet joukkopisteninä (Settings: Unit score values)  - pistekertoimen kanssa (paitsi sankarin)
            public decimal PisteetKertoimella
            {
                get
                {
                    decimal retVal;
                    retVal = 0;

                    foreach (KeyValuePair<string, MinMax> parivali in hyökkäysmenetykset)
                    {
                        // Same sum as Pisteet, except that the entry whose key equals the
                        // general's unit id is skipped, so the general's own losses never enter
                        // the multiplied score.
                        if (!parivali.Value.OnTyhjä() && parivali.Key != simulaatio.pelaajakenraali.yksikkötunniste)
                            retVal += Asetustiedosto.asetukset.yksikköarvot[parivali.Key] * parivali.Value.Keskiarvo;
                    }

                    // The multiplier is taken straight from the general; eiPistekerrointa is read
                    // only by Pistekerroin. Example: a sum of 4.5 with multiplier 1.1 gives 4.95,
                    // rounded to two decimals.
                    return Math.Round(retVal * simulaatio.pelaajakenraali.pistekerroin, 2);
                }
            }


            // Automaattiaallon järjestysarvo (pisteet lasketaan yhteen).
            public decimal AutomaattiaaltoJärjestysarvo => (aaltotulos != null ? (PisteetKertoimella + aaltotulos.PisteetKertoimella) : PisteetKertoimella);

            // Simuloinnin järjestysarvo.
            public decimal Järjestysarvo =>  PisteetKertoimella;

            // Pistekerroin.
            public decimal Pistekerroin => (eiPistekerrointa ? 1 : this.simulaatio.pelaajakenraali.pistekerroin);

            // Aina voittava.
            public bool VoittaaAina
            {
                get
                {
                    // True only when every simulation counted as a win. With zero simulations both
                    // counts are 0, so it is true then as well. After an aborted run voittoja
                    // holds only the wins counted so far, while simulointeja holds the requested
                    // total.
                    return voittoja == simulointeja;
                }
            }

            // Voittoprosentti.
            public float Voittoprosentti
            {
                get
                {
                    // Float division times 100, rounded to one decimal. Example: 37 wins of 50
                    // give 74, and 1 win of 3 gives 33.3. With simulointeja at 0 the float
                    // division 0/0 gives NaN instead of throwing an exception.
                    return Math.Round((((float)voittoja / (float)simulointeja) * 100), 1).ToFloat();
                }
            }

            // Hyökkäysmenetyksiä
            public bool Hyökkäysmenetyksiä
            {
                get
                {
                    // Returns true at the first attacker entry whose MinMax is not empty. An empty
                    // map, or a map whose entries are all empty, gives false.
                    foreach (KeyValuePair<string, MinMax> parivali in hyökkäysmenetykset)
                    {
                        if (!parivali.Value.OnTyhjä())
                            return true;
                    }
                    return false;
                }
            }

            // Hyökkäysmenetykset
            public string Hyökkäysmenetykset
            {
                get
                {
                    string retVal = "";

                    // Builds "name (MinMax text)" for each non-empty attacker entry and joins the
                    // parts with ", " through LisääListaArvo; unit names come from
                    // Varasto.Yksiköt. When nothing is added, "-" is returned instead of an empty
                    // string, so callers always get some visible text.
                    foreach (KeyValuePair<string, MinMax> parivali in hyökkäysmenetykset)
                    {
                        if (!parivali.Value.OnTyhjä())
                            retVal = retVal.LisääListaArvo(Varasto.Yksiköt[parivali.Key].nimi + " (" + parivali.Value.ToString() + ")", ", ");
                    }

                    if (retVal == "")
                        retVal = "-";

                    return retVal;
                }
            }

            // Hyökkäysmenetykset (HTML).
            public string HyökkäysmenetyksetHTML
            {
                get
                {
                    string retVal = "";

                    // Same walk as Hyökkäysmenetykset, but each entry becomes the unit's HTML
                    // picture snippet from HaeYksikönHTMLKuva, labelled with the MinMax text. "-"
                    // again stands for no losses.
                    foreach (KeyValuePair<string, MinMax> parivali in hyökkäysmenetykset)
                    {
                        if (!parivali.Value.OnTyhjä())
                            retVal = retVal.LisääListaArvo(Apukomennot.HaeYksikönHTMLKuva(false, parivali.Key, parivali.Value.ToString()), ", ");
                    }

                    if (retVal == "")
                        retVal = "-";

                    return retVal;
                }
            }

            // Hyökkäysmenetykset lyhenteillä.
            public string HyökkäysmenetyksetLyhenteillä
            {
                get
                {
                    string retVal = "";

                    // Produces the same "name (MinMax text)" form as Hyökkäysmenetykset, taken
                    // from the unit's nimi field.
                    foreach (KeyValuePair<string, MinMax> parivali in hyökkäysmenetykset)
                    {
                        if (!parivali.Value.OnTyhjä())
                            retVal = retVal.LisääListaArvo(Varasto.Yksiköt[parivali.Key].nimi + " (" + parivali.Value.ToString() + ")", ", ");
                    }

                    if (retVal == "")
                        retVal = "-";

                    return retVal;
                }
            }

            // Hyökkäysmenetykset lyhenteillä (keskiarvolla).
            public string HyökkäysmenetyksetLyhenteilläJaKeskiarvolla
            {
                get
                {
                    string retVal = "";

                    // Puts the average before the unit name with a space between them, so an
                    // average of 3 gives "3 " followed by the name. Empty entries are skipped and
                    // "-" means no losses.
                    foreach (KeyValuePair<string, MinMax> parivali in hyökkäysmenetykset)
                    {
                        if (!parivali.Value.OnTyhjä())
                            retVal = retVal.LisääListaArvo(parivali.Value.Keskiarvo + " " + Varasto.Yksiköt[parivali.Key].nimi, ", ");
                    }

                    if (retVal == "")
                        retVal = "-";

                    return retVal;
                }
            }

            // Hyökkäysmenetykset leikepöydälle.
            public string HyökkäysmenetyksetLeikepöytä
            {
                get
                {
                    string retVal = "";

                    // Prefixes each entry with "~" and writes the average directly before the name
                    // with no space. Entries are separated by ", " and "-" means no losses.
                    foreach (KeyValuePair<string, MinMax> parivali in hyökkäysmenetykset)
                    {
                        if (!parivali.Value.OnTyhjä())
                            retVal = retVal.LisääListaArvo("~" + parivali.Value.Keskiarvo + Varasto.Yksiköt[parivali.Key].nimi, ", ");
                    }

                    if (retVal == "")
                        retVal = "-";

                    return retVal;
                }
            }

            // Saadun XP:n määrä.
            public int XP(bool laskeTaidot, bool laskeTrait)
            {
                double retVal = 0;

                // Base XP adds up the defender unit's kokemuspisteet times the MinMax min of each
                // non-empty defender entry. It uses the smallest recorded defender loss rather
                // than the average.
                foreach (KeyValuePair<string, MinMax> parivali in puolustusmenetykset)
                {
                    if (!parivali.Value.OnTyhjä())
                        retVal += Varasto.Yksiköt[parivali.Key].kokemuspisteet * parivali.Value.min;
                }

                double xpcalc = 1.00;

                // Only the first matching trait in this chain adds to the factor, so a general
                // with two listed traits gets only the earlier one's bonus. Example: a base of 40
                // with Trait_TrembleBeard gives 40 × 3 = 120.
                if (laskeTrait)
                {
                    if (simulaatio.pelaajakenraali.OnTaito("Trait_MaryDoubleXP"))
                        xpcalc += 1.00;
                    else if (simulaatio.pelaajakenraali.OnTaito("Trait_TrembleBeard"))
                        xpcalc += 2.00;
                    else if (simulaatio.pelaajakenraali.OnTaito("Trait_GeneralJuan"))
                        xpcalc += 1.00;
                    else if (simulaatio.pelaajakenraali.OnTaito("Trait_Boris"))
                        xpcalc += 0.50;
                    else if (simulaatio.pelaajakenraali.OnTaito("Trait_Sylvana"))
                        xpcalc += 0.50;
                }

                // Skill bonuses also stop at the first match. They add to the same factor as the
                // trait, so trait and skill combine by addition rather than by multiplication.
                if (laskeTaidot)
                {
                    if (simulaatio.pelaajakenraali.OnTaito("Skill_IncreaseXP1"))
                        xpcalc += 0.10f;
                    else if (simulaatio.pelaajakenraali.OnTaito("Skill_IncreaseXP2"))
                        xpcalc += 0.20f;
                    else if (simulaatio.pelaajakenraali.OnTaito("Skill_IncreaseXP3"))
                        xpcalc += 0.30f;
                }

                // The factor is applied once to the whole sum, and the product is then rounded up
                // to an integer by PyöristäYlösKokonaislukuun. With both flags false the factor
                // stays 1 and only the rounding applies.
                retVal *= xpcalc;

                return Apukomennot.PyöristäYlösKokonaislukuun(retVal);
            }

            // Testikonversio.
            public override string ToString()
            {
                // Plain one-line summary: simulation count, round MinMax, win percentage, attacker
                // losses, and the defender losses listed by raw unit id with their MinMax text.
                // "-" marks no defender losses.
                string retVal = "Sim: " + simulointeja.ToString();
                retVal += ", Round: " + kierroksia?.ToString() + ", Win " + Voittoprosentti.ToString() + "%";

                retVal += ", P: " + Hyökkäysmenetykset;
                retVal += ", E: ";
                string enemy = "";

                foreach (KeyValuePair<string, MinMax> parivali in puolustusmenetykset)
                {
                    if (!parivali.Value.OnTyhjä())
                        enemy = enemy.LisääListaArvo(parivali.Key + " " + parivali.Value.ToString(), ", ");
                }

                if (enemy == "")
                    enemy = "-";

                retVal += enemy;


                return retVal;
            }

            // HTML-versio.
            public string ToStringHTML()
            {
                string retVal;

                // Labels come from Käännökset. The heading shows the win percentage followed by
                // the raw wins/simulations pair. Player and enemy loss lines are built from unit
                // pictures, and a horizontal rule closes the block.
                retVal = "<h4>" + Käännökset.Käännös("sim.Simulations") + ": " + simulointeja.ToString();
                retVal += ", " + Käännökset.Käännös("attackinfo.CombatRounds") + ": " + kierroksia?.ToString() + ", " + Käännökset.Käännös("attackinfo.WinChance") + ": " + Voittoprosentti.ToString() + "% (" + voittoja.ToString() + "/" + simulointeja.ToString() + ")</h4>";

                retVal += "<h5 style='margin-bottom: -15px'>" + Käännökset.Käännös("attackinfo.AvgPlayerLosses") + ": " + HyökkäysmenetyksetHTML + "</h5>";
                retVal += "<h5>" + Käännökset.Käännös("attackinfo.AvgEnemyLosses") + ": ";
                string enemy = "";

                foreach (KeyValuePair<string, MinMax> parivali in puolustusmenetykset)
                {
                    if (!parivali.Value.OnTyhjä())
                        enemy = enemy.LisääListaArvo(Apukomennot.HaeYksikönHTMLKuva(false, parivali.Key, parivali.Value.ToString()), ", ");
                }

                if (enemy == "")
                    enemy = "-";

                retVal += enemy;
                retVal += "</h5>";
                retVal += "<hr>";

                return retVal;
            }
        }

#region Initialisointi
        // Perusmuuttuja.
        private static string[] vaihenimet;

        // Hyökkäyksen tunniste.
        public string hyökkäystunniste;

        // Pelaajan kenraali.
        public Pelaajakenraali pelaajakenraali;

        // Malliarmeijat.
        public Armeija mallihyökkääjä;
        /// <summary>
        /// Together with mallihyökkääjä, these models serve as templates. Simuloi optimizes each
        /// one once, fights only on copies made by LuoSimulaatiokopio, and uses the models for the
        /// log header and the result's properties.
        /// </summary>
        public Armeija mallipuolustaja;

        // Säännöt.
        public Simulaatiosäännöt säännöt;

        // Simulaatioiden määrä.
        public int simulointeja;

        // Keskeytettiinkö simulaatio.
        public bool keskeytetty;

        // Hyökkäysaalto.
        public bool hyökkäysaalto;

        // Satunnaislukucachen indeksi.
        private int satunnaislukuindeksi;

        // Lokitus.
        private bool lokita;
        /// <summary>
        /// Copied from the rules at the start of Simuloi. This flag picks the attack variants that
        /// are able to write per-strike lines, while lokita decides whether they actually write.
        /// lokita is switched off after the first simulation.
        /// </summary>
        private bool lokitaYksittäisetTaistelut;

        // Battle frenzy -bonus.
        private float battleFrenzyBonus;

        // Alustus.
        public Simulaatio(Pelaajakenraali pelaajakenraali, string hyökkäystunniste, Armeija mallihyökkääjä, Armeija mallipuolustaja, Simulaatiosäännöt säännöt, int simulointeja)
        {
            // The three phase names are read from Varasto.Taidot once and shared by all instances
            // through the static array. Indexes 0 to 2 map to phases 1 to 3 in the log headings.
            if (vaihenimet == null)
                vaihenimet = new string[] { Varasto.Taidot["UnitSkillFirstStrike"].nimi, Varasto.Taidot["UnitSkillInitiativeNormal"].nimi, Varasto.Taidot["UnitSkillLastStrike"].nimi };

            this.pelaajakenraali = pelaajakenraali;

            this.hyökkäystunniste = hyökkäystunniste;

            this.mallihyökkääjä = mallihyökkääjä;
            this.mallipuolustaja = mallipuolustaja;

            this.säännöt = säännöt;
            this.simulointeja = simulointeja;

            // Each object starts at a random position in the shared table of cached random values
            // and then advances its own cursor. Separate objects therefore draw different
            // sequences from the same table. The cursor is kept across all simulations of a
            // Simuloi call and is not reset between them.
            this.satunnaislukuindeksi = new FastRandom().Next(0, Satunnaisluvut.TAULUKONKOKO);

            // The bonus is copied here once, so changing the general's value after construction
            // does not affect this object.
            this.battleFrenzyBonus = pelaajakenraali.simBattleFrenzyBonus;
        }
        #endregion

        // Suorittaa simulaation, ja palauttaa tuloksen.
        public Simulaatiotulos Simuloi()
        {
            Simulaatiotulos hyökkäystulos = new Simulaatiotulos();

            // The result keeps a link back to this object so that its properties can reach the
            // general and the model attacker.
            hyökkäystulos.simulaatio = this;
            hyökkäystulos.simulointeja = simulointeja;

            // Lokita ensimmäinen taistelu.
            if (säännöt.lokitaEnsimmäinenTaistelu)
                this.lokita = true;

            // Lokita yksittäiset taistelut.
            if (säännöt.lokitaYksittäisetTaistelut)
                this.lokitaYksittäisetTaistelut = true;

            // Lokin otsikko.
            if (lokita)
            {
                // A divider separates this battle from earlier log content, but only when the log
                // already holds something.
                if (Lokitus.Loki != "")
                    Lokitus.LisääVäliviiva();

                // The header names the general and lists both armies from their models, before any
                // fighting happens.
                Lokitus.Lisää("<h3 style='margin: 10px 0 0 0'>" + Käännökset.Käännös("attackinfo.BattleSnapshot") + " (" + pelaajakenraali.nimi + ")</h3>");
                Lokitus.Lisää("<h5 style='margin-bottom: -15px'>"+ Käännökset.Käännös("attackinfo.PlayerTroops") + ": " + mallihyökkääjä.ToStringHTML(pelaajakenraali) + "</h5>");
                Lokitus.Lisää("<h5>" + Käännökset.Käännös("attackinfo.EnemyTroops") + ": " + mallipuolustaja.ToStringHTML() + "</h5>");
            }

            // Pakko simuloida aina, jos ollaan hyökkäysaallolla, eikä ensimmäinen taistelu.
            bool hyökkääpakko = (this.hyökkäysaalto || säännöt.lokitaEnsimmäinenTaistelu || säännöt.kirjaaKaikkiMenetykset);

            // Optimoi mallit.
            if (!mallihyökkääjä.optimoitu)
                mallihyökkääjä.OptimoiSimulointiin();

            // Each model is optimized at most once, guarded by its optimoitu flag. The copies made
            // below are prepared again for the fight.
            if (!mallipuolustaja.optimoitu)
                mallipuolustaja.OptimoiSimulointiin();

            // Luo simulaatioidut kopiot molemmista armeijoista.
            Armeija hyökkääjä = mallihyökkääjä.LuoSimulaatiokopio();
            // All fighting changes only these copies. The models keep their troop counts for the
            // log header and for the result's properties.
            Armeija puolustaja = mallipuolustaja.LuoSimulaatiokopio();

            // Optimoi simuloinnille.
            hyökkääjä.OptimoiSimulointiin(true, puolustaja.onAttackWeakest);
            // Each copy is prepared with the opposing army's onAttackWeakest. The attack routines
            // walk simJoukotHeikoimmat of the target army instead of simJoukot when the striking
            // troop has onAttackWeakest.
            puolustaja.OptimoiSimulointiin(true, hyökkääjä.onAttackWeakest);

            // Nollaa hyökkääjä
            hyökkääjä.Resetoi(true);

            // Nollaa puolustaja.
            puolustaja.Resetoi(true);

            // Hyökkääjän menetykset.
            MinMax[] hyökkäysmenetykset = new MinMax[hyökkääjä.joukkoLkm];

            // One MinMax per attacker troop slot, indexed like simJoukot, collects that troop's
            // losses over the simulations whose outcome is recorded.
            for (int i = 0; i < hyökkääjä.joukkoLkm; i++)
                hyökkäysmenetykset[i] = new MinMax();

            // Puolustajan menetykset.
            MinMax[] puolustusmenetykset = new MinMax[puolustaja.joukkoLkm];

            // The defender gets the same per-slot tallies, which later feed the XP and the enemy
            // loss texts.
            for (int i = 0; i < puolustaja.joukkoLkm; i++)
                puolustusmenetykset[i] = new MinMax();

            // Tarvitaan vain yksi luonti näille, joita sitten uudelleenkäytetään simulaatioiden aikana.
            int yksköindeksiMax = Varasto.Kaikkijoukot.Length;

            // Both arrays are indexed by unit index across all known units and are allocated once
            // for the whole call. omarivijoukonmenetykset counts the attacker's deaths within one
            // simulation for the loss-limit check. kohderivijoukonmenetykset is not written
            // anywhere in this method and stays all zeros, so it serves as the source for clearing
            // that count.
            int[] kohderivijoukonmenetykset = new int[yksköindeksiMax];
            int[] omarivijoukonmenetykset = new int[yksköindeksiMax];

            // Each pass is one full battle from fresh troop values. The random cursor carries
            // over, so each pass consumes new table entries.
            for (int i = 0; i < simulointeja; i++)
            {
                // Toistaiseksi ei logita turhaan.
                if (i > 0)
                    lokita = false;

                // Reset before sim: Arvot
                hyökkääjä.Resetoi(false);
                // Both copies go back to their starting state with Resetoi(false); Resetoi(true)
                // ran once before the loop. The block copy that follows clears the per-simulation
                // loss count by copying the zero array over it: Length × 4 bytes, since each int
                // takes four bytes.
                puolustaja.Resetoi(false);

                // Resetoi menetystarve simulaatioille.
                Buffer.BlockCopy(kohderivijoukonmenetykset, 0, omarivijoukonmenetykset, 0, (Varasto.Kaikkijoukot.Length * 4));

                // Simuloi taistelu.
                int kierros = 0;
                // lopeta becomes true when an attack routine returns false, which happens when a
                // striking troop finds no living target. The current phase still finishes for both
                // sides, including the death update and the limit check, before the loops end.
                bool lopeta = false;

                while (!lopeta)
                {
                    // Rounds count from 1. kierros scales battle frenzy in the attack routines and
                    // is recorded as the battle's length once the battle ends.
                    kierros++;

                    // Vaiheet (1, 2, 3):
                    for (int vaihe = 1; vaihe <= 3; vaihe++)
                    {
                        // Taistelu (hyökkäys pelaajan joukoilla)
                        bool logaaKierros = false;

                        // Player troops strike first in each phase. A troop acts when its attack
                        // order equals the phase and it still had fighters at the last phase end.
                        // In phase 3 the general's troop also acts when simOnGeneralAttacksTwice1
                        // is set, without that fighter check. A general with no living fighters
                        // has an empty attack loop, so the call just returns true.
                        for (int joukkoindeksi = 0; joukkoindeksi < hyökkääjä.joukkoLkm; joukkoindeksi++)
                        {
                            Joukko seuraava = hyökkääjä.simJoukot[joukkoindeksi];

                            // Hyökkäysvuoro.
                            if ((seuraava.yksikkö.hyökkäysjärjestys == vaihe && seuraava.taistelijoita > 0) ||
                                ((vaihe == 3 && seuraava.onKenraali && pelaajakenraali.simOnGeneralAttacksTwice1)))
                            {
                                if (lokita && !logaaKierros)
                                {
                                    logaaKierros = true;

                                    // The heading is built before the first striking troop of the
                                    // phase acts. It lists all player troops with this attack
                                    // order, sorted by unit nro, plus the general when it strikes
                                    // again in phase 3, against every living enemy troop. Fighter
                                    // counts come from taistelijoita, which reflects the start of
                                    // the phase.
                                    List<Joukko> logattavatJoukot = hyökkääjä.joukot.FindAll(j => j.yksikkö.hyökkäysjärjestys == vaihe).OrderBy(j => j.yksikkö.nro).ToList();

                                    // First needs a troop with onKenraali in the army whenever
                                    // this flag is set.
                                    if (vaihe == 3 && pelaajakenraali.simOnGeneralAttacksTwice1)
                                        logattavatJoukot.Add(hyökkääjä.joukot.First(h => h.onKenraali));

                                    if (logattavatJoukot.Count > 0)
                                    {
                                        string osallistujanimetHyökkääjä = "";
                                        string osallistujanimetPuolustaja = "";

                                        foreach (Joukko j in logattavatJoukot)
                                        {
                                            if (j.taistelijoita > 0)
                                                osallistujanimetHyökkääjä = osallistujanimetHyökkääjä.LisääListaArvo(Apukomennot.HaeYksikönHTMLKuva(false, j.yksikkö, j.taistelijoita.ToString(), false, pelaajakenraali), ", ");
                                        }

                                        foreach (Joukko j in puolustaja.joukot)
                                        {
                                            if (j.taistelijoita > 0)
                                                osallistujanimetPuolustaja = osallistujanimetPuolustaja.LisääListaArvo(Apukomennot.HaeYksikönHTMLKuva(false, j.yksikkö, j.taistelijoita.ToString(), false, pelaajakenraali), ", ");
                                        }

                                        // The heading is written only when both sides have someone
                                        // alive to show.
                                        if (osallistujanimetHyökkääjä != "" && osallistujanimetPuolustaja != "")
                                            Lokitus.LisääRivi("<h4 style='margin-bottom: -8px'>" + Käännökset.Käännös("attackinfo.Round") + " " + kierros.ToString() + ", " + Käännökset.Käännös("attackinfo.Phase") + " " + vaihe.ToString() + " (" + vaihenimet[vaihe - 1] + ") - <font color='blue'>" + Käännökset.Käännös("attackinfo.Player") + "</font>: " + osallistujanimetHyökkääjä + " - <font color='red'>" + Käännökset.Käännös("attackinfo.Enemy") + "</font>: " + osallistujanimetPuolustaja + "</h4>");
                                    }
                                }

                                // A false return means that this troop found nothing left to hit.
                                // The remaining player troops still take their turn in this phase.
                                if (!Hyökkää(kierros, seuraava, puolustaja))
                                {
                                    lopeta = true;
                                }
                            }
                        }

                        // Log puolustajan kuolleet.
                        if (lokita)
                        {
                            // Lists the defender troops that lost fighters to the player's strikes
                            // in this phase. vaiheenKuolleet is cleared only in the phase-end
                            // update below.
                            string osallistujanimetKuolleet = "";

                            foreach (Joukko joukko in puolustaja.joukot)
                            {
                                if (joukko.vaiheenKuolleet > 0)
                                    osallistujanimetKuolleet = osallistujanimetKuolleet.LisääListaArvo(Apukomennot.HaeYksikönHTMLKuva(true, joukko.yksikkö, "<font color='red'>" + joukko.yksikkö.nimi + "</font> -" + joukko.vaiheenKuolleet.ToString(), false), ", ");
                            }

                            if (osallistujanimetKuolleet != "")
                                Lokitus.LisääRivi("<h5 style='margin-top: 3px; margin-bottom: -8px'>" + osallistujanimetKuolleet + "</h5>");
                        }

                        // Taistelu (hyökkäys puolustajan joukoilla)
                        logaaKierros = false;

                        // Defender troops strike next with the same phase rule but without the
                        // general clause. Player fighters killed earlier in this phase still
                        // strike, because their attack loop starts at elossaolevienAlkuindeksi,
                        // which moves only at the phase end.
                        for (int joukkoindeksi = 0; joukkoindeksi < puolustaja.joukkoLkm; joukkoindeksi++)
                        {
                            Joukko seuraava = puolustaja.simJoukot[joukkoindeksi];

                            if (seuraava.yksikkö.hyökkäysjärjestys == vaihe && seuraava.taistelijoita > 0)
                            {
                                if (lokita && !logaaKierros)
                                {
                                    logaaKierros = true;

                                    // Lasketaan heti kun tiedetään että ollaan hyökkäämässä.
                                    List<Joukko> logattavatJoukot = puolustaja.joukot.FindAll(j => j.yksikkö.hyökkäysjärjestys == vaihe).OrderBy(j => j.yksikkö.nro).ToList();

                                    if (logattavatJoukot.Count > 0)
                                    {
                                        string osallistujanimetHyökkääjä = "";
                                        string osallistujanimetPuolustaja = "";

                                        foreach (Joukko joukko in hyökkääjä.joukot)
                                            if (joukko.taistelijoita > 0)
                                                osallistujanimetHyökkääjä = osallistujanimetHyökkääjä.LisääListaArvo(Apukomennot.HaeYksikönHTMLKuva(false, joukko.yksikkö, joukko.taistelijoita.ToString(), false, pelaajakenraali), ", ");

                                        foreach (Joukko seuraajoukko in logattavatJoukot)
                                            if (seuraajoukko.taistelijoita > 0)
                                                osallistujanimetPuolustaja = osallistujanimetPuolustaja.LisääListaArvo(Apukomennot.HaeYksikönHTMLKuva(false, seuraajoukko.yksikkö, seuraajoukko.taistelijoita.ToString(), false, pelaajakenraali), ", ");

                                        if (osallistujanimetHyökkääjä != "" && osallistujanimetPuolustaja != "")
                                            Lokitus.LisääRivi("<h4 style='margin-bottom: -8px'>" + Käännökset.Käännös("attackinfo.Round") + " " + kierros.ToString() + ", " + Käännökset.Käännös("attackinfo.Phase") + " " + vaihe.ToString() + " (" + vaihenimet[vaihe - 1] + ") - <font color='red'>" + Käännökset.Käännös("attackinfo.Enemy") + "</font>: " + osallistujanimetPuolustaja + " - <font color='blue'>" + Käännökset.Käännös("attackinfo.Player") + "</font>: " + osallistujanimetHyökkääjä + "</h4>");
                                    }
                                }

                                // A false return here also ends the battle once this phase is
                                // over.
                                if (!Hyökkää(kierros, seuraava, hyökkääjä))
                                {
                                    lopeta = true;
                                }
                            }
                        }

                        // Log hyökkääjän kuolleet.
                        if (lokita)
                        {
                            // Player deaths from this phase are logged in blue, after both sides
                            // have struck.
                            string osallistujanimetKuolleet = "";

                            foreach (Joukko joukko in hyökkääjä.joukot)
                            {
                                if (joukko.vaiheenKuolleet > 0)
                                    osallistujanimetKuolleet = osallistujanimetKuolleet.LisääListaArvo(Apukomennot.HaeYksikönHTMLKuva(true, joukko.yksikkö, "<font color='blue'>" + joukko.yksikkö.nimi + "</font> -" + joukko.vaiheenKuolleet.ToString(), false), ", ");
                            }

                            if (osallistujanimetKuolleet != "")
                                Lokitus.LisääRivi("<h5 style='margin-top: 3px; margin-bottom: -8px'>" + osallistujanimetKuolleet + "</h5>");
                        }

                        // Päivitä hyökkääjän joukot.
                        for (int joukkoindeksi = 0; joukkoindeksi < hyökkääjä.joukkoLkm; joukkoindeksi++)
                        {
                            // Deaths take effect only in this update, after both sides have
                            // struck, so the strikes within a phase are simultaneous.
                            Joukko seuraava = hyökkääjä.simJoukot[joukkoindeksi];

                            // Kenraalin tapauksessa, jos puolustaja on tapettu, ei lasketa hyökkääjän joukoille mitään.
                            if (seuraava.onKenraali)
                            {
                                // Tapettu, nollataan.
                                if (puolustaja.tapettu)
                                {
                                    // When the defender army is already marked tapettu, the
                                    // general's deaths in this phase are dropped. They then
                                    // neither stop the run nor lower the general's fighter count.
                                    seuraava.vaiheenKuolleet = 0;
                                }
                                else if (!hyökkääpakko && seuraava.vaiheenKuolleet > 0)
                                {
                                    // Kenraalin menetys keskeyttää simulaation.
                                    keskeytetty = true;
                                    // Without hyökkääpakko (an attack wave, first-battle logging
                                    // or kirjaaKaikkiMenetykset), losing any general fighter ends
                                    // the whole Simuloi call. keskeytetty is set, and the result
                                    // returns with the wins counted so far and empty loss maps.
                                    // Simuloi never clears keskeytetty.
                                    return hyökkäystulos;
                                }
                            }

                            // taistelijoita drops by this phase's deaths. At 0 or below the troop
                            // is flagged simKuollut, and the attack routines then skip it as a
                            // target.
                            seuraava.taistelijoita = seuraava.taistelijoita - seuraava.vaiheenKuolleet;

                            if (seuraava.taistelijoita < 1)
                                seuraava.simKuollut = true;

                            // Kirjaa menetykset yksikköindeksillä.
                            if (seuraava.yksikkö.indeksi >= 0)
                                omarivijoukonmenetykset[seuraava.yksikkö.indeksi] += seuraava.vaiheenKuolleet;

                            // Units with a negative index are left out of the loss-limit count.
                            // Clearing vaiheenKuolleet and moving elossaolevienAlkuindeksi to the
                            // first surviving fighter makes the next phase's strikes start after
                            // the dead.
                            seuraava.vaiheenKuolleet = 0;
                            seuraava.elossaolevienAlkuindeksi = seuraava.kierroksenElossaolevienAlkuindeksi;
                        }

                        // Defender troops get the same update but add nothing to the loss count,
                        // so loss ceilings apply only to the attacker.
                        for (int joukkoindeksi = 0; joukkoindeksi < puolustaja.joukkoLkm; joukkoindeksi++)
                        {
                            Joukko seuraava = puolustaja.simJoukot[joukkoindeksi];

                            seuraava.taistelijoita = seuraava.taistelijoita - seuraava.vaiheenKuolleet;

                            if (seuraava.taistelijoita < 1)
                                seuraava.simKuollut = true;

                            seuraava.vaiheenKuolleet = 0;
                            seuraava.elossaolevienAlkuindeksi = seuraava.kierroksenElossaolevienAlkuindeksi;

                        }

                        // Tarkastellaan ylitetäänkö raja-arvo.
                        if (!säännöt.eiMenetystarkistusta)
                        {
                            // After each phase, every unit index with attacker losses in this
                            // simulation is checked against its ceiling. The first breach sets
                            // keskeytetty and returns the partial result, which also skips all
                            // remaining simulations. Example: with ceiling 2 on an index, a third
                            // dead unit of that type in the same simulation aborts.
                            for (int i2 = 0; i2 < yksköindeksiMax; i2++)
                            {
                                if (omarivijoukonmenetykset[i2] > 0 && säännöt.OnkoMenetysrajaYlittynyt(i2, omarivijoukonmenetykset[i2]))
                                {
                                    // Menetysraja ylittyi, keskeytetään.
                                    keskeytetty = true;
                                    return hyökkäystulos;
                                }
                            }
                        }

                        // loop outer repeat-break.
                        if (lopeta)
                            break;
                    } // -- Vaihesilmukka.
                } // -- Loop taistelusilmukka.

                // Nyt taistelu päättyi.
                hyökkäystulos.kierroksia.AsetaVertausarvo(kierros);

                // Tuodaan voitto vain jos se todella tehtiin (defenderin joukot tapettu lopuun)
                bool hyökkäysVoitti = true;

                // The round count has just been fed into the result's MinMax. A simulation counts
                // as won only when no defender troop has fighters left.
                for (int i2 = 0; i2 < puolustaja.joukkoLkm; i2++)
                {
                    if (puolustaja.simJoukot[i2].taistelijoita > 0)
                    {
                        hyökkäysVoitti = false;
                        break;
                    }
                }

                // A simulation's losses are recorded when it was won, when the defender was marked
                // tapettu, or in every case under hyökkääpakko; otherwise they stay out of the
                // MinMax tallies. Only real wins add to voittoja.
                if ((hyökkäysVoitti || puolustaja.tapettu) || hyökkääpakko)
                {
                    if (hyökkäysVoitti)
                        hyökkäystulos.voittoja++;

                    for (int hyökkääjäindeksi = 0; hyökkääjäindeksi < hyökkääjä.joukkoLkm; hyökkääjäindeksi++)
                    {
                        // A troop's loss is its starting amount minus its survivors. Example: 10
                        // sent and 7 left records 3.
                        int menetys = hyökkääjä.simJoukot[hyökkääjäindeksi].määrä - hyökkääjä.simJoukot[hyökkääjäindeksi].taistelijoita;
                        hyökkäysmenetykset[hyökkääjäindeksi].AsetaVertausarvo(menetys);
                    }

                    for (int puolustajaindeksi = 0; puolustajaindeksi < puolustaja.joukkoLkm; puolustajaindeksi++)
                    {
                        int menetys = puolustaja.simJoukot[puolustajaindeksi].määrä - puolustaja.simJoukot[puolustajaindeksi].taistelijoita;
                        puolustusmenetykset[puolustajaindeksi].AsetaVertausarvo(menetys);
                    }
                }
            }

            // Jos oli yhtään voittoja, laske keskiarvot.
            if (hyökkäystulos.voittoja > 0 || hyökkääpakko)
            {
                // Averages are finished only when something was won or recording was forced;
                // otherwise the loss maps stay empty. LaskeNollaprosentti receives the full
                // simulation count, including runs whose losses were not recorded.
                for (int hyökkääjäindeksi = 0; hyökkääjäindeksi < hyökkääjä.joukkoLkm; hyökkääjäindeksi++)
                {
                    Joukko seuraava = hyökkääjä.simJoukot[hyökkääjäindeksi];

                    hyökkäysmenetykset[hyökkääjäindeksi].LaskeNollaprosentti(simulointeja);
                    // Entries are keyed by unit id. If two troops share a unit id, the later
                    // troop's MinMax replaces the earlier one in the map.
                    hyökkäystulos.hyökkäysmenetykset[seuraava.yksikkö.tunniste] = hyökkäysmenetykset[hyökkääjäindeksi];
                }

                for (int puolustajaindeksi = 0; puolustajaindeksi < puolustaja.joukkoLkm; puolustajaindeksi++)
                {
                    Joukko seuraava = puolustaja.simJoukot[puolustajaindeksi];

                    puolustusmenetykset[puolustajaindeksi].LaskeNollaprosentti(simulointeja);
                    hyökkäystulos.puolustusmenetykset[seuraava.yksikkö.tunniste] = puolustusmenetykset[puolustajaindeksi];
                }
            }

            // Also reached after a full run with no wins and no forced recording, in which case
            // only the simulation count, the round MinMax and the zero win count are filled in.
            return hyökkäystulos;
        }

        // Main hyökkäysvalitsin
        private bool Hyökkää(int kierros, Joukko joukko, Armeija kohdearmeija)
        {
            // A troop's guaranteed splash takes priority over splash by chance. The chance is
            // rolled only when the troop lacks the guaranteed kind and its unit's chance is above
            // 0.
            bool onSplashDmg = joukko.onSplashDmg;

            // Mahdollisuusprosentin toteutus ei tehdä jos SplashDamage-taito toimitaan.
            bool onSplashDmgMahdollisuus = (onSplashDmg == false && joukko.yksikkö.simSplashDamageMahdollisuusprosentti > 0);

            // lokitaYksittäisetTaistelut picks the variants that are able to write per-strike
            // lines; whether they write depends on lokita. Each pair of variants also splits on
            // splash, and only the splash variants carry leftover damage from one target fighter
            // to the next.
            if (lokitaYksittäisetTaistelut)
            {
                if (onSplashDmg || onSplashDmgMahdollisuus)
                    return HyökkääLokilla(onSplashDmg, onSplashDmgMahdollisuus, kierros, joukko, kohdearmeija);
                else
                    return HyökkääLokillaEiSplash(onSplashDmg, onSplashDmgMahdollisuus, kierros, joukko, kohdearmeija);
            }
            else
            {
                if (onSplashDmg || onSplashDmgMahdollisuus)
                    return HyökkääLokittamatta(onSplashDmg, onSplashDmgMahdollisuus, kierros, joukko, kohdearmeija);
                else
                    return HyökkääLokittamattaEiSplash(onSplashDmg, onSplashDmgMahdollisuus, kierros, joukko, kohdearmeija);
            }
        }

        // Hyökkäysmalli, joka soveltuu kaikkiin yksiköihin.
        private bool Hyökkäämalli(bool onSplashDamage, bool onSplashDamageMahdollisuus, int kierros, Joukko joukko, Armeija kohdearmeija)
        {
            // vihollinenhyökkääjä is true when the target army's pelaajan flag is false. It
            // switches on battle frenzy and decides whether running out of targets marks the
            // target army tapettu.
            bool vihollinenhyökkääjä = !kohdearmeija.pelaajan;
            int kohdearmeijajoukotLkm = kohdearmeija.joukkoLkm;

            // Troops with onAttackWeakest walk the target army's simJoukotHeikoimmat order; the
            // others walk simJoukot. Each hit goes to the first target troop in that order that
            // still has a living fighter.
            Joukko[] kohdejoukot = joukko.onAttackWeakest ? kohdearmeija.simJoukotHeikoimmat : kohdearmeija.simJoukot;

            // Frenzy begins in round 2. Damage is multiplied by 1 + bonus × (round − 1) and
            // rounded up. Example: a bonus of 0.2 in round 3 turns 10 damage into 10 × 1.4 = 14.
            bool battleFrenzy = (vihollinenhyökkääjä && battleFrenzyBonus > 0 && kierros > 1);

            bool ohitaSatunnainenVahinko = joukko.simOhitaSatunnainenVahinko;
            int vahinkomin = joukko.osumavahinkoMin;
            int vahinkomax = joukko.osumavahinkoMax;
            int osumatarkkuusprosentti = joukko.osumatarkkuus;
            int vahinko = vahinkomin;

            // When the random roll is skipped, one fixed damage is worked out for the whole troop:
            // maximum when accuracy is exactly 100, otherwise minimum, then frenzy. Each fighter
            // below reuses that value.
            if (ohitaSatunnainenVahinko)
            {
                // Maksimipotku, kun ei ohiteta satunnaisluvun arvontaa.
                if (osumatarkkuusprosentti == 100)
                    vahinko = vahinkomax;

                if (battleFrenzy)
                    vahinko = Apukomennot.PyöristäYlösKokonaislukuun(vahinko * (1 + battleFrenzyBonus * (kierros - 1)));
            }

            int alkuperäinenVahinko = vahinko;

            // Only fighters from elossaolevienAlkuindeksi upward strike, that is, those alive at
            // the last phase end. For a fully dead troop the loop is empty and the method returns
            // true.
            int seuraavaindeksi = joukko.elossaolevienAlkuindeksi;

            // Iteroi joukon (joka toki sisältää enemmän kuin 1 taistelijan) taistelijat, ja kuten todellisessa pelissä (2016/2019)
            // tehdään uusi noppa aina yksi taistelijakerrallaan.
            for (int määrä = joukko.määrä; seuraavaindeksi < määrä; seuraavaindeksi++)
            {
                int taistelijanumero = seuraavaindeksi + 1;

                bool hyökkäysosuma = false;


                if (ohitaSatunnainenVahinko)
                {
                    vahinko = alkuperäinenVahinko;
                }
                else
                {
                    // Each fighter rolls once. A cached value no larger than osumatarkkuus gives
                    // maximum damage and any other value gives minimum. Example: with accuracy 70,
                    // a cached 70 gives maximum and 71 gives minimum.
                    vahinko = vahinkomin;

                    // Satunnaisluvut ovat cachessa.
                    // Single wound per hit check here
                    if (Satunnaisluvut.arvot[satunnaislukuindeksi] <= osumatarkkuusprosentti)
                    {
                        vahinko = vahinkomax;
                    }

                    // Cache resetointi.
                    satunnaislukuindeksi++;

                    // The cursor wraps to 0 at TAULUKONKOKO, so the table is reused in a cycle.
                    // Each roll consumes exactly one entry.
                    if (satunnaislukuindeksi >= Satunnaisluvut.TAULUKONKOKO)
                        satunnaislukuindeksi = 0;

                    // BattleFrenzy
                    if (battleFrenzy)
                        vahinko = Apukomennot.PyöristäYlösKokonaislukuun(vahinko * (1 + battleFrenzyBonus * (kierros - 1)));
                }

                // vahinkoStr keeps the fighter's full damage for the log, because splash handling
                // below uses up vahinko.
                int vahinkoStr = vahinko;

                // Splash by chance is rolled per fighter from the next cached value, so one
                // fighter may splash and the next one not. This roll consumes a table entry even
                // when the damage roll was skipped.
                if (onSplashDamageMahdollisuus)
                {
                    onSplashDamage = false;

                    // Vielä ei käyty splashdamagen lukua läpi (mahdollisuus asetettu)
                    if (Satunnaisluvut.arvot[satunnaislukuindeksi] <= joukko.yksikkö.simSplashDamageMahdollisuusprosentti)
                    {
                        onSplashDamage = true;
                    }

                    // Cache resetointi.
                    satunnaislukuindeksi++;

                    if (satunnaislukuindeksi >= Satunnaisluvut.TAULUKONKOKO)
                        satunnaislukuindeksi = 0;
                }

                // Iteroi kohdetaistelijat, jolloin hyökkäys iteroidaan kaikkiin alajoukkoihin (vain hengissä oleviin)
                for (int i = 0; i < kohdearmeijajoukotLkm; i++)
                {
                    Joukko kohdejoukko = kohdejoukot[i];

                    if (!kohdejoukko.simKuollut)
                    {

                        // Target fighters are hit in order from
                        // kierroksenElossaolevienAlkuindeksi, which moves past each fighter as
                        // soon as it dies. Later strikes in the same phase therefore skip it, even
                        // though simKuollut is set only at the phase end.
                        int tIndex = kohdejoukko.kierroksenElossaolevienAlkuindeksi;

                        // Joukon taistelijoita OK: kierroksenElossaolevien on jo laskettu.
                        for (int j = kohdejoukko.määrä; tIndex < j; tIndex++)
                        {
                            int kohdejoukonRealinen2 = tIndex + 1;

                            int vanhaHP = kohdejoukko.taistelijaHpt[tIndex];
                            // New HP may go below zero. The excess matters only with splash:
                            // damage left after a kill carries to the next fighter and, once a
                            // troop is used up, to the next target troop. Example: 50 damage
                            // against three fighters with 20 HP kills two (50 → 30 → 10) and
                            // leaves the third at 10, after which vahinko is set to 0 and the
                            // strike ends.
                            int uusiHP = vanhaHP - vahinko;

                            kohdejoukko.taistelijaHpt[tIndex] = uusiHP;

                            // Any fighter at 0 HP or less counts as dead for this phase's death
                            // total.
                            if (uusiHP < 1)
                            {
                                kohdejoukko.kierroksenElossaolevienAlkuindeksi = tIndex + 1;

                                kohdejoukko.vaiheenKuolleet++;
                            }

                            // Splash damage.
                            if (onSplashDamage)
                            {
                                // Tapettu -> vertailu tmpHp (joukon 1 arvolla) passaa
                                if (uusiHP < 1)
                                {
                                    // Uusi toteutus: lasketaan ali yli jäänyt vahinko.
                                    vahinko -= vanhaHP;

                                    // Jos pitää logata taistelu.
                                    if (lokita)
                                    {
                                        // Fighter numbers are shown only above 1. The striker is
                                        // drawn red when the target army has pelaajan set and blue
                                        // otherwise, with the target in the opposite colour. The
                                        // first figure is the damage this fighter took, followed
                                        // by the splash remainder and the full damage.
                                        string hyökkääjänkertaluku = taistelijanumero > 1 ? "[" + taistelijanumero.ToString() + "]" : "";
                                        string puolustajanKertaluku = kohdejoukonRealinen2 > 1 ? "[" + kohdejoukonRealinen2.ToString() + "]" : "";
                                        string hyökkääjänVäri = kohdearmeija.pelaajan ? "red" : "blue";
                                        string hyökkääjänVoiteväri = kohdearmeija.pelaajan ? "blue" : "red";


                                        // boldataan numerot erottuaakseen paremmin tekstistä.
                                        Lokitus.LisääRivi(
                                                "<b>&bull; <span style='color:" + hyökkääjänVäri + "'>" + joukko.yksikkö.nimi + hyökkääjänkertaluku +
                                                "</span></b> <b>" + (vanhaHP - uusiHP) + "</b> " + Varasto.Käännökset["UI.Damage"] + " (" + Varasto.Taidot["UnitSkillSplashDamage"].nimi + ": " + vahinko.ToString()
                                                + "/" + vahinkoStr.ToString() + ")" + " &rarr; <b><span style='color:" + hyökkääjänVoiteväri + "'>" +
                                                kohdejoukot[i].yksikkö.nimi + puolustajanKertaluku + "</span></b> " + Käännökset.Käännös("attackinfo.UnitDies"));
                                    }
                                }
                                else
                                {
                                    // A surviving target absorbs all remaining splash damage, so
                                    // this fighter's strike ends here.
                                    vahinko = 0;

                                    // Jos pitää logata taistelu.
                                    if (lokita)
                                    {
                                        string hyökkääjänkertaluku = taistelijanumero > 1 ? "[" + taistelijanumero.ToString() + "]" : "";
                                        string puolustajanKertaluku = kohdejoukonRealinen2 > 1 ? "[" + kohdejoukonRealinen2.ToString() + "]" : "";
                                        string hyökkääjänVäri = kohdearmeija.pelaajan ? "red" : "blue";
                                        string hyökkääjänVoiteväri = kohdearmeija.pelaajan ? "blue" : "red";

                                        Lokitus.LisääRivi(
                                                "<b>&bull; <span style='color:" + hyökkääjänVäri + "'>" + joukko.yksikkö.nimi + hyökkääjänkertaluku +
                                                "</span></b> <b>" + (vanhaHP - uusiHP) + "</b> " + Varasto.Käännökset["UI.Damage"] + " (" + Varasto.Taidot["UnitSkillSplashDamage"].nimi + ": " + vahinko.ToString()
                                                + "/" + vahinkoStr.ToString() + ")" + " &rarr; <b><span style='color:" + hyökkääjänVoiteväri + "'>" +
                                                kohdejoukot[i].yksikkö.nimi + puolustajanKertaluku + "</span></b>" + ", " + Varasto.Käännökset["UI.Hitpoints"] + ": " + uusiHP + "/" + kohdejoukot[i].yksikkö.elämäpisteet);
                                    }
                                }

                                // Splash ends once the remaining damage drops below 1. Exact kills
                                // end here too, because damage minus the victim's HP is then 0.
                                if (vahinko < 1)
                                {
                                    hyökkäysosuma = true;
                                    break;
                                }
                            }
                            else
                            {
                                // Jos pitää logata taistelu.
                                if (lokita)
                                {
                                    // Without splash the whole damage lands on one fighter and any
                                    // excess is lost. The log line says that the fighter dies, or
                                    // gives its HP left out of the unit's elämäpisteet.
                                    string hyökkääjänkertaluku = taistelijanumero > 1 ? "[" + taistelijanumero.ToString() + "]" : "";
                                    string puolustajanKertaluku = kohdejoukonRealinen2 > 1 ? "[" + kohdejoukonRealinen2.ToString() + "]" : "";
                                    string hyökkääjänVäri = kohdearmeija.pelaajan ? "red" : "blue";
                                    string hyökkääjänVoiteväri = kohdearmeija.pelaajan ? "blue" : "red";

                                    // boldataan numerot erottuaakseen paremmin tekstistä.
                                    if (uusiHP < 1)
                                    {
                                        Lokitus.LisääRivi(
                                               "<b>&bull; <span style='color:" + hyökkääjänVäri + "'>" + joukko.yksikkö.nimi + hyökkääjänkertaluku +
                                               "</span></b> <b>" + (vahinko).ToString() + "</b> " + Varasto.Käännökset["UI.Damage"] + " &rarr; <b><span style='color:" + hyökkääjänVoiteväri + "'>" +
                                               kohdejoukot[i].yksikkö.nimi + puolustajanKertaluku + "</span></b> " + Käännökset.Käännös("attackinfo.UnitDies"));
                                    }
                                    else
                                    {
                                        Lokitus.LisääRivi(
                                                "<b>&bull; <span style='color:" + hyökkääjänVäri + "'>" + joukko.yksikkö.nimi + hyökkääjänkertaluku +
                                                "</span></b> <b>" + (vahinko).ToString() + "</b> " + Varasto.Käännökset["UI.Damage"] + " &rarr; <b><span style='color:" + hyökkääjänVoiteväri + "'>" +
                                                kohdejoukot[i].yksikkö.nimi + puolustajanKertaluku + "</span></b>" + ", " + Varasto.Käännökset["UI.Hitpoints"] + ": " + uusiHP + "/" + kohdejoukot[i].yksikkö.elämäpisteet);
                                    }
                                }

                                hyökkäysosuma = true;
                                break;
                            }
                        }

                        // Hyökkäys voidaan kohdistaa nyt johonkin tietylle taistelijalle, joten
                        // siirrytään seuraavan taistelijan luomiseen, ja tutkitaan toistetaanko
                        // hyökkäys. Huom. targettilliset yksiköt täytyy tunnistaa erikseen, koska
                        // muuten ne tekevät isommat iteroinnit.
                        if (hyökkäysosuma)
                        {
                            break;
                        }
                    }
                }

                // No hit means that no target troop had a living fighter left, which includes a
                // target army with no troops and splash leftovers that outlast every target. The
                // rest of this troop's fighters are skipped and false is returned, which ends the
                // battle after the phase.
                if (!hyökkäysosuma)
                {
                    // Jos o pelaajan vuoro, meni missi, ei ollut targettia jota hakata (vaikka 1 elossaolevia targetjoukkoja),
                    // eli ei ollut mitään haavoittettavaa.

                    // Toimii myös kun 0 targetjoukkoa.
                    if (vihollinenhyökkääjä)
                        kohdearmeija.tapettu = true;

                    return false;
                }
            }

            return true;
        }

        // Hyökkääjä, mukautettu splash damagen eli useampien joukkojen haavoittumiseen.
        private bool HyökkääLokittamatta(bool onSplashDamage, bool onSplashDamageMahdollisuus, int kierros, Joukko joukko, Armeija kohdearmeija)
        {
            bool vihollinenhyökkääjä = !kohdearmeija.pelaajan;
            int kohdearmeijajoukotLkm = kohdearmeija.joukkoLkm;

            // Applies the same targeting, damage and splash rules as HyökkääLokilla, but never
            // writes log lines, which makes it the path used when per-strike logging is off and
            // the troop can splash.
            Joukko[] kohdejoukot = joukko.onAttackWeakest ? kohdearmeija.simJoukotHeikoimmat : kohdearmeija.simJoukot;

            bool battleFrenzy = (vihollinenhyökkääjä && battleFrenzyBonus > 0 && kierros > 1);

            bool ohitaSatunnainenVahinko = joukko.simOhitaSatunnainenVahinko;
            int vahinkomin = joukko.osumavahinkoMin;
            int vahinkomax = joukko.osumavahinkoMax;
            int osumatarkkuusprosentti = joukko.osumatarkkuus;

            int vahinko = vahinkomin;

            // Frenzy is already included in the fixed damage here, so the per-fighter branch below
            // only copies alkuperäinenVahinko back.
            if (ohitaSatunnainenVahinko)
            {
                // Maksimipotku, kun ei ohiteta satunnaisluvun arvontaa.
                if (osumatarkkuusprosentti == 100)
                    vahinko = vahinkomax;

                if (battleFrenzy)
                    vahinko = Apukomennot.PyöristäYlösKokonaislukuun(vahinko * (1 + battleFrenzyBonus * (kierros - 1)));
            }

            int alkuperäinenVahinko = vahinko;

            // The starting fighter index is read once. Fighters killed in this same phase still
            // strike, because this index moves only in Simuloi's phase-end update.
            int seuraavaindeksi = joukko.elossaolevienAlkuindeksi;

            // Iteroi joukon (joka toki sisältää enemmän kuin 1 taistelijan) taistelijat, ja kuten todellisessa pelissä (2016/2019)
            // tehdään uusi noppa aina yksi taistelijakerrallaan.
            for (int määrä = joukko.määrä; seuraavaindeksi < määrä; seuraavaindeksi++)
            {
                bool hyökkäysosuma = false;

                if (ohitaSatunnainenVahinko)
                {
                    vahinko = alkuperäinenVahinko;
                }
                else
                {
                    vahinko = vahinkomin;

                    // Satunnaisluvut ovat cachessa.
                    // Single wound per hit check here
                    if (Satunnaisluvut.arvot[satunnaislukuindeksi] <= osumatarkkuusprosentti)
                    {
                        vahinko = vahinkomax;
                    }

                    // Cache resetointi.
                    satunnaislukuindeksi++;

                    if (satunnaislukuindeksi >= Satunnaisluvut.TAULUKONKOKO)
                        satunnaislukuindeksi = 0;

                    // BattleFrenzy
                    if (battleFrenzy)
                        vahinko = Apukomennot.PyöristäYlösKokonaislukuun(vahinko * (1 + battleFrenzyBonus * (kierros - 1)));
                }

                // Mahdollisuusprosentin toteutus ei tehdä jos SplashDamage-taito toimitaan.
                if (onSplashDamageMahdollisuus)
                {
                    // onSplashDamage is a by-value parameter, so resetting it for each fighter
                    // affects only this call. For a troop with guaranteed splash this block never
                    // runs and the flag stays true.
                    onSplashDamage = false;

                    // Vielä ei käyty splashdamagen lukua läpi (mahdollisuus asetettu)
                    if (Satunnaisluvut.arvot[satunnaislukuindeksi] <= joukko.yksikkö.simSplashDamageMahdollisuusprosentti)
                    {
                        onSplashDamage = true;
                    }

                    // Cache resetointi.
                    satunnaislukuindeksi++;

                    if (satunnaislukuindeksi >= Satunnaisluvut.TAULUKONKOKO)
                        satunnaislukuindeksi = 0;
                }

                // Iteroi kohdetaistelijat, jolloin hyökkäys iteroidaan kaikkiin alajoukkoihin (vain elossaolevat.)
                for (int i = 0; i < kohdearmeijajoukotLkm; i++)
                {
                    Joukko kohdejoukko = kohdejoukot[i];

                    if (!kohdejoukko.simKuollut)
                    {
                        // A target troop whose fighters all died earlier in this phase is not yet
                        // flagged simKuollut. Its start index already equals määrä, so the inner
                        // loop does nothing and the search moves on.
                        int tIndex = kohdejoukko.kierroksenElossaolevienAlkuindeksi;

                        // Joukon taistelijoita OK: kierroksenElossaolevien on jo laskettu.
                        for (int j = kohdejoukko.määrä; tIndex < j; tIndex++)
                        {
                            int vanhaHP = kohdejoukko.taistelijaHpt[tIndex];
                            int uusiHP = vanhaHP - vahinko;

                            kohdejoukko.taistelijaHpt[tIndex] = uusiHP;

                            // The death is counted at once in vaiheenKuolleet, and Simuloi
                            // subtracts it from taistelijoita only at the phase end.
                            if (uusiHP < 1)
                            {
                                kohdejoukko.kierroksenElossaolevienAlkuindeksi = tIndex + 1;

                                kohdejoukko.vaiheenKuolleet++;
                            }

                            // Splash damage.
                            if (onSplashDamage)
                            {
                                // Tapettu -> vertailu tmpHp (joukon 1 arvolla) passaa
                                if (uusiHP < 1)
                                {
                                    // Uusi toteutus: lasketaan ali yli jäänyt vahinko.
                                    vahinko -= vanhaHP;
                                }
                                else
                                {
                                    // A surviving fighter absorbs the rest of the splash damage.
                                    vahinko = 0;
                                }

                                // Splash continues to the next fighter only while at least 1
                                // damage remains.
                                if (vahinko < 1)
                                {
                                    hyökkäysosuma = true;
                                    break;
                                }
                            }
                            else
                            {
                                // A fighter whose splash roll failed hits a single target, and any
                                // excess damage is lost.
                                hyökkäysosuma = true;
                                break;
                            }
                        }

                        // Hyökkäys voidaan kohdistaa nyt johonkin tietylle taistelijalle, joten
                        // siirrytään seuraavan taistelijan luomiseen, ja tutkitaan toistetaanko
                        // hyökkäys. Huom. targettilliset yksiköt täytyy tunnistaa erikseen, koska
                        // muuten ne tekevät isommat iteroinnit.
                        if (hyökkäysosuma)
                        {
                            break;
                        }
                    }
                }

                // Running out of living targets stops this troop and signals the end of the battle
                // to Simuloi.
                if (!hyökkäysosuma)
                {
                    // Jos o pelaajan vuoro, meni missi, ei ollut targettia jota hakata (vaikka 1 elossaolevia targetjoukkoja),
                    // eli ei ollut mitään haavoittettavaa.

                    // Toimii myös kun 0 targetjoukkoa.
                    if (vihollinenhyökkääjä)
                        kohdearmeija.tapettu = true;

                    return false;
                }
            }

            return true;
        }

        // Hyökkäys ilman splash damagea, ei lokitusta.
        private bool HyökkääLokittamattaEiSplash(bool onSplashDamage, bool onSplashDamageMahdollisuus, int kierros, Joukko joukko, Armeija kohdearmeija)
        {
            bool vihollinenhyökkääjä = !kohdearmeija.pelaajan;
            int kohdearmeijajoukotLkm = kohdearmeija.joukkoLkm;

            // Plain single-target strikes without logging; this is the path used when neither
            // splash nor per-strike logging applies.
            Joukko[] kohdejoukot = joukko.onAttackWeakest ? kohdearmeija.simJoukotHeikoimmat : kohdearmeija.simJoukot;

            bool battleFrenzy = (vihollinenhyökkääjä && battleFrenzyBonus > 0 && kierros > 1);

            bool ohitaSatunnainenVahinko = joukko.simOhitaSatunnainenVahinko;
            int vahinkomin = joukko.osumavahinkoMin;
            int vahinkomax = joukko.osumavahinkoMax;
            int osumatarkkuusprosentti = joukko.osumatarkkuus;

            int vahinko = vahinkomin;

            // The damage preparation matches the splash variants: a fixed value when the roll is
            // skipped, otherwise a per-fighter roll with frenzy applied afterwards.
            if (ohitaSatunnainenVahinko)
            {
                // Maksimipotku, kun ei ohiteta satunnaisluvun arvontaa.
                if (osumatarkkuusprosentti == 100)
                    vahinko = vahinkomax;

                if (battleFrenzy)
                    vahinko = Apukomennot.PyöristäYlösKokonaislukuun(vahinko * (1 + battleFrenzyBonus * (kierros - 1)));
            }

            int alkuperäinenVahinko = vahinko;

            int seuraavaindeksi = joukko.elossaolevienAlkuindeksi;

            // Iteroi joukon (joka toki sisältää enemmän kuin 1 taistelijan) taistelijat, ja kuten todellisessa pelissä (2016/2019)
            // tehdään uusi noppa aina yksi taistelijakerrallaan.
            for (int määrä = joukko.määrä; seuraavaindeksi < määrä; seuraavaindeksi++)
            {
                bool hyökkäysosuma = false;

                if (ohitaSatunnainenVahinko)
                {
                    vahinko = alkuperäinenVahinko;
                }
                else
                {
                    vahinko = vahinkomin;

                    // Satunnaisluvut ovat cachessa.
                    // Single wound per hit check here
                    if (Satunnaisluvut.arvot[satunnaislukuindeksi] <= osumatarkkuusprosentti)
                    {
                        vahinko = vahinkomax;
                    }

                    // Cache resetointi.
                    satunnaislukuindeksi++;

                    if (satunnaislukuindeksi >= Satunnaisluvut.TAULUKONKOKO)
                        satunnaislukuindeksi = 0;

                    // BattleFrenzy
                    if (battleFrenzy)
                        vahinko = Apukomennot.PyöristäYlösKokonaislukuun(vahinko * (1 + battleFrenzyBonus * (kierros - 1)));
                }

                // Each fighter hits exactly one target fighter: the first living one in the first
                // target troop that still has any.
                for (int i = 0; i < kohdearmeijajoukotLkm; i++)
                {
                    Joukko kohdejoukko = kohdejoukot[i];
                    if (!kohdejoukko.simKuollut)
                    {
                        int tIndex = kohdejoukko.kierroksenElossaolevienAlkuindeksi;
                        int j = kohdejoukko.määrä;

                        // Joukon taistelijoita OK: kierroksenElossaolevien on jo laskettu.
                        while (tIndex < j)
                        {
                            // The while body always breaks after its first pass, so it acts only
                            // as a check that the troop still has a living fighter at tIndex.
                            int uusiHP = kohdejoukko.taistelijaHpt[tIndex] - vahinko;
                            kohdejoukko.taistelijaHpt[tIndex] = uusiHP;

                            // Excess damage beyond the fighter's HP is lost. The next strike moves
                            // on to the following fighter through the advanced start index.
                            if (uusiHP < 1)
                            {
                                kohdejoukko.kierroksenElossaolevienAlkuindeksi = tIndex + 1;
                                kohdejoukko.vaiheenKuolleet++;
                            }

                            hyökkäysosuma = true;
                            break;
                        }

                        // Hyökkäys voidaan kohdistaa nyt johonkin tietylle taistelijalle, joten
                        // siirrytään seuraavan taistelijan luomiseen, ja tutkitaan toistetaanko
                        // hyökkäys. Huom. targettilliset yksiköt täytyy tunnistaa erikseen, koska
                        // muuten ne tekevät isommat iteroinnit.
                        if (hyökkäysosuma)
                        {
                            break;
                        }
                    }
                }

                // When no target troop had a living fighter, the army's remaining fighters do not
                // strike and false ends the battle after this phase.
                if (!hyökkäysosuma)
                {
                    // Jos o pelaajan vuoro, meni missi, ei ollut targettia jota hakata (vaikka 1 elossaolevia targetjoukkoja),
                    // eli ei ollut mitään haavoittettavaa.

                    // Toimii myös kun 0 targetjoukkoa.
                    if (vihollinenhyökkääjä)
                        kohdearmeija.tapettu = true;

                    return false;
                }
            }

            return true;
        }

        // Hyökkääjä, mukautettu splash damagen eli useampien joukkojen haavoittumiseen.
        private bool HyökkääLokilla(bool onSplashDamage, bool onSplashDamageMahdollisuus, int kierros, Joukko joukko, Armeija kohdearmeija)
        {
            bool vihollinenhyökkääjä = !kohdearmeija.pelaajan;
            int kohdearmeijajoukotLkm = kohdearmeija.joukkoLkm;

            // Same targeting, damage and splash rules as HyökkääLokittamatta, plus a log line for
            // each hit when lokita is on. Hyökkää picks it when per-strike logging is on and the
            // troop can splash.
            Joukko[] kohdejoukot = joukko.onAttackWeakest ? kohdearmeija.simJoukotHeikoimmat : kohdearmeija.simJoukot;

            bool battleFrenzy = (vihollinenhyökkääjä && battleFrenzyBonus > 0 && kierros > 1);

            bool ohitaSatunnainenVahinko = joukko.simOhitaSatunnainenVahinko;
            int vahinkomin = joukko.osumavahinkoMin;
            int vahinkomax = joukko.osumavahinkoMax;
            int osumatarkkuusprosentti = joukko.osumatarkkuus;
            int vahinko = vahinkomin;

            // With the roll skipped, the troop's damage is fixed once, including frenzy, and
            // copied back for each fighter.
            if (ohitaSatunnainenVahinko)
            {
                // Maksimipotku, kun ei ohiteta satunnaisluvun arvontaa.
                if (osumatarkkuusprosentti == 100)
                    vahinko = vahinkomax;

                if (battleFrenzy)
                    vahinko = Apukomennot.PyöristäYlösKokonaislukuun(vahinko * (1 + battleFrenzyBonus * (kierros - 1)));
            }

            int alkuperäinenVahinko = vahinko;

            int seuraavaindeksi = joukko.elossaolevienAlkuindeksi;

            // Iteroi joukon (joka toki sisältää enemmän kuin 1 taistelijan) taistelijat, ja kuten todellisessa pelissä (2016/2019)
            // tehdään uusi noppa aina yksi taistelijakerrallaan.
            for (int määrä = joukko.määrä; seuraavaindeksi < määrä; seuraavaindeksi++)
            {
                // Striking fighters are numbered from 1 for the log, counting from the start of
                // the troop rather than from the first living fighter.
                int taistelijanumero = seuraavaindeksi + 1;

                bool hyökkäysosuma = false;

                if (ohitaSatunnainenVahinko)
                {
                    vahinko = alkuperäinenVahinko;
                }
                else
                {
                    vahinko = vahinkomin;

                    // Satunnaisluvut ovat cachessa.
                    // Single wound per hit check here
                    if (Satunnaisluvut.arvot[satunnaislukuindeksi] <= osumatarkkuusprosentti)
                    {
                        vahinko = vahinkomax;
                    }

                    // Cache resetointi.
                    satunnaislukuindeksi++;

                    if (satunnaislukuindeksi >= Satunnaisluvut.TAULUKONKOKO)
                        satunnaislukuindeksi = 0;

                    // BattleFrenzy
                    if (battleFrenzy)
                        vahinko = Apukomennot.PyöristäYlösKokonaislukuun(vahinko * (1 + battleFrenzyBonus * (kierros - 1)));
                }

                // Keeps the full damage before any splash spending, so the log can show remainder
                // against total.
                int vahinkoStr = vahinko;

                // Mahdollisuusprosentin toteutus ei tehdä jos SplashDamage-taito toimitaan.
                if (onSplashDamageMahdollisuus)
                {
                    onSplashDamage = false;

                    // Vielä ei käyty splashdamagen lukua läpi (mahdollisuus asetettu)
                    if (Satunnaisluvut.arvot[satunnaislukuindeksi] <= joukko.yksikkö.simSplashDamageMahdollisuusprosentti)
                    {
                        onSplashDamage = true;
                    }

                    // Cache resetointi.
                    satunnaislukuindeksi++;

                    if (satunnaislukuindeksi >= Satunnaisluvut.TAULUKONKOKO)
                        satunnaislukuindeksi = 0;
                }

                // Iteroi kohdetaistelijat, jolloin hyökkäys iteroidaan kaikkiin alajoukkoihin (vain elossaolevat.)
                for (int i = 0; i < kohdearmeijajoukotLkm; i++)
                {
                    Joukko kohdejoukko = kohdejoukot[i];
                    if (!kohdejoukko.simKuollut)
                    {
                        int tIndex = kohdejoukko.kierroksenElossaolevienAlkuindeksi;

                        // Joukon taistelijoita OK: kierroksenElossaolevien on jo laskettu.
                        for (int j = kohdejoukko.määrä; tIndex < j; tIndex++)
                        {
                            // Target fighters are also numbered from 1 for the log, by their
                            // position in the troop.
                            int kohdejoukonRealinen2 = tIndex + 1;

                            int vanhaHP = kohdejoukko.taistelijaHpt[tIndex];
                            // Excess below zero carries on only in splash mode: the fighter's old
                            // HP is taken off vahinko after a kill, so 25 damage against a 20 HP
                            // fighter leaves 5 for the next one.
                            int uusiHP = vanhaHP - vahinko;

                            kohdejoukko.taistelijaHpt[tIndex] = uusiHP;

                            if (uusiHP < 1)
                            {
                                kohdejoukko.kierroksenElossaolevienAlkuindeksi = tIndex + 1;

                                kohdejoukko.vaiheenKuolleet++;
                            }

                            // Splash damage.
                            if (onSplashDamage)
                            {
                                // Tapettu -> vertailu tmpHp (joukon 1 arvolla) passaa
                                if (uusiHP < 1)
                                {
                                    // Uusi toteutus: lasketaan ali yli jäänyt vahinko.
                                    vahinko -= vanhaHP;

                                    // Jos pitää logata taistelu.
                                    if (lokita)
                                    {
                                        string hyökkääjänkertaluku = taistelijanumero > 1 ? "[" + taistelijanumero.ToString() + "]" : "";
                                        string puolustajanKertaluku = kohdejoukonRealinen2 > 1 ? "[" + kohdejoukonRealinen2.ToString() + "]" : "";
                                        string hyökkääjänVäri = kohdearmeija.pelaajan ? "red" : "blue";
                                        string hyökkääjänVoiteväri = kohdearmeija.pelaajan ? "blue" : "red";

                                        // boldataan numerot erottuaakseen paremmin tekstistä.
                                        Lokitus.LisääRivi(
                                                "<b>&bull; <span style='color:" + hyökkääjänVäri + "'>" + joukko.yksikkö.nimi + hyökkääjänkertaluku +
                                                "</span></b> <b>" + (vanhaHP - uusiHP) + "</b> " + Varasto.Käännökset["UI.Damage"] + " (" + Varasto.Taidot["UnitSkillSplashDamage"].nimi + ": " + vahinko.ToString()
                                                + "/" + vahinkoStr.ToString() + ")" + " &rarr; <b><span style='color:" + hyökkääjänVoiteväri + "'>" +
                                                kohdejoukot[i].yksikkö.nimi + puolustajanKertaluku + "</span></b> " + Käännökset.Käännös("attackinfo.UnitDies"));
                                    }
                                }
                                else
                                {
                                    // The surviving fighter absorbs the remainder, so the logged
                                    // splash remainder shows 0.
                                    vahinko = 0;

                                    // Jos pitää logata taistelu.
                                    if (lokita)
                                    {
                                        string hyökkääjänkertaluku = taistelijanumero > 1 ? "[" + taistelijanumero.ToString() + "]" : "";
                                        string puolustajanKertaluku = kohdejoukonRealinen2 > 1 ? "[" + kohdejoukonRealinen2.ToString() + "]" : "";
                                        string hyökkääjänVäri = kohdearmeija.pelaajan ? "red" : "blue";
                                        string hyökkääjänVoiteväri = kohdearmeija.pelaajan ? "blue" : "red";

                                        Lokitus.LisääRivi(
                                                "<b>&bull; <span style='color:" + hyökkääjänVäri + "'>" + joukko.yksikkö.nimi + hyökkääjänkertaluku +
                                                "</span></b> <b>" + (vanhaHP - uusiHP) + "</b> " + Varasto.Käännökset["UI.Damage"] + " (" + Varasto.Taidot["UnitSkillSplashDamage"].nimi + ": " + vahinko.ToString()
                                                + "/" + vahinkoStr.ToString() + ")" + " &rarr; <b><span style='color:" + hyökkääjänVoiteväri + "'>" +
                                                kohdejoukot[i].yksikkö.nimi + puolustajanKertaluku + "</span></b>" + ", " + Varasto.Käännökset["UI.Hitpoints"] + ": " + uusiHP + "/" + kohdejoukot[i].yksikkö.elämäpisteet);
                                    }
                                }

                                // At least 1 damage must remain for the splash to move to the next
                                // fighter or troop.
                                if (vahinko < 1)
                                {
                                    hyökkäysosuma = true;
                                    break;
                                }
                            }
                            else
                            {
                                // Jos pitää logata taistelu.
                                if (lokita)
                                {
                                    // A hit without splash, including a failed splash roll, is
                                    // logged with its full damage. The line then says that the
                                    // fighter dies or gives its HP left.
                                    string hyökkääjänkertaluku = taistelijanumero > 1 ? "[" + taistelijanumero.ToString() + "]" : "";
                                    string puolustajanKertaluku = kohdejoukonRealinen2 > 1 ? "[" + kohdejoukonRealinen2.ToString() + "]" : "";
                                    string hyökkääjänVäri = kohdearmeija.pelaajan ? "red" : "blue";
                                    string hyökkääjänVoiteväri = kohdearmeija.pelaajan ? "blue" : "red";

                                    // boldataan numerot erottuaakseen paremmin tekstistä.
                                    if (uusiHP < 1)
                                    {
                                        Lokitus.LisääRivi(
                                               "<b>&bull; <span style='color:" + hyökkääjänVäri + "'>" + joukko.yksikkö.nimi + hyökkääjänkertaluku +
                                               "</span></b> <b>" + (vahinko).ToString() + "</b> " + Varasto.Käännökset["UI.Damage"] + " &rarr; <b><span style='color:" + hyökkääjänVoiteväri + "'>" +
                                               kohdejoukot[i].yksikkö.nimi + puolustajanKertaluku + "</span></b> " + Käännökset.Käännös("attackinfo.UnitDies"));
                                    }
                                    else
                                    {
                                        Lokitus.LisääRivi(
                                                "<b>&bull; <span style='color:" + hyökkääjänVäri + "'>" + joukko.yksikkö.nimi + hyökkääjänkertaluku +
                                                "</span></b> <b>" + (vahinko).ToString() + "</b> " + Varasto.Käännökset["UI.Damage"] + " &rarr; <b><span style='color:" + hyökkääjänVoiteväri + "'>" +
                                                kohdejoukot[i].yksikkö.nimi + puolustajanKertaluku + "</span></b>" + ", " + Varasto.Käännökset["UI.Hitpoints"] + ": " + uusiHP + "/" + kohdejoukot[i].yksikkö.elämäpisteet);
                                    }
                                }

                                hyökkäysosuma = true;
                                break;
                            }
                        }

                        // Hyökkäys voidaan kohdistaa nyt johonkin tietylle taistelijalle, joten
                        // siirrytään seuraavan taistelijan luomiseen, ja tutkitaan toistetaanko
                        // hyökkäys. Huom. targettilliset yksiköt täytyy tunnistaa erikseen, koska
                        // muuten ne tekevät isommat iteroinnit.
                        if (hyökkäysosuma)
                        {
                            break;
                        }
                    }
                }

                // Without a hit, the log shows nothing further for this troop, and false tells
                // Simuloi to end the battle after the phase.
                if (!hyökkäysosuma)
                {
                    // Jos o pelaajan vuoro, meni missi, ei ollut targettia jota hakata (vaikka 1 elossaolevia targetjoukkoja),
                    // eli ei ollut mitään haavoittettavaa.

                    // Toimii myös kun 0 targetjoukkoa.
                    if (vihollinenhyökkääjä)
                        kohdearmeija.tapettu = true;

                    return false;
                }
            }

            return true;
        }


        // Hyökkäys ilman splash damagea, lokituksella.
        private bool HyökkääLokillaEiSplash(bool onSplashDamage, bool onSplashDamageMahdollisuus, int kierros, Joukko joukko, Armeija kohdearmeija)
        {
            bool vihollinenhyökkääjä = !kohdearmeija.pelaajan;
            int kohdearmeijajoukotLkm = kohdearmeija.joukkoLkm;

            // Plain single-target strikes with optional per-strike log lines. Hyökkää picks this
            // variant when per-strike logging is on and the troop cannot splash.
            Joukko[] kohdejoukot = joukko.onAttackWeakest ? kohdearmeija.simJoukotHeikoimmat : kohdearmeija.simJoukot;

            bool battleFrenzy = (vihollinenhyökkääjä && battleFrenzyBonus > 0 && kierros > 1);

            bool ohitaSatunnainenVahinko = joukko.simOhitaSatunnainenVahinko;
            int vahinkomin = joukko.osumavahinkoMin;
            int vahinkomax = joukko.osumavahinkoMax;
            int osumatarkkuusprosentti = joukko.osumatarkkuus;
            int vahinko = vahinkomin;

            // Damage preparation matches the other variants, so the log shows the same values the
            // silent path would deal.
            if (ohitaSatunnainenVahinko)
            {
                // Maksimipotku, kun ei ohiteta satunnaisluvun arvontaa.
                if (osumatarkkuusprosentti == 100)
                    vahinko = vahinkomax;

                if (battleFrenzy)
                    vahinko = Apukomennot.PyöristäYlösKokonaislukuun(vahinko * (1 + battleFrenzyBonus * (kierros - 1)));
            }

            int alkuperäinenVahinko = vahinko;

            // Fighters alive at the last phase end strike, each taking its own roll unless the
            // roll is skipped.
            int seuraavaindeksi = joukko.elossaolevienAlkuindeksi;

            // Iteroi joukon (joka toki sisältää enemmän kuin 1 taistelijan) taistelijat, ja kuten todellisessa pelissä (2016/2019)
            // tehdään uusi noppa aina yksi taistelijakerrallaan.
            for (int määrä = joukko.määrä; seuraavaindeksi < määrä; seuraavaindeksi++)
            {
                int taistelijanumero = seuraavaindeksi + 1;

                bool hyökkäysosuma = false;

                if (ohitaSatunnainenVahinko)
                {
                    vahinko = alkuperäinenVahinko;
                }
                else
                {
                    vahinko = vahinkomin;

                    // Satunnaisluvut ovat cachessa.
                    // Single wound per hit check here
                    if (Satunnaisluvut.arvot[satunnaislukuindeksi] <= osumatarkkuusprosentti)
                    {
                        vahinko = vahinkomax;
                    }

                    // Cache resetointi.
                    satunnaislukuindeksi++;

                    if (satunnaislukuindeksi >= Satunnaisluvut.TAULUKONKOKO)
                        satunnaislukuindeksi = 0;

                    // BattleFrenzy
                    if (battleFrenzy)
                        vahinko = Apukomennot.PyöristäYlösKokonaislukuun(vahinko * (1 + battleFrenzyBonus * (kierros - 1)));
                }

                for (int i = 0; i < kohdearmeijajoukotLkm; i++)
                {
                    Joukko kohdejoukko = kohdejoukot[i];

                    if (!kohdejoukko.simKuollut)
                    {
                        int tIndex = kohdejoukko.kierroksenElossaolevienAlkuindeksi;
                        int j = kohdejoukko.määrä;

                        // Joukon taistelijoita OK: kierroksenElossaolevien on jo laskettu.
                        while (tIndex < j)
                        {
                            // The target's number in its troop, counted from 1, is shown in the
                            // log only when it is above 1.
                            int kohdejoukonRealinen2 = tIndex + 1;

                            int uusiHP = kohdejoukko.taistelijaHpt[tIndex] - vahinko;

                            kohdejoukko.taistelijaHpt[tIndex] = uusiHP;

                            // The start index moves past the dead fighter, so the next fighter's
                            // strike lands on the following one.
                            if (uusiHP < 1)
                            {
                                kohdejoukko.kierroksenElossaolevienAlkuindeksi = tIndex + 1;
                                kohdejoukko.vaiheenKuolleet++;
                            }

                            // Jos pitää logata taistelu.
                            if (lokita)
                            {
                                // Colours follow the target army's pelaajan flag: a red striker
                                // when the target has it set, blue otherwise. The numbers are
                                // bolded so they stand out from the text.
                                string hyökkääjänkertaluku = taistelijanumero > 1 ? "[" + taistelijanumero.ToString() + "]" : "";
                                string puolustajanKertaluku = kohdejoukonRealinen2 > 1 ? "[" + kohdejoukonRealinen2.ToString() + "]" : "";
                                string hyökkääjänVäri = kohdearmeija.pelaajan ? "red" : "blue";
                                string hyökkääjänVoiteväri = kohdearmeija.pelaajan ? "blue" : "red";

                                // boldataan numerot erottuaakseen paremmin tekstistä.
                                if (uusiHP < 1)
                                {
                                    Lokitus.LisääRivi(
                                           "<b>&bull; <span style='color:" + hyökkääjänVäri + "'>" + joukko.yksikkö.nimi + hyökkääjänkertaluku +
                                           "</span></b> <b>" + (vahinko).ToString() + "</b> " + Varasto.Käännökset["UI.Damage"] + " &rarr; <b><span style='color:" + hyökkääjänVoiteväri + "'>" +
                                           kohdejoukot[i].yksikkö.nimi + puolustajanKertaluku + "</span></b> " + Käännökset.Käännös("attackinfo.UnitDies"));
                                }
                                else
                                {
                                    Lokitus.LisääRivi(
                                            "<b>&bull; <span style='color:" + hyökkääjänVäri + "'>" + joukko.yksikkö.nimi + hyökkääjänkertaluku +
                                            "</span></b> <b>" + (vahinko).ToString() + "</b> " + Varasto.Käännökset["UI.Damage"] + " &rarr; <b><span style='color:" + hyökkääjänVoiteväri + "'>" +
                                            kohdejoukot[i].yksikkö.nimi + puolustajanKertaluku + "</span></b>" + ", " + Varasto.Käännökset["UI.Hitpoints"] + ": " + uusiHP + "/" + kohdejoukot[i].yksikkö.elämäpisteet);
                                }
                            }

                            // One target fighter per striking fighter; this ends the search
                            // through the target troop.
                            hyökkäysosuma = true;
                            break;

                        }

                        // Hyökkäys voidaan kohdistaa nyt johonkin tietylle taistelijalle, joten
                        // siirrytään seuraavan taistelijan luomiseen, ja tutkitaan toistetaanko
                        // hyökkäys. Huom. targettilliset yksiköt täytyy tunnistaa erikseen, koska
                        // muuten ne tekevät isommat iteroinnit.
                        if (hyökkäysosuma)
                        {
                            break;
                        }
                    }
                }

                // With no living target left, the remaining fighters are skipped, tapettu is set
                // on a target whose pelaajan flag is false, and Simuloi ends the battle after this
                // phase.
                if (!hyökkäysosuma)
                {
                    // Jos o pelaajan vuoro, meni missi, ei ollut targettia jota hakata (vaikka 1 elossaolevia targetjoukkoja),
                    // eli ei ollut mitään haavoittettavaa.

                    // Toimii myös kun 0 targetjoukkoa.
                    if (vihollinenhyökkääjä)
                        kohdearmeija.tapettu = true;

                    return false;
                }
            }

            return true;
        }


    }
}
