/*
 * Handles form-level events around the map simulation: the running-time label, completed loads in
 * the embedded browsers, several menu commands and the ranking table of generals across camps.
 * Context-menu commands read their target from the menu's Tag: a Karttaleiri for the map menu and
 * a ucHyökkäys for the attack menu. They act on the active guide's stored best attacks in
 * parhaatHyökkäykset and parhaatHyökkäyksetMMA. The ranking handler walks those stored attacks per
 * camp, counts placings per general, records top-three placings in sijoitusleirit and renders HTML
 * into webTopKenraalit, whose links call back through window.external.JSCmd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
        public partial class frmSimulaattori
    {
        /// <summary>
        /// Rebuilds the status text on each tick from the time elapsed since karttasimAloitus. Only
        /// non-zero components appear, so 1 h 0 min 5 s shows just hours and seconds, and under one
        /// second no elapsed part is added.
        /// </summary>
        private void timerSim_Tick(object sender, EventArgs e)
        {
            TimeSpan time = DateTime.Now - karttasimAloitus;
            string aika = "";
            if (time.Days > 0) aika = aika + time.Days.ToString() + Käännökset.Käännös("global.DayShort") + " ";
            if (time.Hours > 0) aika = aika + time.Hours.ToString() + Käännökset.Käännös("global.HourShort") + " ";
            if (time.Minutes > 0) aika = aika + time.Minutes.ToString() + Käännökset.Käännös("global.MinuteShort") + " ";
            if (time.Seconds > 0) aika = aika + time.Seconds.ToString() + Käännökset.Käännös("global.SecondShort") + " ";
            if (aika != "") aika = " - " + Käännökset.Käännös("global.ElapsedTime") + ": " + aika.Trim();

            // A non-empty override text replaces the camp counter entirely. Otherwise the counter
            // shows pbSimkartta.Value + 1, so Value 4 with Maximum 20 reads "5/20".
            if (simaikalisätietoOhitus != "")
            {
                lblSimaika.Text = simaikalisätietoOhitus + aika;
            }
            else
            {
                lblSimaika.Text = Käännökset.Käännös("global.Camp") + " " + (pbSimkartta.Value + 1).ToString() + "/" + pbSimkartta.Maximum.ToString() + simaikalisätieto + aika;
            }
        }
        /// <summary>
        /// Runs after every page load in the form's browsers, including each new assignment of
        /// DocumentText.
        /// </summary>
        private void web_DocumentCompleted(Object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (sender == webKarttainfo)
            {
                // The map info page first restores its remembered scroll position. When scrolling
                // to the camp is enabled, the row with id trValittuLeiri is aligned to the bottom
                // edge and the page is then scrolled 200 px further.
                webKarttainfo.Document.GetElementsByTagName("HTML")[0].ScrollTop = karttayhteenvetoSijainti;

                if (chkScrollaaLeiriin.Checked)
                {
                    HtmlElement scrollelement = webKarttainfo.Document.GetElementById("trValittuLeiri");
                    if (scrollelement != null)
                    {
                        scrollelement.ScrollIntoView(false);
                        webKarttainfo.Document.GetElementsByTagName("HTML")[0].ScrollTop = webKarttainfo.Document.GetElementsByTagName("HTML")[0].ScrollTop + 200;
                    }
                }
            }

            // Each zoom flag lets the configured zoom apply only on that browser's first load
            // while the flag is false; later loads skip it.
            if (sender == webKarttainfo && !webKarttainfozoomattu)
            {
                webKarttainfozoomattu = true;
                WebikkunaAsetaZoom(webKarttainfo, Asetustiedosto.asetukset.webzoomInfo);
            }
            else if (sender == webTopKenraalit && !webTopKenraalitzoomattu)
            {
                webTopKenraalitzoomattu = true;
                WebikkunaAsetaZoom(webTopKenraalit, Asetustiedosto.asetukset.webzoomTopGenut);
            }
            else if (sender == webSimloki && !webSimlokiwebzoomattu)
            {
                webSimlokiwebzoomattu = true;
                WebikkunaAsetaZoom(webSimloki, Asetustiedosto.asetukset.webzoomSimloki);
            }
            else if (sender == webOhjevertailu && !webOhjevertailuzoomattu)
            {
                webOhjevertailuzoomattu = true;
                WebikkunaAsetaZoom(webOhjevertailu, Asetustiedosto.asetukset.webzoomOhjevertailu);
            }
            else if (sender == webHyökkäykset)
            {
                // The attack results page is zoomed to a fixed 75 % on every load, and the panel
                // height is set to 75 % of the page's scroll height. For example, a 400 px tall
                // page gives a 300 px panel.
                WebikkunaAsetaZoom(webHyökkäykset, 75);
                int w = Math.Round(webHyökkäykset.Document.Body.ScrollRectangle.Width * 0.75f).ToInt();
                int h = Math.Round(webHyökkäykset.Document.Body.ScrollRectangle.Height * 0.75f).ToInt();

                pnlSimLeiritulokset.Height = h;
            }
        }

        private void miOhjelmasta_Click(object sender, EventArgs e)
        {
            MessageBox.Show("TSO Swift Simulator by Quatera\nNewfoundland (EU, World 1)\n\n", "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void miMuutosloki_Click(object sender, EventArgs e)
        {
            Process.Start("https://files.example/simulator/changelog");
        }
        private void miPalaute_Click(object sender, EventArgs e)
        {
            Process.Start("https://forum.example/threads/simulator");
        }

        private void miYksikköarvot_Click(object sender, EventArgs e)
        {
            new frmYksikköarvot().ShowDialog();
        }

        private void miAsetaTyyppiHyökkää_Click(object sender, EventArgs e)
        {
            
        }
        private void miKartat_Click(object sender, EventArgs e)
        {            
            new frmKartat().ShowDialog();
        }
        private void miKarttaeditor_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Forwards browser key presses to the form's KeyUp handler so form shortcuts also run
        /// while a browser has focus. Only KeyCode is passed, so the forwarded event carries no
        /// Shift, Ctrl or Alt modifiers.
        /// </summary>
        private void webbrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            frmSimulaattori_KeyUp(this, new KeyEventArgs(e.KeyCode));
        }
        
        /// <summary>
        /// Rebuilds the map info, then setting ActiveControl to null removes keyboard focus from
        /// whichever control had it.
        /// </summary>
        private void miSkrollaaLeiriin_Click(object sender, EventArgs e)
        {
            PäivitäKarttainfo();
            ActiveControl = null;
        }
        /// <summary>
        /// Only an OK result from the edit dialog triggers a refresh; focus is cleared either way.
        /// </summary>
        private void miMuokkaaKarttainfo_Click(object sender, EventArgs e)
        {
            if (new frmKarttainfo().ShowDialog() == DialogResult.OK)
            {
                PäivitäKarttainfo();
            }
            ActiveControl = null;
        }
        /// <summary>
        /// Copies the active camp's main attack into the single-simulation tab: the camp, the main
        /// general, the checked waves, the defenders and the attacking troops, then switches tab.
        /// The same handler serves miSuoritaPäähyökkäys, which also starts the simulation.
        /// </summary>
        private void miKopioiPäähyökkäys_Click(object sender, EventArgs e)
        {
            PictureBox imgKartta = null;
            // Finds the custom-camp icon whose camp matches aktiivinenLeiri. With several matches
            // the last one wins, and with none null is passed on.
            foreach (PictureBox imgLeiri in customleirikuvakkeet)
            {
                if ((imgLeiri.Tag as Karttaleiri).tunniste == aktiivinenLeiri.tunniste) imgKartta = imgLeiri;
            }
            imgCustomLeiri_Click(imgKartta, null);

            ddlKenraalit.Valitse(aktiivinenLeirimerkintä.päähyökkäys.kenraali, false, false);

            // Only waves ticked in lstHyökkäysaallot are copied, each as a new control with the
            // same general, type, unit type and amount.
            lstCustomSimAallot.Controls.Clear(true);
            foreach (ucHyökkäysaalto aalto in lstHyökkäysaallot.Controls)
            {
                if (aalto.chkValittu.Checked)
                {
                    ucHyökkäysaalto customhyökaalto = new ucHyökkäysaalto(aalto.pelaajakenraali.tunniste, aalto.tyyppi, false);
                    customhyökaalto.AsetaYksikkötyyppi(aalto.Yksikkötyyppi);
                    customhyökaalto.AsetaMäärä(aalto.Määrä);
                    lstCustomSimAallot.Controls.Add(customhyökaalto);
                }
            }

            // Defenders are reset and then copied unit by unit from ucPuolustajat2. Every key
            // there must also exist in ucPuolustajat, or the indexer throws.
            foreach (ucYksikkö yksikkö in lstPuolustajat.Controls) { yksikkö.Tyhjennä(); }
            foreach (KeyValuePair<string, ucYksikkö> joukko in ucPuolustajat2)
            {
                ucPuolustajat[joukko.Key].Määrä = joukko.Value.Määrä;
            }

            // Attackers are reset and filled from the main attack's troop counts, so every unit
            // key of päähyökkäys.joukot must exist in ucHyökkääjät.
            foreach (ucYksikkö yksikkö in lstHyökkääjät.Controls) { yksikkö.Tyhjennä(); }
            foreach (KeyValuePair<string, int> joukko in aktiivinenLeirimerkintä.päähyökkäys.joukot)
            {
                ucHyökkääjät[joukko.Key].Määrä = joukko.Value;
            }

            tabit.SelectedTab = tabYksittäissimulaatio;

            // Only the run variant of the menu item presses the simulate button.
            if (sender == miSuoritaPäähyökkäys) btnSimuloi.PerformClick();
        }

        /// <summary>
        /// Re-simulates only the camp stored in the map context menu's Tag.
        /// </summary>
        private void miResimLeiri_Click(object sender, EventArgs e)
        {
            Karttaleiri leiri = (Karttaleiri)menuSimKartta.Tag;
            SimuloiKarttaAsync("", leiri);
        }
        /// <summary>
        /// Deletes the camp's stored best attacks from both the normal and the MMA result sets and
        /// redraws the camp icon after each removal. A camp present in both is redrawn twice, and a
        /// camp in neither is left untouched.
        /// </summary>
        private void miTyhjennäSimKarttaleiri_Click(object sender, EventArgs e)
        {
            Karttaleiri leiri = (Karttaleiri)menuSimKartta.Tag;

            if (aktiivinenOhje.parhaatHyökkäykset.ContainsKey(leiri.tunniste)) { aktiivinenOhje.parhaatHyökkäykset.Remove(leiri.tunniste); PäivitäSimKarttaleiri(leiri.uiNro); }
            if (aktiivinenOhje.parhaatHyökkäyksetMMA.ContainsKey(leiri.tunniste)) { aktiivinenOhje.parhaatHyökkäyksetMMA.Remove(leiri.tunniste); PäivitäSimKarttaleiri(leiri.uiNro); }
        }

        /// <summary>
        /// Builds the ranking of generals for the active map and guide as an HTML table and loads
        /// it into webTopKenraalit. sijoitusleirit is rebuilt from scratch on each run, and
        /// valitutTopGenLeirit is emptied.
        /// </summary>
        private void imgPäivitäTopGenut_Click(object sender, EventArgs e)
        {
            string teksti = "";

            sijoitusleirit.Clear();
            valitutTopGenLeirit.Clear();

            Dictionary<string, KenraaliTehokkuusluokitus> kenraalit = new Dictionary<string, KenraaliTehokkuusluokitus>();
            // Records one general's placing on a camp. Places 1 to 3 are counted separately and
            // saved to sijoitusleirit, places above 3 count as other, and any place above 0 counts
            // as a win. The attack's points are added to pistearvo, and generals whose unit
            // tunniste is "Missing" are ignored entirely.
            void LisääKenraali(string tunniste, int leiri, int sija, double pistearvo)
            {
                if (Varasto.Pelaajakenraalit[tunniste].yksikkötunniste == "Missing") return;

                if (!kenraalit.ContainsKey(tunniste)) kenraalit[tunniste] = new KenraaliTehokkuusluokitus(tunniste);
                if (sija == 1) { kenraalit[tunniste].sija1++; sijoitusleirit.Add(new Sijoitusleirit { kenraali = tunniste, leiriTunniste = leiri, voittosija = sija }); }
                else if (sija == 2) { kenraalit[tunniste].sija2++; sijoitusleirit.Add(new Sijoitusleirit { kenraali = tunniste, leiriTunniste = leiri, voittosija = sija }); }
                else if (sija == 3) { kenraalit[tunniste].sija3++; sijoitusleirit.Add(new Sijoitusleirit { kenraali = tunniste, leiriTunniste = leiri, voittosija = sija }); }
                else if (sija > 3) { kenraalit[tunniste].sijaMuu++; }
                if (sija > 0) { kenraalit[tunniste].voittoja++; }

                kenraalit[tunniste].pistearvo += pistearvo;
            }

            // leiriKpl counts every camp with a main attack and an attacking marking type, even
            // one with no stored results or hidden by the player filter. It is the denominator of
            // the wins column.
            int leiriKpl = 0;
            foreach (Karttaleiri leiri in aktiivinenKartta.leirit)
            {
                Leirimerkintä liikeohje = aktiivinenOhje.leirimerkinnät[leiri.tunniste];
                if (liikeohje.päähyökkäys != null)
                {
                    if (liikeohje.tyyppi == Leirimerkintä.Tyyppi.Hyökkää || liikeohje.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa || liikeohje.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen)
                    {
                        leiriKpl++;
                        if (aktiivinenOhje.parhaatHyökkäykset.ContainsKey(leiri.tunniste) && aktiivinenOhje.parhaatHyökkäykset[leiri.tunniste] != null && aktiivinenOhje.parhaatHyökkäykset[leiri.tunniste].Count > 0 && OnValittuPelaajatunniste(leiri.apunimi))
                        {
                            List<string> lisätyt = new List<string>();
                            int sija = 0;
                            // Attacks are ordered by JärjestysarvoIlmanKerrointa, then
                            // Pistekerroin, and only each general's first attack in that order
                            // counts. Placings are therefore per distinct general: the order A, B,
                            // A, C ranks A 1st, B 2nd and C 3rd, and ignores A's second attack.
                            foreach (Hyökkäys hyökkäys in aktiivinenOhje.parhaatHyökkäykset[leiri.tunniste].OrderBy(h => h.JärjestysarvoIlmanKerrointa).ThenBy(h => h.Pistekerroin))
                            {
                                if (!lisätyt.Contains(hyökkäys.kenraali))
                                {
                                    lisätyt.Add(hyökkäys.kenraali);
                                    sija++;
                                    LisääKenraali(hyökkäys.kenraali, leiri.tunniste, sija, Convert.ToDouble(hyökkäys.Pisteet));
                                }
                            }
                        }
                    }
                }
            }

            // Generals shown in lstHyökkäykset but without any result get an entry with place 0,
            // which adds neither a win nor points.
            foreach (Control ctr in lstHyökkäykset.Controls)
            {
                if (ctr is ucHyökkäys)
                {
                    Pelaajakenraali kenraali = (ctr as ucHyökkäys).pelaajakenraali;
                    if (!kenraalit.ContainsKey(kenraali.tunniste))
                    {
                        LisääKenraali(kenraali.tunniste, 0, 0, 0);
                    }
                }
            }
            // Rows are sorted by Yhteispisteet descending, and only generals with at least one win
            // are listed. The header icon's tooltip gives the weights 10, 7, 3 and 1 for 1st, 2nd,
            // 3rd and other placings.
            if (kenraalit.Count > 0)
            {
                teksti += "<table cellspacing='0' cellpadding='5' style='width:100%'>";
                int i = 0;
                string tooltip = "# = (" + Käännökset.Käännös("tabsimmap.GeneralStats1st").Replace("<br>", " ") + " * 10) + (" + Käännökset.Käännös("tabsimmap.GeneralStats2nd").Replace("<br>", " ") + " * 7) + (" + Käännökset.Käännös("tabsimmap.GeneralStats3rd").Replace("<br>", " ") + " * 3) + (" + Käännökset.Käännös("tabsimmap.GeneralStatsOther").Replace("<br>", " ") + " * 1)";

                teksti += "<tr style='font-weight: bold'>";
                teksti += "<td style='width: 20px'>" + Apukomennot.HaeHTMLKuva(true,"icon_military.png", tooltip, "height:26px; margin: -16px 0px -7px 0px") + "</td>";
                teksti += "<td style='width: 100px'></td>";
                teksti += "<td style='text-align: center;'>" + Käännökset.Käännös("tabsimmap.GeneralStats1st") + "</td>";
                teksti += "<td style='text-align: center;'>" + Käännökset.Käännös("tabsimmap.GeneralStats2nd") + "</td>";
                teksti += "<td style='text-align: center;'>" + Käännökset.Käännös("tabsimmap.GeneralStats3rd") + "</td>";
                teksti += "<td style='text-align: center;'>" + Käännökset.Käännös("tabsimmap.GeneralStatsOther") + "</td>";
                teksti += "<td style='text-align: center;'>" + Käännökset.Käännös("tabsimmap.GeneralStatsWins") + "</td>";
                teksti += "<td style='text-align: center;'>" + Käännökset.Käännös("tabsimmap.GeneralStatsWin%") + "</td>";
                teksti += "<td style='text-align: center;'>" + Käännökset.Käännös("tabsimmap.GeneralStatsAvgLoss") + "</td>";
                teksti += "<td style='text-align: center;'>" + Käännökset.Käännös("tabsimmap.GeneralStatsScore") + "</td>";
                teksti += "</tr>";
                foreach (KenraaliTehokkuusluokitus kenraali in kenraalit.Values.OrderByDescending(k => k.Yhteispisteet))
                {
                    if (kenraali.voittoja != 0)
                    {
                        i++;
                        string defaultstyle = "style='background-color: whitesmoke; '";
                        // Row backgrounds alternate by the count of listed rows, so skipped
                        // generals do not break the striping.
                        if (i % 2 == 0) defaultstyle = "style='background-color: lavender; border-top: 1px solid silver;'";
                        teksti += "<tr " + defaultstyle + ">";
                        teksti += "<td style='width: 20px'>" + Apukomennot.HaeKenraalinHTMLKuva(Varasto.Pelaajakenraalit[kenraali.kenraali], "", false) + "</td>";
                        teksti += "<td>" + Varasto.Pelaajakenraalit[kenraali.kenraali].nimi;
                        if (Varasto.Pelaajakenraalit[kenraali.kenraali].lyhenne != "") teksti += " (" + Varasto.Pelaajakenraalit[kenraali.kenraali].lyhenne + ")";
                        teksti += "</td>";
                        // Placing counts link back to the host through window.external.JSCmd with
                        // "T<general>|<place>". &#39; is an encoded single quote, which keeps the
                        // argument intact inside the single-quoted onclick attribute.
                        teksti += "<td style='text-align: center;'><a href='#' class='pikalinkki' onclick='window.external.JSCmd(&#39;T" + kenraali.kenraali + "|" + 1 + "&#39;);'>" + kenraali.sija1 + "</td>";
                        teksti += "<td style='text-align: center;'><a href='#' class='pikalinkki' onclick='window.external.JSCmd(&#39;T" + kenraali.kenraali + "|" + 2 + "&#39;);'>" + kenraali.sija2 + "</td>";
                        teksti += "<td style='text-align: center;'><a href='#' class='pikalinkki' onclick='window.external.JSCmd(&#39;T" + kenraali.kenraali + "|" + 3 + "&#39;);'>" + kenraali.sija3 + "</td>";
                        teksti += "<td style='text-align: center;'>" + kenraali.sijaMuu + "</td>";
                        // Wins are shown against leiriKpl, so 4 wins over 10 attacked camps reads
                        // "= 4/10".
                        teksti += "<td style='text-align: center;'>= " + kenraali.voittoja + "/" + leiriKpl + "</td>";
                        teksti += "<td style='text-align: center;'>" + kenraali.Voittoprosentti(leiriKpl) + "%</td>";
                        teksti += "<td style='text-align: center;'>" + kenraali.Keskiarvo + "</td>";
                        teksti += "<td style='text-align: center;'>" + kenraali.Yhteispisteet + "</td>";
                        teksti += "</tr>";
                    }
                }                
                
                teksti += "</table>";
                // If no general had a win, the table is discarded and the page shows an empty
                // body.
                if (i == 0) teksti = "";
            }

            string style = @"<head> <style>
                            body { margin: 5px; }                               
                            h5 { margin: 8px 0 5px 0; }                          
                            .pikalinkki { color: blue; text-decoration: none; }
                            }
                        </style></head>";
            webTopKenraalit.DocumentText = "<html xmlns=\"http://www.w3.org/1999/xhtml\">" + style + "<body style='font-family: Tahoma'>" + teksti + "<br></body></html>";
        }
        /// <summary>
        /// Runs the simulation for the attack control stored in menuHyökkäys.Tag by calling its
        /// click handler directly.
        /// </summary>
        private void miSimuloiKenraali_Click(object sender, EventArgs e)
        {
            (menuHyökkäys.Tag as ucHyökkäys).imgSimuloi_Click(null, null);
        }
        /// <summary>
        /// Adjusts the attack menu before it opens. miLiitäMaxJoukot, miKopioiMaxJoukot and
        /// miVäliviivaPoistaKenraali are hidden when the control's vakiohyökkääjä flag is set, and
        /// miLiitäMaxJoukot is enabled only when kopioijoukotnimi is non-empty. The separator,
        /// results-removal and main-attacker items appear only on tabEtsiParasHyökkääjäKartta.
        /// </summary>
        private void menuHyökkäys_Opening(object sender, CancelEventArgs e)
        {
            ucHyökkäys uiHyökkäys = menuHyökkäys.Tag as ucHyökkäys;

            miLiitäMaxJoukot.Visible = !uiHyökkäys.vakiohyökkääjä;
            miKopioiMaxJoukot.Visible = !uiHyökkäys.vakiohyökkääjä;
            miLiitäMaxJoukot.Enabled = kopioijoukotnimi != "";
            miMenuHyökVäli.Visible = !uiHyökkäys.vakiohyökkääjä && tabit.SelectedTab == tabEtsiParasHyökkääjäKartta;
            miVäliviivaPoistaKenraali.Visible = !uiHyökkäys.vakiohyökkääjä;
            miMenuHyökPoistaKenraalitulokset.Visible = !uiHyökkäys.vakiohyökkääjä && tabit.SelectedTab == tabEtsiParasHyökkääjäKartta;
            miKarttaPäähyökkääjäksi.Visible = !uiHyökkäys.vakiohyökkääjä && tabit.SelectedTab == tabEtsiParasHyökkääjäKartta;
        }
        /// <summary>
        /// After a Yes confirmation, removes every stored attack by this general from every camp
        /// list in both parhaatHyökkäykset and parhaatHyökkäyksetMMA. Null dictionaries and null
        /// lists are skipped, and emptied lists stay in their dictionaries.
        /// </summary>
        private void miMenuHyökPoistaKenraalitulokset_Click(object sender, EventArgs e)
        {
            ucHyökkäys uiHyökkäys = menuHyökkäys.Tag as ucHyökkäys;

            DialogResult vahvistus = MessageBox.Show(Käännökset.Käännös("warning.ClearGenAutoSaveResults").Replace("{GEN}", "'" + uiHyökkäys.pelaajakenraali.nimi + "'"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (vahvistus == DialogResult.Yes)
            {
                if (aktiivinenOhje.parhaatHyökkäykset != null)
                foreach (KeyValuePair<int, List<Hyökkäys>> avainlista in aktiivinenOhje.parhaatHyökkäykset)
                {
                    if (avainlista.Value != null) avainlista.Value.RemoveAll(kh => kh.kenraali == uiHyökkäys.pelaajakenraali.tunniste);
                }
                if (aktiivinenOhje.parhaatHyökkäyksetMMA != null)
                foreach (KeyValuePair<int, List<Hyökkäys>> avainlista in aktiivinenOhje.parhaatHyökkäyksetMMA)
                {
                    if (avainlista.Value != null) avainlista.Value.RemoveAll(kh => kh.kenraali == uiHyökkäys.pelaajakenraali.tunniste);
                }

                // Re-runs the tab-change handler with a null sender and null args, so that handler
                // must accept nulls.
                tabit_SelectedIndexChanged(null, null);
            }
        }
    }
}
