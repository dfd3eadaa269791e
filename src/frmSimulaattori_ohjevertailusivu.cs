/*
 * Builds an HTML comparison of the checked guides on the active map and shows it in the
 * webOhjevertailu browser control. The button handler first lists the selected camps, using the
 * active guide's markers for their names. It then walks every checked guide once to total general
 * usage and unit losses. A second pass emits one table row per camp, with one cell per guide, and
 * colours each guide's cell by whether it alone, jointly or not at all has the lowest main-attack
 * score. Summary rows are built last and inserted above the camp rows through a placeholder. The
 * checkbox handler reruns the whole build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using Newtonsoft.Json;
using System.Media;

namespace WELVIZO
{
    public partial class frmSimulaattori : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the whole comparison from scratch on every call and never reads sender or e.
        /// That is why the checkbox handler below can call it with null arguments.
        /// </summary>
        private void btnVertaaOhjeita_Click(System.Object sender, System.EventArgs e)
        {
            #region Kenraalirekisteri

            // Running XP total per guide, keyed by guide id. LisääXPLaskuriin fills it during the
            // row pass and the XP footer row reads it back.
            var ohjexp = new Dictionary<string, double>();

            // Camps that pass OnValittuPelaajatunniste, each paired with a display name taken from
            // the active guide's marker. These become the rows of the table.
            List<Leiritunniste> rekityhjennettavatleirit = new List<Leiritunniste>();
            foreach (Karttaleiri leiri in aktiivinenKartta.leirit)
            {
                if (OnValittuPelaajatunniste(leiri.apunimi))
                {
                    // FirstOrDefault on the dictionary returns a default pair when no marker has
                    // this camp id. Its Value is then null, and the next check catches that.
                    var merkintä = aktiivinenOhje.leirimerkinnät.FirstOrDefault(m => m.Key == leiri.tunniste);
                    if (merkintä.Value == null || merkintä.Value.tunniste == null || merkintä.Value.tunniste == "")
                    {
                        // With no marker or an empty marker id the camp still gets a row, labelled
                        // "?".
                        rekityhjennettavatleirit.Add(new Leiritunniste(leiri.tunniste, "?"));
                    }
                    else
                    {
                        rekityhjennettavatleirit.Add(new Leiritunniste(leiri.tunniste, merkintä.Value.tunniste.Trim()));
                    }
                }
            }

            #endregion

            string sisältö = "";
            sisältö += "<table cellpadding='4' style='-webkit-border-radius: 5px;'>";
            sisältö += "##ALKU##";

            // Header row: a camp label cell, then one two-column cell per checked guide. Every
            // later row also uses colspan 2 per guide, so the columns line up.
            string ohjeAlkuHTML = "<tr style='background-color: #ccdcff;vertical-align:top;'>";
            ohjeAlkuHTML += "<td>" + Käännökset.Käännös("global.Camp") + "</td>";
            // Both dictionaries use the guide id joined directly to a general id or unit id as the
            // key, so one flat map serves all guides.
            var kenraalimäärät = new Dictionary<string, int>();
            var yksikkömäärät = new Dictionary<string, MinMax>();
            // These flags turn on the normal-unit and elite-unit loss rows in the footer. They are
            // set once any counted loss uses a unit from Varasto.Perusjoukot or
            // Varasto.Elitejoukot.
            bool rivillisiäJoukkoja = false;
            bool rivillisiäEliittejä = false;

            #region Ohjetietojen sisäänluku
            // First pass over the checked guides. It builds the header cells and totals general
            // usage and unit losses for the footer. No camp rows are produced here.
            foreach (Ohje ohje in Varasto.Ohjeet.Values)
            {
                // Each guide in Varasto.Ohjeet needs a matching "chk" + id control directly in
                // lstOhjeetVertailuun. Otherwise Find returns an empty array and the [0] index
                // throws. The same lookup is repeated in every later loop.
                CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                if (ohjeChkLuettavaksi.Checked)
                {
                    // The weather flags are checked in a fixed order: snow, sun, clouds, storm. A
                    // guide with several flags gets the first matching icon, and one with none
                    // keeps the map-setup icon.
                    string kuva = "icon_mapsetup.png";
                    if (ohje.sääLumi)
                    {
                        kuva = "icon_weather_condition_frost.png";
                    }
                    else if (ohje.sääAurinko)
                    {
                        kuva = "icon_weather_condition_heat.png";
                    }
                    else if (ohje.sääPilvet)
                    {
                        kuva = "icon_weather_condition_fog.png";
                    }
                    else if (ohje.sääMyrsky)
                    {
                        kuva = "icon_weather_condition_storm.png";
                    }

                    ohjeAlkuHTML += "<td colspan='2'>";
                    ohjeAlkuHTML += "<div style='float:left; height:100%; vertical-align: middle;'>" + Apukomennot.HaeHTMLKuva(true, kuva, ohje.Kuvaus, "height:26px; width:27px;") + "</div>";
                    // The guide name is HTML-encoded because it is concatenated straight into the
                    // document.
                    ohjeAlkuHTML += "<div style='float:left; height:100%; vertical-align: middle; padding-top: 3px'>" + System.Net.WebUtility.HtmlEncode(ohje.nimi) + "</div><div style='clear:both'></div>";
                    ohjeAlkuHTML += "</td>";

                    foreach (KeyValuePair<int, Leirimerkintä> merkintä in ohje.leirimerkinnät)
                    {
                        Leirimerkintä leiri = merkintä.Value;
                        // Markers whose camp is missing from the active map, or whose camp fails
                        // the selection check, are skipped. This keeps the totals limited to the
                        // camps that can appear as rows.
                        Karttaleiri karttaleiri = aktiivinenKartta.leirit.Find(l => l.tunniste == merkintä.Key);

                        if (karttaleiri != null && OnValittuPelaajatunniste(karttaleiri.apunimi))
                        {
                            // Only the attacking marker types add to the totals. Skip and block
                            // markers add no general usage or losses.
                            if (leiri.tyyppi == Leirimerkintä.Tyyppi.Hyökkää || leiri.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa || leiri.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen)
                            {
                                foreach (Hyökkäysaalto hyökaalto in leiri.hyökkäysaallot)
                                {
                                    var määrä = hyökaalto.määrä;
                                    // With the first-aid checkbox on, the wave's loss count is
                                    // replaced by the value from LaskeMenetyksetEnsiavulla for
                                    // that wave's general.
                                    if (chkVertausEnsiapu.Checked)
                                    {
                                        määrä = Apukomennot.LaskeMenetyksetEnsiavulla(Varasto.Pelaajakenraalit[hyökaalto.kenraali], hyökaalto.määrä);
                                    }

                                    // With the matching setting on, a loss of exactly one unit
                                    // counts as zero. The wave is then left out of both the
                                    // general count and the unit totals by the check below.
                                    if (Asetustiedosto.asetukset.ohitaYhdenYksikönMenetykset && määrä == 1)
                                    {
                                        määrä = 0;
                                    }

                                    // Only waves with a positive loss add to the totals. For
                                    // example, a wave losing 3 units with general G under guide A
                                    // adds 1 to key "A"+G and 3 (as min and max) to key "A"+unit.
                                    if (määrä > 0)
                                    {
                                        #region Käyteltyjen kenraalien lukumäärä

                                        if (!kenraalimäärät.ContainsKey(ohje.tunniste + hyökaalto.kenraali))
                                        {
                                            kenraalimäärät[ohje.tunniste + hyökaalto.kenraali] = 0;
                                        }
                                        kenraalimäärät[ohje.tunniste + hyökaalto.kenraali] += 1;

                                        #endregion

                                        #region Menetyksien määrät ja sisäänluku

                                        // A wave has one exact loss, so it is stored as a MinMax
                                        // whose minimum and maximum are equal. Later waves of the
                                        // same unit add to the existing entry through
                                        // LisääLukuihin.
                                        if (!yksikkömäärät.ContainsKey(ohje.tunniste + hyökaalto.yksikkö))
                                        {
                                            yksikkömäärät[ohje.tunniste + hyökaalto.yksikkö] = new MinMax(määrä, määrä);
                                        }
                                        else
                                        {
                                            yksikkömäärät[ohje.tunniste + hyökaalto.yksikkö].LisääLukuihin(määrä, määrä);
                                        }

                                        // A unit found in neither collection still counts toward
                                        // the totals but sets neither flag.
                                        if (Varasto.Perusjoukot.Contains(hyökaalto.yksikkö))
                                        {
                                            rivillisiäJoukkoja = true;
                                        }
                                        else if (Varasto.Elitejoukot.Contains(hyökaalto.yksikkö))
                                        {
                                            rivillisiäEliittejä = true;
                                        }
                                        #endregion
                                    }
                                }

                                // The main attack counts only if its general exists in
                                // Varasto.Pelaajakenraalit. Its general is counted even when its
                                // loss list is empty.
                                if (leiri.päähyökkäys != null && Varasto.Pelaajakenraalit.ContainsKey(leiri.päähyökkäys.kenraali))
                                {
                                    #region Päähyökkäyksen käyteltyjen kenraalien lukumäärä

                                    if (!kenraalimäärät.ContainsKey(ohje.tunniste + leiri.päähyökkäys.kenraali))
                                    {
                                        kenraalimäärät[ohje.tunniste + leiri.päähyökkäys.kenraali] = 0;
                                    }
                                    kenraalimäärät[ohje.tunniste + leiri.päähyökkäys.kenraali] += 1;

                                    var lista = leiri.päähyökkäys.menetykset;
                                    if (chkVertausEnsiapu.Checked)
                                    {
                                        lista = Apukomennot.LaskeMenetyksetEnsiavulla(Varasto.Pelaajakenraalit[leiri.päähyökkäys.kenraali], lista);
                                    }

                                    foreach (KeyValuePair<string, MinMax> yksikkö in lista)
                                    {
                                        if (!yksikkömäärät.ContainsKey(ohje.tunniste + yksikkö.Key))
                                        {
                                            yksikkömäärät[ohje.tunniste + yksikkö.Key] = new MinMax(yksikkö.Value.min, yksikkö.Value.max);
                                        }
                                        else
                                        {
                                            yksikkömäärät[ohje.tunniste + yksikkö.Key].LisääLukuihin(yksikkö.Value.min, yksikkö.Value.max);
                                        }

                                        if (Varasto.Perusjoukot.Contains(yksikkö.Key))
                                        {
                                            rivillisiäJoukkoja = true;
                                        }
                                        else if (Varasto.Elitejoukot.Contains(yksikkö.Key))
                                        {
                                            rivillisiäEliittejä = true;
                                        }

                                    }

                                    #endregion
                                }
                            }
                        }
                    }
                }
            }

            // The header row is complete here. It is reused, with the camp label removed, as the
            // first footer row.
            ohjeAlkuHTML += "</tr>";
            #endregion

            int rivija = 0;

            // Per-guide summary counters, filled during the row pass: sole-best camps, shared-best
            // camps, attacked camps and camps that cannot be won.
            var ohjePistot = new Dictionary<string, int>();
            var ohjeParasRiviEro = new Dictionary<string, int>();
            var ohjeHyokkaysLukumaara = new Dictionary<string, int>();
            var ohjeFaililukumaara = new Dictionary<string, int>();

            // Rows are emitted in natural order of the display name, so a name ending in 2 sorts
            // before one ending in 10.
            foreach (Leiritunniste leiritunniste in rekityhjennettavatleirit.OrderByNatural(lt => lt.nimi).ToList()) //Rekisterin läpikäyminen
            {
                Karttaleiri karttaleiri = aktiivinenKartta.leirit.Find(l => l.tunniste == leiritunniste.tunniste);

                if (OnValittuPelaajatunniste(karttaleiri.apunimi))
                {
                    rivija++;

                    string rivinVario = (rivija % 2 == 0 ? "" : "background-color: lavender;");

                    // Clicking the row calls JSLeiri with the camp id on the object the host
                    // exposes to the page as window.external.
                    string rivirst = "<tr onclick='window.external.JSLeiri(" + leiritunniste.tunniste + ");' style='cursor:pointer;vertical-align:middle;" + rivinVario + "'>";

                    rivirst += "<td style='white-space: nowrap'>";

                    #region Rivikuva
                    //Rivikuvan määritys
                    var tunnuksenVari = Asetustiedosto.asetukset.väriLeiri;
                    // The row marker's colour starts from the camp type. It is then overridden by
                    // the active guide's marker type for block, skip, chain and alternative.
                    if (aktiivinenKartta.leirit.Find(l => l.tunniste == leiritunniste.tunniste).tyyppi == Karttaleiri.Tyyppi.Pomo)
                    {
                        tunnuksenVari = Asetustiedosto.asetukset.väriLeiripomo;
                    }
                    if (aktiivinenOhje.leirimerkinnät[leiritunniste.tunniste].tyyppi == Leirimerkintä.Tyyppi.Blokkaa)
                    {
                        tunnuksenVari = Asetustiedosto.asetukset.väriLeiriblock;
                    }
                    else if (aktiivinenOhje.leirimerkinnät[leiritunniste.tunniste].tyyppi == Leirimerkintä.Tyyppi.Ohita)
                    {
                        tunnuksenVari = Asetustiedosto.asetukset.väriLeiriohita;
                    }
                    else if (aktiivinenOhje.leirimerkinnät[leiritunniste.tunniste].tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa)
                    {
                        tunnuksenVari = Asetustiedosto.asetukset.väriLeiriKetju;
                    }
                    else if (aktiivinenOhje.leirimerkinnät[leiritunniste.tunniste].tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen)
                    {
                        tunnuksenVari = Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen;
                    }

                    rivirst += "<span style='color: " + ColorTranslator.ToHtml(tunnuksenVari) + ";'>&#11035;</span> ";
                    #endregion

                    rivirst += System.Net.WebUtility.HtmlEncode(leiritunniste.nimi) + "</td>";

                    bool isäRivillinen = false;
                    int ohjelaskuri = 0;
                    // 10000 acts as "no score yet". Any main attack with fewer points lowers it,
                    // so after the inner loop it holds the lowest main-attack score among the
                    // checked guides.
                    decimal ohjeParasPisteet = (decimal)10000;

                    var ohjeLeiripisteet = new Dictionary<string, decimal>();
                    var ohjeLeiriHTMLrivi = new Dictionary<string, string>();

                    foreach (Ohje ohje in Varasto.Ohjeet.Values)
                    {
                        CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                        if (ohjeChkLuettavaksi.Checked)
                        {
                            ohjelaskuri++;

                            // Each guide starts a camp at the same 10000. A guide that keeps it,
                            // for example one with waves but no main attack, still counts as best
                            // when no other guide scores lower.
                            ohjeLeiripisteet[ohje.tunniste] = (decimal)10000;
                            ohjeLeiriHTMLrivi[ohje.tunniste] = "";

                            string tdRivi = "";

                            bool ohjeRivillinen = false;
                            bool pakotettuFaili = false;

                            #region Yksittäisen ohjeen rivitiedon selvittäminen
                            // A checked guide with no marker for this camp gets a new one for the
                            // camp's sector. It is written into the guide's own marker dictionary,
                            // so the guide object itself changes.
                            if (!ohje.leirimerkinnät.ContainsKey(leiritunniste.tunniste))
                            {
                                ohje.leirimerkinnät[leiritunniste.tunniste] = new Leirimerkintä(karttaleiri.sektori);
                            }

                            if (ohje.leirimerkinnät[leiritunniste.tunniste].tyyppi == Leirimerkintä.Tyyppi.Ohita || ohje.leirimerkinnät[leiritunniste.tunniste].tyyppi == Leirimerkintä.Tyyppi.Blokkaa)
                            {
                                LisääXPLaskuriin(ohje.tunniste, karttaleiri.XP, null, ohjexp);
                            }

                            Leirimerkintä leiri = ohje.leirimerkinnät[leiritunniste.tunniste];
                            if (leiri.tyyppi == Leirimerkintä.Tyyppi.Hyökkää || leiri.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa || leiri.tyyppi == Leirimerkintä.Tyyppi.Blokkaa || leiri.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen)
                            {
                                if (leiri.tyyppi != Leirimerkintä.Tyyppi.Blokkaa)
                                {
                                    #region XP-laskuri

                                    // When there is a main attack, its general is passed along
                                    // with the camp XP. Without one, the XP is added with null, as
                                    // for skipped camps.
                                    if (leiri.päähyökkäys != null)
                                    {
                                        LisääXPLaskuriin(ohje.tunniste, karttaleiri.XP, Varasto.Pelaajakenraalit[leiri.päähyökkäys.kenraali], ohjexp);
                                    }
                                    else
                                    {
                                        LisääXPLaskuriin(ohje.tunniste, karttaleiri.XP, null, ohjexp); //Ei päähyökkäystä > XP:t laskettava ilman kenraalin taitopuun päivityksiä;
                                    }

                                    #endregion
                                }

                                string hyoklahtohtml = "";
                                // Any wave at all, buff or not, marks this guide's cell as having
                                // content.
                                foreach (Hyökkäysaalto hyokaalto in leiri.hyökkäysaallot)
                                {
                                    ohjeRivillinen = true;

                                    // Buff waves show only the unit's picture. Other waves show
                                    // the general's picture and the unit with its loss count,
                                    // first-aid adjusted when that box is checked.
                                    if (hyokaalto.tyyppi == Hyökkäysaalto.Tyyppi.Buffi)
                                    {
                                        hyoklahtohtml += Apukomennot.HaeHTMLKuva(true, "unit_" + hyokaalto.yksikkö + ".png", "", "height:30px; margin: -20px 0px -10px 0px");
                                    }
                                    else
                                    {
                                        var määrä = hyokaalto.määrä;
                                        if (chkVertausEnsiapu.Checked)
                                        {
                                            määrä = Apukomennot.LaskeMenetyksetEnsiavulla(Varasto.Pelaajakenraalit[hyokaalto.kenraali], hyokaalto.määrä);
                                        }

                                        hyoklahtohtml += "<div style='float:left; padding-right:8px'>" + Apukomennot.HaeKenraalinHTMLKuva(Varasto.Pelaajakenraalit[hyokaalto.kenraali], "") + "</div>";
                                        hyoklahtohtml += "<div style='float:left;color: darkred; padding-top: 5px;'>" + Apukomennot.HaeYksikönHTMLKuva(true, hyokaalto.yksikkö, määrä.ToString()) + "</div><div style='clear:both'></div>";
                                    }
                                }

                                tdRivi += hyoklahtohtml;

                                hyoklahtohtml = "";
                                if (leiri.päähyökkäys != null)
                                {
                                    ohjeRivillinen = true;

                                    Hyökkäys päähyökkäys = leiri.päähyökkäys;
                                    // The main attack's losses are shown from the same list the
                                    // first pass totalled, with the same first-aid adjustment.
                                    var lista = päähyökkäys.menetykset;
                                    if (chkVertausEnsiapu.Checked)
                                    {
                                        lista = Apukomennot.LaskeMenetyksetEnsiavulla(Varasto.Pelaajakenraalit[päähyökkäys.kenraali], lista);
                                    }

                                    hyoklahtohtml += "<div style='float:left; padding-right:8px'>" + Apukomennot.HaeKenraalinHTMLKuva(Varasto.Pelaajakenraalit[päähyökkäys.kenraali], "") + "</div>";

                                    string yksikkölst = "";
                                    foreach (KeyValuePair<string, MinMax> yksikkö in lista)
                                    {
                                        yksikkölst += "<div style='ib'>" + Apukomennot.HaeYksikönHTMLKuva(true, yksikkö.Key, yksikkö.Value + "</div> ");
                                    }

                                    // An empty loss list shows the green "no losses" text instead
                                    // of unit pictures.
                                    if (yksikkölst == "")
                                    {
                                        hyoklahtohtml += "<div style='float:left;color:green; padding-top: 5px;'>" + Käännökset.Käännös("attackinfo.NoLosses") + "</div>";
                                    }
                                    else
                                    {
                                        hyoklahtohtml += "<div style='float:left;color: darkred; padding-top: 5px;'>" + yksikkölst + "</div>"; //Pakko olla erillinen div
                                    }

                                    // Lower points are better. This guide's camp score becomes the
                                    // main attack's points, and the lowest score across guides is
                                    // tracked for the best-row check.
                                    ohjeLeiripisteet[ohje.tunniste] = päähyökkäys.Pisteet;

                                    if (ohjeParasPisteet > päähyökkäys.Pisteet)
                                    {
                                        ohjeParasPisteet = päähyökkäys.Pisteet;
                                    }
                                }

                                tdRivi += hyoklahtohtml;

                                // Each attacking marker adds one to the guide's attack count. That
                                // count is the denominator of the best and fail ratios in the
                                // footer.
                                if (leiri.tyyppi == Leirimerkintä.Tyyppi.Hyökkää || leiri.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa || leiri.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen)
                                {

                                    if (!ohjeHyokkaysLukumaara.ContainsKey(ohje.tunniste))
                                    {
                                        ohjeHyokkaysLukumaara[ohje.tunniste] = 0;
                                    }

                                    ohjeHyokkaysLukumaara[ohje.tunniste] += 1;

                                    // An attacking marker with neither waves nor a main attack is
                                    // counted as a camp the guide cannot win. Its cell is replaced
                                    // by the skull and "unable to win" text.
                                    if (!ohjeRivillinen)//Ei ristiriitaa aikaisemman IF:n kanssa, vaikka se käyttää samaa muuttujaa 
                                    {
                                        pakotettuFaili = true;

                                        if (!ohjeFaililukumaara.ContainsKey(ohje.tunniste))
                                        {
                                            ohjeFaililukumaara[ohje.tunniste] = 0;
                                        }

                                        ohjeFaililukumaara[ohje.tunniste] += 1;

                                        // A score of -1 takes the guide out of the best-score
                                        // comparison for this camp.
                                        ohjeLeiripisteet[ohje.tunniste] = -1;

                                        tdRivi = Apukomennot.HaeHTMLKuva(true, "icon_skull.png", Käännökset.Käännös("attackinfo.UnitDies"), "height:20px; margin: -16px 4px -10px 3px") + "<span style='color:red;'>" + Käännökset.Käännös("attackinfo.UnableToWin") + "</div>";
                                    }
                                }
                                else if (leiri.tyyppi == Leirimerkintä.Tyyppi.Blokkaa)
                                {
                                    // Blocked camps never compete for best.
                                    ohjeLeiripisteet[ohje.tunniste] = -1; //Poistetaan tähän leiriin laskut

                                    // The cell shows the block text only when nothing else was
                                    // written. Any extra info on the marker then overrides the
                                    // cell, HTML-encoded.
                                    if (!ohjeRivillinen && tdRivi == "")
                                    {
                                        tdRivi = Käännökset.Käännös("attackinfo.Block");
                                    }
                                    if (!string.IsNullOrEmpty(leiri.lisätiedot))
                                    {
                                        tdRivi = System.Net.WebUtility.HtmlEncode(leiri.lisätiedot);
                                    }

                                    if (tdRivi != "")
                                    {
                                        ohjeRivillinen = true;
                                    }
                                }
                            }

                            #endregion

                            // The row is kept if any guide has content or a forced fail. A guide
                            // with neither gets -1, so an empty cell can never win best.
                            if (ohjeRivillinen | pakotettuFaili)
                            {
                                isäRivillinen = true;
                            }
                            else
                            {
                                ohjeLeiripisteet[ohje.tunniste] = (decimal)-1; //Nollarivi, johon ei lasketa.
                            }

                            // Empty cells show "-" so every guide column stays filled.
                            if (tdRivi == "")
                            {
                                tdRivi = "-";
                            }

                            tdRivi = "<td colspan='2' style='#TDTYYLI" + ohje.tunniste + ";'>" + tdRivi + "<div style='clear:both'></div></td>";
                            rivirst += tdRivi; //Kootaan rivi valmiiksi
                        }
                    }
                    rivirst += "</tr>";

                    // Rows in which no guide has anything to show are dropped from the output.
                    if (isäRivillinen)
                    {
                        sisältö += rivirst;
                    }
                    else
                    {
                        rivija--;
                    }

                    #region Parhaiden laskeminen
                    //Poistetaan samaa arvoa käytävät ohjeet tiettyjen ehtojen vallitessa.
                    var ohjeParhaiksiLaskettu = "";
                    // Finds whether exactly one guide reaches the lowest score. A second match
                    // clears the candidate and stops the loop, so ties leave it empty.
                    foreach (Ohje ohje in Varasto.Ohjeet.Values)
                    {
                        CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                        if (ohjeChkLuettavaksi.Checked)
                        {
                            if (!ohjeParasRiviEro.ContainsKey(ohje.tunniste))
                            {
                                ohjeParasRiviEro[ohje.tunniste] = 0;
                            }

                            // A guide qualifies when its score is at most the lowest and not -1.
                            // For example, scores 95, 95 and 120 give two matches, so no sole best
                            // is set.
                            if (ohjeLeiripisteet[ohje.tunniste] <= ohjeParasPisteet && ohjeLeiripisteet[ohje.tunniste] != -1)
                            {
                                if (ohjeParhaiksiLaskettu == "")
                                {
                                    ohjeParhaiksiLaskettu = ohje.tunniste;
                                }
                                else
                                {
                                    ohjeParhaiksiLaskettu = "";
                                    break;
                                }
                            }
                        }
                    }

                    //Sisäänluku.
                    foreach (Ohje ohje in Varasto.Ohjeet.Values)
                    {
                        CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                        if (ohjeChkLuettavaksi.Checked)
                        {
                            string rowSpecificStyle = ohjeLeiriHTMLrivi[ohje.tunniste];

                            if (!ohjeParasRiviEro.ContainsKey(ohje.tunniste))
                            {
                                ohjeParasRiviEro[ohje.tunniste] = 0;
                            }

                            if (!ohjePistot.ContainsKey(ohje.tunniste))
                            {
                                ohjePistot[ohje.tunniste] = 0;
                            }

                            // The sole best gets the strong green and a point in ohjePistot.
                            // Guides tied at the lowest get the light green and a point in
                            // ohjeParasRiviEro. For dropped rows every score is -1, so nothing is
                            // counted.
                            if (ohjeParhaiksiLaskettu == ohje.tunniste)
                            {
                                ohjePistot[ohje.tunniste] += 1;
                                rowSpecificStyle = "background-color: #9fff97";
                            }
                            else if (ohjeLeiripisteet[ohje.tunniste] <= ohjeParasPisteet && ohjeLeiripisteet[ohje.tunniste] != -1)
                            {
                                ohjeParasRiviEro[ohje.tunniste] += 1;

                                rowSpecificStyle = "background-color: #deffdb";
                            }
                            else if (rowSpecificStyle != "")
                            {
                                rowSpecificStyle = "background-color: " + rowSpecificStyle;
                            }

                            // Replace runs over the whole document, but earlier rows' placeholders
                            // are already gone, so only this camp's cell for this guide is styled.
                            sisältö = sisältö.Replace("#TDTYYLI" + ohje.tunniste + ";", rowSpecificStyle);
                        }
                    }

                    #endregion

                }

            }

            string footerHTML;
            // The footer reuses the header cells with the camp label text cut out, leaving an
            // empty first cell above the summary label column.
            footerHTML = ohjeAlkuHTML.Replace(">" + Käännökset.Käännös("global.Camp") + "<", "><");

            // The best and fail rows are built only when this checkbox is on. Missing counters are
            // first set to zero so every checked guide gets a cell.
            if (chkOhjeetBestFail.Checked)
            {
                footerHTML += "<tr style='background-color: #deffdb'>";
                footerHTML += "<td><b>" + Käännökset.Käännös("mapsummary.BestAttacks") + "</b></td>";
                foreach (Ohje ohje in Varasto.Ohjeet.Values)
                {
                    CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                    if (ohjeChkLuettavaksi.Checked)
                    {
                        if (!ohjeHyokkaysLukumaara.ContainsKey(ohje.tunniste))
                        {
                            ohjeHyokkaysLukumaara[ohje.tunniste] = 0;
                        }
                        if (!ohjePistot.ContainsKey(ohje.tunniste))
                        {
                            ohjePistot[ohje.tunniste] = 0;
                        }
                        if (!ohjeParasRiviEro.ContainsKey(ohje.tunniste))
                        {
                            ohjeParasRiviEro[ohje.tunniste] = 0;
                        }

                        //Laitetaan ohjeen hyökkäyslukumäärän viereen vielä jaetun debyn arvo
                        string notTheBest = "";
                        if (ohjePistot[ohje.tunniste] == 0)
                        {
                            notTheBest += "-";
                        }
                        else
                        {
                            // Shown as sole-best camps over attacked camps. For example, 4/10
                            // means the guide alone had the lowest score at 4 of its 10 attacked
                            // camps.
                            notTheBest += "<b>" + ohjePistot[ohje.tunniste] + "/" + ohjeHyokkaysLukumaara[ohje.tunniste] + "</b>";
                        }

                        if (ohjeParasRiviEro[ohje.tunniste] == 0)
                        {
                            notTheBest += " (-)";
                        }
                        else
                        {
                            // The shared count in parentheses uses the same attack-count
                            // denominator.
                            notTheBest += " (" + ohjeParasRiviEro[ohje.tunniste] + "/" + ohjeHyokkaysLukumaara[ohje.tunniste] + " " + Käännökset.Käännös("mapsummary.BestAttacksShared").ToLower() + ")";
                        }

                        footerHTML += "<td colspan='2' style='padding-left:10px'>" + notTheBest + "</td>";
                    }
                }
                footerHTML += "</tr>";
                string failHTML = "<tr style='background-color: #ffdbdb'>";
                failHTML += "<td><b>" + Käännökset.Käännös("mapsummary.FailAttacks") + "</b></td>";
                // The fail row is built for every guide but appended only if at least one guide
                // has a fail.
                int rivillisiaFaileja = 0;
                foreach (Ohje ohje in Varasto.Ohjeet.Values)
                {
                    CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                    if (ohjeChkLuettavaksi.Checked)
                    {
                        if (!ohjeFaililukumaara.ContainsKey(ohje.tunniste))
                        {
                            ohjeFaililukumaara[ohje.tunniste] = 0;
                        }

                        if (ohjeFaililukumaara[ohje.tunniste] > 0)
                        {
                            rivillisiaFaileja++;
                        }

                        if (ohjeFaililukumaara[ohje.tunniste] == 0)
                        {
                            failHTML += "<td colspan='2' style='padding-left:10px'>-</td>";
                        }
                        else
                        {
                            // A guide with fails always has an attack count, because fails are
                            // only counted inside the branch that also counts attacks.
                            failHTML += "<td colspan='2' style='padding-left:10px'><b>" + ohjeFaililukumaara[ohje.tunniste] + "/" + ohjeHyokkaysLukumaara[ohje.tunniste] + "</b></td>";
                        }

                    }
                }
                failHTML += "</tr>";

                if (rivillisiaFaileja > 0)
                {
                    footerHTML += failHTML;
                }
            }

            #region Footer

            // Lists each general a guide used, with its use count. The order follows
            // Varasto.Pelaajakenraalikokoelma, not the order of use.
            if (chkOhjeetKenraalit.Checked)
            {
                footerHTML += "<tr style='background-color: white' valign='top'>";
                footerHTML += "<td valign='middle'><b>" + Käännökset.Käännös("mapsummary.Attacks") + "</b></td>";

                foreach (Ohje ohje in Varasto.Ohjeet.Values)
                {
                    CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                    if (ohjeChkLuettavaksi.Checked)
                    {
                        footerHTML += "<td colspan='2'>";

                        foreach (KeyValuePair<string, Pelaajakenraali> kenraali in Varasto.Pelaajakenraalikokoelma)
                        {
                            if (kenraalimäärät.ContainsKey(ohje.tunniste + kenraali.Value.tunniste) && kenraalimäärät[ohje.tunniste + kenraali.Value.tunniste] > 0)
                            {
                                footerHTML += "<div style='height: 30px; display:inline'><div style='float:left; padding-right:5px'>" + Apukomennot.HaeKenraalinHTMLKuva(Varasto.Pelaajakenraalit[kenraali.Value.tunniste], "") + "</div>";
                                footerHTML += "<div style='float:left; padding-top: 5px;padding-right:4px'>" + kenraalimäärät[ohje.tunniste + kenraali.Value.tunniste] + "</div></div>";
                            }
                        }
                        footerHTML += "</td>";

                    }
                }
                footerHTML += "</tr>";
            }

            // Each loss row appears only if the first pass saw losses of that unit group.
            if (chkOhjeetMenetykset.Checked)
            {
                if (rivillisiäJoukkoja)
                {
                    footerHTML += "<tr style='background-color: lightyellow' valign='top'>";
                    footerHTML += "<td><b>" + Käännökset.Käännös("mapsummary.NormalUnits") + "</b></td>";

                    foreach (Ohje ohje in Varasto.Ohjeet.Values)
                    {
                        CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                        if (ohjeChkLuettavaksi.Checked)
                        {
                            footerHTML += "<td colspan='2'>";

                            // Accumulates total recovery seconds as the average loss times the
                            // unit's barracks time. For example, an average of 10 units at 30
                            // seconds each adds 300.
                            int introAika = 0; //BarrackTime sekunneissa johon voidaan vaikuttaa allaolevilla metodeilla
                            // Loss value is the average loss times the unit's points, summed over
                            // the unit group.
                            decimal tappiopisteet = (decimal)0;
                            foreach (string yksikkö in Varasto.Perusjoukot)
                            {
                                if (yksikkömäärät.ContainsKey(ohje.tunniste + yksikkö))
                                {
                                    introAika += yksikkömäärät[ohje.tunniste + yksikkö].Keskiarvo * Varasto.Yksiköt[yksikkö].barracksAika;
                                    tappiopisteet += (decimal)yksikkömäärät[ohje.tunniste + yksikkö].Keskiarvo * Varasto.Yksiköt[yksikkö].Pisteet;

                                    footerHTML += "<div style='color:darkred; padding: 1px 1px 1px 3px; margin: 0px'>" + Apukomennot.HaeYksikönHTMLKuva(true, yksikkö, yksikkömäärät[ohje.tunniste + yksikkö].ToString()) + "</div>";
                                }
                            }

                            // The time and loss-value lines are written only when some recovery
                            // time was accumulated.
                            if (introAika > 0)
                            {
                                footerHTML += Apukomennot.HaeHTMLKuva(true, "ui_time.png", "Barracks recovery time with buffs", "") + Apukomennot.MuotoileBarracksAika(Apukomennot.BarracksMuotoilutapa.Normal, TimeSpan.FromSeconds(introAika), true, "") + " " + Apukomennot.BarracksBuffProsentti(Apukomennot.BarracksMuotoilutapa.Normal);
                                if (tappiopisteet > 0)
                                {
                                    footerHTML += "<br>" + Apukomennot.HaeHTMLKuva(true, "icon_skull.png", "Average loss value", "height:20px; margin: -16px 2px -10px 5px") + tappiopisteet.ToString("N");
                                }

                                footerHTML += "<br>";
                            }
                            footerHTML += "</td>";

                        }
                    }
                    footerHTML += "</tr>";
                }

                if (rivillisiäEliittejä)
                {
                    footerHTML += "<tr style='background-color: lightyellow' valign='top'>";
                    footerHTML += "<td><b>" + Käännökset.Käännös("mapsummary.EliteUnits") + "</b></td>";

                    foreach (Ohje ohje in Varasto.Ohjeet.Values)
                    {
                        CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                        if (ohjeChkLuettavaksi.Checked)
                        {
                            footerHTML += "<td colspan='2'>";

                            int introAika = 0;
                            decimal tappiopisteet = (decimal)0;
                            foreach (string yksikkö in Varasto.Elitejoukot)
                            {
                                if (yksikkömäärät.ContainsKey(ohje.tunniste + yksikkö))
                                {
                                    // The elite row repeats the normal-unit calculation over
                                    // Varasto.Elitejoukot, using the elite formatting mode for the
                                    // time and buff percentage.
                                    introAika += yksikkömäärät[ohje.tunniste + yksikkö].Keskiarvo * Varasto.Yksiköt[yksikkö].barracksAika;
                                    tappiopisteet += (decimal)yksikkömäärät[ohje.tunniste + yksikkö].Keskiarvo * Varasto.Yksiköt[yksikkö].Pisteet;
                                    footerHTML += "<div style='color:darkred; padding: 1px 1px 1px 3px; margin: 0px'>" + Apukomennot.HaeYksikönHTMLKuva(true, yksikkö, yksikkömäärät[ohje.tunniste + yksikkö].ToString()) + "</div>";
                                }
                            }

                            if (introAika > 0)
                            {
                                footerHTML += Apukomennot.HaeHTMLKuva(true, "ui_time.png", Käännökset.Käännös("mapsummary.BarracksRecoveryTime"), "height:24px; margin: -19px -1px -10px 1px") + Apukomennot.MuotoileBarracksAika(Apukomennot.BarracksMuotoilutapa.Elite, TimeSpan.FromSeconds(introAika), true, "") + " " + Apukomennot.BarracksBuffProsentti(Apukomennot.BarracksMuotoilutapa.Elite);
                                if (tappiopisteet > 0)
                                {
                                    footerHTML += "<br>" + Apukomennot.HaeHTMLKuva(true, "icon_skull.png", Käännökset.Käännös("mapsummary.AverageLossValue"), "height:20px; margin: -16px -2px -10px 5px") + tappiopisteet.ToString("N");
                                }
                            }

                            footerHTML += "</td>";
                        }
                    }

                    footerHTML += "</tr>";
                }
            }

            #region XP-laskurien lisäys footeriin

            // Finds the highest XP total among the checked guides. Guides without an entry do not
            // affect the maximum.
            double parasXP = 0;
            foreach (Ohje ohje in Varasto.Ohjeet.Values)
            {
                CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                if (ohjeChkLuettavaksi.Checked)
                {
                    if (ohjexp.ContainsKey(ohje.tunniste) && ohjexp[ohje.tunniste] > parasXP)
                    {
                        parasXP = ohjexp[ohje.tunniste];
                    }
                }
            }

            footerHTML += "<tr style='background-color: white'>";
            footerHTML += "<td><b>" + Varasto.Käännökset["UI.XP"] + "</b></td>";
            foreach (Ohje ohje in Varasto.Ohjeet.Values)
            {
                CheckBox ohjeChkLuettavaksi = (CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0];
                if (ohjeChkLuettavaksi.Checked)
                {
                    // Guides without XP are shown as 0. If every guide is at 0, parasXP stays 0
                    // and every XP cell is highlighted.
                    if (!ohjexp.ContainsKey(ohje.tunniste))
                    {
                        ohjexp[ohje.tunniste] = 0;
                    }

                    footerHTML += "<td colspan='2' " + (ohjexp[ohje.tunniste] == parasXP ? "style='background-color: #9fff97'" : "") + ">" + Apukomennot.HaeHTMLKuva(true, "icon_xp.png", Varasto.Käännökset["UI.XP"], "height:20px; margin: -16px 0px -10px 0px") + ohjexp[ohje.tunniste].ToString("N0") + "</td>";
                }
            }
            footerHTML += "</tr>";
            #endregion

            #endregion

            sisältö += "</table>";

            // Puts the header and summary rows in place of the placeholder at the top of the
            // table.
            sisältö = sisältö.Replace("##ALKU##", footerHTML);

            // With no general counted for any guide, the whole table is dropped and the page body
            // holds only a line break.
            if (kenraalimäärät.Count == 0) //Ei rivejä = riviä ei näytetä
            {
                sisältö = "";
            }

            string tyylit = @"<head> <style>
                            body { margin: 5px; }                               
                            h5 { margin: 8px 0 5px 0; }                          

                            }
                        </style></head>";

            // Assigning DocumentText makes the browser control load the new page, replacing the
            // previous comparison.
            webOhjevertailu.DocumentText = "<html xmlns=\"http://www.w3.org/1999/xhtml\">" + tyylit + "<body style='font-family: Tahoma'>" + sisältö + "<br></body></html>";

        }

        /// <summary>
        /// Any change to a comparison option rebuilds the whole comparison with the new settings.
        /// </summary>
        public void chkVertaaOhjeita_CheckedChanged(object sender, System.EventArgs e)
        {
            btnVertaaOhjeita_Click(null, null);
        }


        /// <summary>
        /// Releases the form's components container only on an explicit dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
