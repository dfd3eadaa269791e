/*
 * Handles callbacks that arrive as small integer codes and camp or unit identifiers, plus the
 * simulator form's tab switching, keyboard shortcuts and numeric settings. Each callback branches
 * on the selected tab or on a code, then routes into existing click handlers and refresh methods
 * so that one code path serves both mouse clicks and callbacks. The map panel (pnlSimKartta), the
 * summary panel and the player panel each exist once and are reparented into whichever tab is
 * selected. Shared state such as aktiivinenKartta, aktiivinenLeirimerkintä and the per-tab camp
 * indexes must be set before the refresh loops run, because those loops redraw every map icon from
 * that state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmSimulaattori
    {
        /// <summary>
        /// Only code 1 does anything. It builds a frmOhjetoiminnot, presets its options and calls
        /// its OK handler directly, so that form's own logic applies the Hyökkää camp type without
        /// the form being shown here.
        /// </summary>
        public void JSToiminto(int toiminto)
        {
            if (toiminto == 1) //hyökkäyksen lisäys
            {
                frmOhjetoiminnot ohjetoiminnot = new frmOhjetoiminnot();
                ohjetoiminnot.autoasetus = true;
                // Reads leirit[0], so the active map must have at least one camp. The default-name
                // option is enabled only when that first camp has a non-empty oletusnimi.
                ohjetoiminnot.rbLeirinimetOletus.Enabled = !string.IsNullOrEmpty(aktiivinenKartta.leirit[0].oletusnimi);
                // Prefers default names and falls back to automatic names if that option is
                // enabled; if neither is enabled, neither radio button is checked here.
                if (ohjetoiminnot.rbLeirinimetOletus.Enabled)
                {
                    ohjetoiminnot.rbLeirinimetOletus.Checked = true;
                }
                else if (ohjetoiminnot.rbLeirinimetAuto.Enabled)
                {
                    ohjetoiminnot.rbLeirinimetAuto.Checked = true;
                }
                ohjetoiminnot.rbLeirityyppiValittu.Checked = true;
                // The combo index is taken from the enum's integer value, so the combo items must
                // be listed in the same order as Leirimerkintä.Tyyppi.
                ohjetoiminnot.ddlLeirityypit.SelectedIndex = Luokkalaajennukset.ToInt(Leirimerkintä.Tyyppi.Hyökkää);
                ohjetoiminnot.asetaVainMäärittämättömätHyökättäväksi = true;
                // The handler is called with null sender and args, so it must not depend on them.
                ohjetoiminnot.btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// The first character selects the command and the rest is its argument. An empty string
        /// fails at toiminto[0]. For example, "Ta|b" strips the T and splits the rest into the
        /// filter values ["a", "b"].
        /// </summary>
        public void JSCmd(string toiminto)
        {
            if (toiminto[0] == 'T') //top general filter toggle
            {
                var suodatin = new Sijoitussuodatin();
                toiminto = toiminto.Substring(1);
                suodatin.arvot = toiminto.Split('|');
                // The selection is cleared first so that it reflects only the current filter;
                // otherwise identifiers from earlier toggles would pile up.
                valitutTopGenLeirit.Clear();
                foreach (Sijoitusleirit sl in sijoitusleirit.FindAll(suodatin.Täsmää))
                {
                    valitutTopGenLeirit.Add(sl.leiriTunniste);
                }
                // Every map icon is redrawn so each one picks up whether it is in
                // valitutTopGenLeirit.
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäSimKarttaleiri(i);
                }
            }
        }

        /// <summary>
        /// The selected tab decides what a camp click means. leiri is a camp tunniste, and in the
        /// comparison and marker tabs -1 means no camp.
        /// </summary>
        public void JSLeiri(int leiri)
        {
            if (tabit.SelectedTab == tabYleiskatsaus || tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri) //camp
            {
                // Clicking the camp that is already active passes imgKarttamerkki, not a camp
                // icon, as the sender and then stops.
                if (aktiivinenLeiri is not null && leiri == aktiivinenLeiri.tunniste)
                {
                    imgLeiri_Click(imgKarttamerkki, null);
                    if (tabit.SelectedTab == tabYleiskatsaus)
                    {
                        for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                        {
                            PäivitäYleiskatsausleiri(i);
                        }
                    }
                    return;
                }
                // leiri must match a camp on the active map. Its uiNro is used both as the stored
                // overview index and as the index into leirikuvakkeet.
                int keskeneräinenIndex = aktiivinenKartta.leirit.Find(l => l.tunniste == leiri).uiNro;
                yleiskatsausLeirinIndex = keskeneräinenIndex;

                imgLeiri_Click(leirikuvakkeet[keskeneräinenIndex], null);
                if (tabit.SelectedTab == tabYleiskatsaus)
                {
                    for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                    {
                        PäivitäYleiskatsausleiri(i);
                    }
                }
            }
            else if (tabit.SelectedTab == tabOhjevertailu)
            {
                // -1 clears the comparison index and runs the full comparison through the button
                // handler; any other value compares only that camp.
                if (leiri == -1)
                {
                    ohjevertausLeirinIndex = -1;
                    btnVertaaOhjeita_Click(null, null);
                }
                else
                {
                    Karttaleiri _leiri = aktiivinenKartta.leirit.Find(l => l.tunniste == leiri);
                    ohjevertausLeirinIndex = _leiri.uiNro;
                    VertaaOhjeita(_leiri);
                }

                // All icons are redrawn so the highlight follows the new ohjevertausLeirinIndex.
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäOhjevertailuleiri(i);
                }
            }
            else if (tabit.SelectedTab == tabOhjemerkit)
            {
                if (leiri == -1)
                {
                    ohjemerkkiLeirinIndex = -1;
                }
                else
                {
                    Karttaleiri keskeneräinenLeiri = aktiivinenKartta.leirit.Find(l => l.tunniste == leiri);
                    // When a marker is selected, the marker handler runs before the camp icon is
                    // clicked.
                    if (ohjemerkkiValittu)
                    {
                        imgOhjemerkki_Click(imgSimKarttamerkki, null);
                    }
                    imgLeiri_Click(leirikuvakkeet[keskeneräinenLeiri.uiNro], null);
                    // Both the icon index and the camp tunniste are stored for the marker tab.
                    ohjemerkkiLeirinIndex = keskeneräinenLeiri.uiNro;
                    ohjemerkkiLeirinIndexTunniste = keskeneräinenLeiri.tunniste;
                }

                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäOhjemerkkileiri(i);
                }
            }

        }

        /// <summary>
        /// Builds karttainfoyksikko as a one-letter prefix plus the identifier, then redraws the
        /// map info. Codes 1, 2, 5 and 6 give M, W, Y and L; for example, tyyppi 5 with "x" gives
        /// "Yx". Any other code leaves the value unchanged.
        /// </summary>
        public void JSYksikko(int tyyppi, string tunniste)
        {
            if (tyyppi == 1)
            {
                karttainfoyksikko = "M" + tunniste;
                PäivitäKarttainfo("");
            }
            // This starts a separate if chain, but code 1 matches none of its branches, so each
            // code still sets the value once.
            if (tyyppi == 2) //top wins units
            {
                karttainfoyksikko = "W" + tunniste;
                PäivitäKarttainfo("");
            }
            else if (tyyppi == 5) //summary hyökkäys
            {
                karttainfoyksikko = "Y" + tunniste;
                PäivitäKarttainfo("");
            }
            else if (tyyppi == 6) //summary puolustus
            {
                karttainfoyksikko = "L" + tunniste;
                PäivitäKarttainfo("");
            }

        }

        /// <summary>
        /// Opens a context menu at the cursor position. Codes 5 and 6 share pmSummaryHyökkäys and
        /// are told apart only through its Tag.
        /// </summary>
        public void JSHyokkays(int tyyppi, int leiri, int nro)
        {
            var _leiri = aktiivinenKartta.leirit.Find(l2 => l2.tunniste == leiri);

            if (tyyppi == 1)
            {
                menuPäähyökkäys.Show(Cursor.Position, ToolStripDropDownDirection.Left);
            }
            else if (tyyppi == 5)
            {
                pmSummaryHyökkäys.Tag = nro;
                pmSummaryHyökkäys.Show(Cursor.Position, ToolStripDropDownDirection.Left);
            }
            else if (tyyppi == 6)
            {
                // Code 6 adds 50000, so nro 3 gives Tag 3 for code 5 and Tag 50003 for code 6. The
                // two codes give distinct Tags only while nro stays below 50000.
                pmSummaryHyökkäys.Tag = nro + 50000;
                pmSummaryHyökkäys.Show(Cursor.Position, ToolStripDropDownDirection.Left);
            }
        }

        /// <summary>
        /// Does nothing without an active camp marking. Otherwise it stores a main attack built
        /// from a simulation result, marks the camp as Hyökkää, saves the guide and switches to the
        /// overview.
        /// </summary>
        public void AsetaPäähyökkäys(Simulaatio.Simulaatiotulos simulaatiotulos)
        {
            if (aktiivinenLeirimerkintä is null)
            {
                return;
            }

            // When the result has a wave result, the wave list is replaced by a single wave. That
            // wave uses the wave simulation's general and the unit and count of the second entry
            // in its model attacker's troops, so that troop list needs at least two entries.
            if (simulaatiotulos.aaltotulos is not null)
            {
                ucHyökkäysaalto aalto = new ucHyökkäysaalto(simulaatiotulos.aaltotulos.simulaatio.pelaajakenraali.tunniste, Hyökkäysaalto.Tyyppi.Joukko, false);
                aalto.AsetaYksikkötyyppi(simulaatiotulos.aaltotulos.simulaatio.mallihyökkääjä.joukot[1].yksikkö.tunniste);
                aalto.AsetaMäärä(simulaatiotulos.aaltotulos.simulaatio.mallihyökkääjä.joukot[1].määrä);
                Luokkalaajennukset.Clear(lstHyökkäysaallot.Controls, true);
                lstHyökkäysaallot.Controls.Add(aalto);
                lstHyökkäysaallot.Visible = true;
                // The replaced waves are saved and the map info redrawn before the main attack
                // itself is built.
                TallennaHyökkäysaallot(true, false);
                PäivitäKarttainfo("");
            }

            Hyökkäys uusiPäähyökkäys = new Hyökkäys();
            // The attack is timestamped and given the player general, then filled with unit counts
            // keyed by unit identifier.
            uusiPäähyökkäys.PäivitäAikaleima();
            uusiPäähyökkäys.kenraali = simulaatiotulos.simulaatio.pelaajakenraali.tunniste;
            foreach (Joukko joukko in simulaatiotulos.simulaatio.mallihyökkääjä.joukot)
            {
                // Units classed as Kenraali are left out of the troop counts.
                if (joukko.yksikkö.luokitus != Yksikkö.Luokitus.Kenraali)
                {
                    uusiPäähyökkäys.joukot[joukko.yksikkö.tunniste] = joukko.määrä;
                }
            }

            foreach (KeyValuePair<string, MinMax> menetys in simulaatiotulos.hyökkäysmenetykset)
            {
                // Empty loss ranges are skipped, so only units with recorded losses go into
                // menetykset.
                if (!menetys.Value.OnTyhjä())
                {
                    uusiPäähyökkäys.menetykset[menetys.Key] = menetys.Value;
                }
            }
            // The marking is updated before the refresh, save and redraw calls below, which run
            // after it in this order.
            aktiivinenLeirimerkintä.päähyökkäys = uusiPäähyökkäys;
            aktiivinenLeirimerkintä.tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
            PäivitäPäähyökkääjä();
            TallennaOhje();
            PäivitäKarttainfo("");
            rbYleiskatsaus_Click(null, null);
        }

        /// <summary>
        /// Stores a ready-made attack object as the main attack. If the attack carries
        /// aaltoviittaus, the wave list is rebuilt from it first; the rest follows the same steps
        /// as the result-based overload.
        /// </summary>
        public void AsetaPäähyökkäys(Hyökkäys hyökkäys)
        {
            if (aktiivinenLeirimerkintä is null)
            {
                return;
            }

            if (hyökkäys.aaltoviittaus is not null)
            {
                // The list is cleared before the loop so it holds exactly the referenced waves;
                // without this, earlier waves would remain alongside them.
                Luokkalaajennukset.Clear(lstHyökkäysaallot.Controls, true);
                foreach (Hyökkäysaalto aalto in hyökkäys.aaltoviittaus)
                {
                    ucHyökkäysaalto uusiAalto = new ucHyökkäysaalto(aalto.kenraali, aalto.tyyppi, false);
                    uusiAalto.AsetaYksikkötyyppi(aalto.yksikkö);
                    uusiAalto.AsetaMäärä(aalto.määrä);
                    lstHyökkäysaallot.Controls.Add(uusiAalto);
                }
                lstHyökkäysaallot.Visible = true;
                TallennaHyökkäysaallot(true, false);
                PäivitäKarttainfo("");
            }

            aktiivinenLeirimerkintä.päähyökkäys = hyökkäys;
            aktiivinenLeirimerkintä.tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
            PäivitäPäähyökkääjä();
            TallennaOhje();
            PäivitäKarttainfo("");
            rbYleiskatsaus_Click(null, null);

        }

        #region simulaatiovalinnat

        private void miKopioiJulkaisunYksiköt_Click(object sender, EventArgs e)
        {
        }

        #endregion


        private void chkLeiriTehty_CheckedChanged(object sender, EventArgs e)
        {
            // Needs both an active marking and an active camp. The camp is recoloured by its uiNro
            // so the done state shows on the map.
            aktiivinenLeirimerkintä.tehty = chkLeiriTehty.Checked;
            VäritäLeiri(aktiivinenLeiri.uiNro);
        }

        /// <summary>
        /// Reparents the shared panels into the newly selected tab and lays them out against that
        /// tab's placeholder panels. Each branch wraps its changes in Begin/EndControlUpdate pairs,
        /// and every Begin is matched by an End within the same branch. When the sender is
        /// imgKenraalilistanKoko, some branches only relayout and skip recalculation.
        /// </summary>
        public void tabit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The player panel sits just right of the simulate panel, or 3 pixels right of
            // btnOhjemenu when the simulate panel is hidden.
            pnlSimuloi.Visible = tabit.SelectedTab != tabYleiskatsaus && tabit.SelectedTab != tabOhjevertailu && tabit.SelectedTab != tabOhjemerkit; //simulation buttons and params
            pnlYläPelaaja.Left = pnlSimuloi.Visible ? pnlSimuloi.Right : btnOhjemenu.Right + 3;
            pnlHyökkääjätOtsikko.Visible = tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri; //attacker label
            lblHyökkääjäjoukot.Visible = tabit.SelectedTab != tabEtsiParasHyökkääjäLeiri; //attacker army label
            lblHyökkääjämenetykset.Visible = tabit.SelectedTab != tabEtsiParasHyökkääjäLeiri; //attacker losses label

            // A buff panel shows when the map has that buff type and either käynnistetty is false
            // or the simulate panel is visible. For example, MCCDebuffit set, käynnistetty true
            // and the overview tab selected hides the debuffs.
            pnlDebuffit.Visible = aktiivinenKartta.MCCDebuffit && (!käynnistetty || pnlSimuloi.Visible); //mcc debuffit
            pnlBuffit.Visible = aktiivinenKartta.MCCBuffit && (!käynnistetty || pnlSimuloi.Visible); //mcc buffit
            pnlRitual.Visible = aktiivinenKartta.RitualBuffit && (!käynnistetty || pnlSimuloi.Visible); //ritual buffit
            pnlMCCVaroitus.Visible = pnlDebuffit.Visible;

            // Resets the map image to the base map on every switch; the marker tab swaps in
            // ohjemerkinnätkuva further down, so leaving that tab restores the plain map.
            imgSimKartta.Image = imgKartta.Image;

            NäytäOhjemerkit(tabit.SelectedTab == tabOhjemerkit);

            if (tabit.SelectedTab == tabYleiskatsaus)
            {
                Luokkalaajennukset.BeginControlUpdate(pnlSimKartta);
                Luokkalaajennukset.BeginControlUpdate(tabYleiskatsaus);
                pnlSimKartta.Parent = tabYleiskatsaus;
                pnlSimKartta.Location = pnlkYleiskatsausKarttapaikka.Location;
                // The placeholder location is shifted by the tab's current scroll values; the
                // other reparenting branches apply the same shift.
                pnlSimKartta.Left -= tabYleiskatsaus.HorizontalScroll.Value;
                pnlSimKartta.Top -= tabYleiskatsaus.VerticalScroll.Value;
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäYleiskatsausleiri(i);
                }

                pnlSummary.Parent = tabYleiskatsaus;
                pnlSummary.Location = pnlSummarypaikkaYleiskatsaus.Location;
                pnlSummary.Size = pnlSummarypaikkaYleiskatsaus.Size;

                pnlYleiskatsaus.Top = pnlSimKartta.Bottom + 5;
                // The scroll area reserves the map width plus 300 pixels, and the map height plus
                // the overview panel height.
                tabYleiskatsaus.AutoScrollMinSize = new(pnlSimKartta.Width + 300, pnlSimKartta.Height + pnlYleiskatsaus.Height);
                Luokkalaajennukset.EndControlUpdate(pnlSimKartta);
                Luokkalaajennukset.EndControlUpdate(tabYleiskatsaus);
            }
            else if (tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri)
            {
                Luokkalaajennukset.BeginControlUpdate(pnlPelaaja);
                Luokkalaajennukset.BeginControlUpdate(tabEtsiParasHyökkääjäLeiri);
                pnlPelaaja.Parent = tabEtsiParasHyökkääjäLeiri;
                // The player panel goes 6 pixels from the tab's top left corner, shifted by the
                // current scroll.
                pnlPelaaja.Location = new Point(6 - tabEtsiParasHyökkääjäLeiri.HorizontalScroll.Value, 6 - tabEtsiParasHyökkääjäLeiri.VerticalScroll.Value);
                pnlPelaaja.Height = pnlSummary.Height;
                pnlAallot.Visible = lstKenraalinHyökkäysaallot.Controls.Count > 0;
                pnlSummary.Parent = tabEtsiParasHyökkääjäLeiri;
                pnlSummary.Location = pnlSummarypaikkaCamp.Location;
                pnlSummary.Size = pnlSummarypaikkaCamp.Size;

                // Panels run left to right with 6-pixel gaps: player, enemy, summary.
                pnlVihollinen.Left = pnlPelaaja.Right + 6;
                pnlSummary.Left = pnlVihollinen.Right + 6;
                // The width grows by as much as the left edge moved, so the right edge stays at
                // the placeholder's right. For example, a placeholder at Left 800 with Width 400
                // and a new Left of 700 gives Width 500, with the right edge still at 1200.
                pnlSummary.Width += (pnlSummarypaikkaCamp.Left - pnlSummary.Left);

                tabEtsiParasHyökkääjäLeiri.AutoScrollMinSize = new(pnlPelaaja.Width + pnlVihollinen.Width + 500, 0);
                Luokkalaajennukset.EndControlUpdate(pnlPelaaja);
                Luokkalaajennukset.EndControlUpdate(tabEtsiParasHyökkääjäLeiri);

                if (valittuHyökkäys is not null)
                {
                    valittuHyökkäys.PäivitäJoukkojenSijainti();
                }
            }
            else if (tabit.SelectedTab == tabEtsiParasHyökkääjäKartta)
            {
                Luokkalaajennukset.BeginControlUpdate(pnlPelaaja);
                Luokkalaajennukset.BeginControlUpdate(pnlSimKartta);
                Luokkalaajennukset.BeginControlUpdate(tabEtsiParasHyökkääjäKartta);
                pnlAallot.Visible = false;
                pbSimkartta.Visible = false;
                lblSimaika.Visible = false;
                pnlPelaaja.Parent = tabEtsiParasHyökkääjäKartta;
                pnlPelaaja.Location = new Point(6 - tabEtsiParasHyökkääjäKartta.HorizontalScroll.Value, 6 - tabEtsiParasHyökkääjäKartta.VerticalScroll.Value);
                pnlPelaaja.Height = pnlTopKenraalit.Height;

                pnlSimKartta.Parent = tabEtsiParasHyökkääjäKartta;
                pnlSimKartta.Location = pnlSimkarttapaikka.Location;
                pnlSimKartta.Left -= tabEtsiParasHyökkääjäKartta.HorizontalScroll.Value;
                pnlSimKartta.Top -= tabEtsiParasHyökkääjäKartta.VerticalScroll.Value;
                // This chained assignment overrides the scroll-adjusted Left set just above and
                // aligns both map panels 6 pixels right of the player panel.
                pnlSimKartta.Left = pnlKarttaSim.Left = pnlPelaaja.Right + 6;
                pnlTopKenraalit.Left = pnlSimKartta.Right + 6;
                pnlTopKenraalit.Size = pnlTopKenraalitPaikka.Size;
                // Uses the same right-edge preservation as the summary panel on the camp tab.
                pnlTopKenraalit.Width += (pnlTopKenraalitPaikka.Left - pnlTopKenraalit.Left);

                tabEtsiParasHyökkääjäKartta.AutoScrollMinSize = new(pnlPelaaja.Width + pnlSimKartta.Width + 400, pnlSimKartta.Height + pnlKarttaSim.Height);
                // A relayout triggered by imgKenraalilistanKoko skips the icon refresh and the top
                // general refilter; any other sender runs both.
                if (sender != imgKenraalilistanKoko) //general size picture, refilter anyway
                {
                    for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                    {
                        PäivitäSimKarttaleiri(i);
                    }

                    imgPäivitäTopGenut_Click(null, null);
                }

                Luokkalaajennukset.EndControlUpdate(pnlPelaaja);
                Luokkalaajennukset.EndControlUpdate(pnlSimKartta);
                Luokkalaajennukset.EndControlUpdate(tabEtsiParasHyökkääjäKartta);

                if (valittuHyökkäys is not null)
                {
                    valittuHyökkäys.PäivitäJoukkojenSijainti();
                }
            }
            else if (tabit.SelectedTab == tabComboSim)
            {
                Luokkalaajennukset.BeginControlUpdate(pnlSimKartta);
                Luokkalaajennukset.BeginControlUpdate(tabComboSim);
                pbSimkartta.Visible = false;
                lblSimaika.Visible = false;
                pnlSimKartta.Parent = tabComboSim;
                pnlSimKartta.Location = pnlComboKarttapaikka.Location;
                pnlSimKartta.Left -= tabComboSim.HorizontalScroll.Value;
                pnlSimKartta.Top -= tabComboSim.VerticalScroll.Value;
                tabComboSim.AutoScrollMinSize = new(pnlComboSimKenraalit.Width + pnlComboSim.Width + 400, pnlComboSim.Height + pnlSimKartta.Height);
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäComboSimleiri(i);
                }
                Luokkalaajennukset.EndControlUpdate(pnlSimKartta);
                Luokkalaajennukset.EndControlUpdate(tabComboSim);
            }
            else if (tabit.SelectedTab == tabKetju)
            {
                Luokkalaajennukset.BeginControlUpdate(pnlPelaaja);
                Luokkalaajennukset.BeginControlUpdate(pnlSimKartta);
                Luokkalaajennukset.BeginControlUpdate(tabKetju);
                pnlAallot.Visible = false;
                pbSimkartta.Visible = false;
                lblSimaika.Visible = false;
                pnlPelaaja.Parent = tabKetju;
                pnlPelaaja.Location = new Point(6 - tabKetju.HorizontalScroll.Value, 6 - tabKetju.VerticalScroll.Value);
                pnlPelaaja.Height = pnlKetjutulokset.Height;

                pnlSimKartta.Parent = tabKetju;
                pnlSimKartta.Location = pnlKetjuKarttapaikka.Location;
                pnlSimKartta.Left -= tabKetju.HorizontalScroll.Value;
                pnlSimKartta.Top -= tabKetju.VerticalScroll.Value;
                pnlKetjuleirit.Left = pnlSimKartta.Left;
                pnlKetjuleirit.Top = pnlSimKartta.Bottom + 5;
                // The camp list fills the tab height left below the map, minus 50 pixels.
                pnlKetjuleirit.Height = tabKetju.Height - pnlSimKartta.Height - 50;
                // Overrides the Left values set above so that both panels line up 6 pixels right
                // of the player panel.
                pnlSimKartta.Left = pnlKetjuleirit.Left = pnlPelaaja.Right + 6;

                tabKetju.AutoScrollMinSize = new(pnlPelaaja.Width + pnlSimKartta.Width + 400, tabKetju.Height - pnlSimKartta.Height - 50);

                pnlKetjutulokset.Left = pnlSimKartta.Right + 6;
                pnlKetjutulokset.Size = pnlKetjutuloksetPaikka.Size;
                // Keeps the results panel's right edge at its placeholder's right edge, as on the
                // other tabs.
                pnlKetjutulokset.Width += (pnlKetjutuloksetPaikka.Left - pnlKetjutulokset.Left);
                if (sender != imgKenraalilistanKoko) //size button, do not recalculate
                {
                    for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                    {
                        PäivitäKetjuleiri(i);
                    }
                }

                Luokkalaajennukset.EndControlUpdate(pnlPelaaja);
                Luokkalaajennukset.EndControlUpdate(pnlSimKartta);
                Luokkalaajennukset.EndControlUpdate(tabKetju);
                if (valittuHyökkäys is not null)
                {
                    valittuHyökkäys.PäivitäJoukkojenSijainti();
                }
            }
            else if (tabit.SelectedTab == tabOhjevertailu)
            {
                Luokkalaajennukset.BeginControlUpdate(pnlSimKartta);
                Luokkalaajennukset.BeginControlUpdate(tabOhjevertailu);
                pnlSimKartta.Parent = tabOhjevertailu;
                pnlSimKartta.Location = pnlOhjevertailuKarttapaikka.Location;
                pnlSimKartta.Left -= tabOhjevertailu.HorizontalScroll.Value;
                pnlSimKartta.Top -= tabOhjevertailu.VerticalScroll.Value;
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäOhjevertailuleiri(i);
                }

                pnlVertailu.Top = pnlSimKartta.Bottom + 5;
                tabOhjevertailu.AutoScrollMinSize = new(0, (pnlSimKartta.Height + pnlVertailu.Height));
                // The comparison is recalculated every time this tab is entered.
                btnVertaaOhjeita_Click(null, null);

                Luokkalaajennukset.EndControlUpdate(pnlSimKartta);
                Luokkalaajennukset.EndControlUpdate(tabOhjevertailu);
            }
            else if (tabit.SelectedTab == tabOhjemerkit)
            {
                Luokkalaajennukset.BeginControlUpdate(pnlSimKartta);
                Luokkalaajennukset.BeginControlUpdate(tabOhjemerkit);
                // When a camp is selected, this makes the same imgKarttamerkki call that JSLeiri
                // makes when the active camp is clicked again.
                if (leiriValittu)
                {
                    imgLeiri_Click(imgKarttamerkki, null);
                }

                imgSimKartta.Image = ohjemerkinnätkuva;

                pnlSimKartta.Parent = tabOhjemerkit;
                pnlSimKartta.Location = pnlKarttapaikkaMerkit.Location;
                pnlSimKartta.Left -= tabOhjemerkit.HorizontalScroll.Value;
                pnlSimKartta.Top -= tabOhjemerkit.VerticalScroll.Value;
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäOhjemerkkileiri(i);
                }

                pnlSummary.Parent = tabOhjemerkit;
                pnlSummary.Location = pnlSummaryOhjemerkitPaikka.Location;
                pnlSummary.Size = pnlSummaryOhjemerkitPaikka.Size;

                pnlOhjemerkitInfo.Top = pnlSimKartta.Bottom + 5;
                pnlMerkkitools.Top = pnlOhjemerkitInfo.Bottom + 5;
                // The tools, camp and marker panels all start 5 pixels below the info panel, at
                // the same height.
                pnlOhjemerkitLeiri.Top = pnlOhjemerkitInfo.Bottom + 5;
                pnlOhjemerkki.Top = pnlOhjemerkitInfo.Bottom + 5;
                tabOhjemerkit.AutoScrollMinSize = new(pnlSimKartta.Width + 300, pnlSimKartta.Height + pnlOhjemerkitInfo.Height + pnlOhjemerkki.Height + pnlOhjenuolet.Height);
                Luokkalaajennukset.EndControlUpdate(pnlSimKartta);
                Luokkalaajennukset.EndControlUpdate(tabOhjemerkit);
            }

            if (tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri)
            {
                // Restores the general group saved for this tab. If that group cannot be selected,
                // the first item is chosen, so the dropdown needs at least one item.
                if (!ddlRyhmä.Valitse(Asetustiedosto.asetukset.aktiivinenRyhmäLeiri, false)) //camp general group
                {
                    ddlRyhmä.SelectedIndex = 0;
                }
            }
            else if (tabit.SelectedTab == tabEtsiParasHyökkääjäKartta)
            {
                if (!ddlRyhmä.Valitse(Asetustiedosto.asetukset.aktiivinenRyhmäKartta, false)) //kartta general group
                {
                    ddlRyhmä.SelectedIndex = 0;
                }
            }
            else if (tabit.SelectedTab == tabKetju)
            {
                if (!ddlRyhmä.Valitse(Asetustiedosto.asetukset.aktiivinenRyhmäKetju, false)) //combat chain general group
                {
                    ddlRyhmä.SelectedIndex = 0;
                }
            }

            pnlSimKartta.Refresh(); //prevent any hiccups caused by updates while switching tabs rapidly
        }

        private void numSimulointeja_ValueChanged(object sender, EventArgs e)
        {
            // For numSteps, the displayed Text still holds the previous value while Value holds
            // the new one, and the difference is used to snap steps to 1/2/5. For example, going
            // up from 2 gives Value 3 with Text "2", so Value is set to 5; going down from 5 gives
            // 4 with Text "5", so Value becomes 2. ohitaNumStepEvent turns this snapping off.
            if (sender == numSteps && !ohitaNumStepEvent) //trick to accomplish 1/2/5 sequence
            {
                NumericUpDown nud = (NumericUpDown)sender;
                int value = Convert.ToInt32(nud.Text);
                if (value > nud.Value)
                {
                    if (value == 5)
                    {
                        nud.Value = 2;
                    }
                }
                else
                {
                    if (value == 1)
                    {
                        nud.Value = 2;
                    }
                    else if (value == 2)
                    {
                        nud.Value = 5;
                    }
                }
            }

            // Each control writes only its own setting, depending on which control raised the
            // event.
            if (sender == numSimulointeja)
            {
                Asetustiedosto.asetukset.simulaatiotLeiri = numSimulointeja.Value.ToInt();
            }
            if (sender == numSteps)
            {
                Asetustiedosto.asetukset.stepitLeiri = numSteps.Value.ToInt();
            }
        }

        private void frmSimulaattori_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btnKeskeytäSimulaatio.PerformClick();
            }
            else if (e.KeyCode == Keys.F9)
            {
                btnSimuloi.PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete removes the selected arrow only on the marker tab, with a ListBox focused
                // and the arrows panel visible.
                if (tabit.SelectedTab == tabOhjemerkit && ActiveControl is ListBox)
                {
                    if (pnlOhjenuolet.Visible)
                    {
                        if (lstOhjemerkkinuolet.SelectedIndex != -1)
                        {
                            btnPoistaMerkkinuoli.PerformClick();
                        }
                    }
                    return;
                }
            }
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Arrow keys move the active marker only on the marker tab when no ListBox has
                // focus, so arrows still navigate lists.
                if (tabit.SelectedTab == tabOhjemerkit && ActiveControl is not ListBox)
                {
                    if (pnlOhjemerkki.Visible)
                    {
                        void SiirraMerkkiä(int xoff, int yoff)
                        {
                            // Holding Shift multiplies the step by 10, so one press moves 10
                            // pixels instead of 1.
                            if (Control.ModifierKeys.HasFlag(Keys.Shift))
                            {
                                xoff *= 10;
                                yoff *= 10;
                            }

                            // The stored position, the icon and the label are shifted by the same
                            // offsets so they stay aligned. The selection marker then copies the
                            // icon's location.
                            aktiivinenOhjemerkki.sijainti.X += xoff;
                            aktiivinenOhjemerkki.kuvake.Left += xoff;
                            aktiivinenOhjemerkki.label.Left += xoff;
                            aktiivinenOhjemerkki.sijainti.Y += yoff;
                            aktiivinenOhjemerkki.kuvake.Top += yoff;
                            aktiivinenOhjemerkki.label.Top += yoff;

                            imgSimKarttamerkki.Location = aktiivinenOhjemerkki.kuvake.Location;
                            PäivitäOhjemerkinSijaintiteksti();
                        }

                        if (e.KeyCode == Keys.Left)
                        {
                            SiirraMerkkiä(-1, 0);
                        }
                        else if (e.KeyCode == Keys.Right)
                        {
                            SiirraMerkkiä(1, 0);
                        }
                        else if (e.KeyCode == Keys.Up)
                        {
                            SiirraMerkkiä(0, -1);
                        }
                        else if (e.KeyCode == Keys.Down)
                        {
                            SiirraMerkkiä(0, 1);
                        }

                        // Redraws the marker image after every move so the map reflects the new
                        // position.
                        PäivitäOhjemerkinnätkuva();
                    }
                    return;
                }
            }
            else if (e.KeyCode == Keys.F12) //slightly hidden method to recalculate without intent to save
            {
                // Runs the main attacker's options handler only when the active marking already
                // has a main attack.
                if (aktiivinenLeirimerkintä is not null && aktiivinenLeirimerkintä.päähyökkäys is not null)
                {
                    ucPäähyökkääjä.imgValinnat_Click(null, null);
                }
                return;
            }

            // Only two-character key names such as F1 to F9 are shortcuts; F10 and above have
            // three characters. The first attack control whose shortcut label equals the key name,
            // for example "F3", is simulated.
            string n = e.KeyCode.ToString();
            if (n.Length == 2 && n.StartsWith("F"))
            {
                foreach (Control s in lstHyökkäykset.Controls)
                {
                    if (s is ucHyökkäys && (s as ucHyökkäys).lblPikanäppäin.Text == n)
                    {
                        (s as ucHyökkäys).imgSimuloi_Click(null, null);
                        return;
                    }
                }
            }
        }

        public void miResetoiTehdytLeirit_Click(object sender, EventArgs e)
        {
            // Clears the done flag on every camp marking of the active guide.
            foreach (Leirimerkintä l in aktiivinenOhje.leirimerkinnät.Values)
            {
                l.tehty = false;
            }

            // Recolours by list position 0 to Count-1, while chkLeiriTehty_CheckedChanged passes
            // uiNro. Every camp is recoloured only if uiNro values are those positions.
            for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
            {
                VäritäLeiri(i);
            }

            // timerDebuffs is re-enabled only when the map has MCC buffs, MCC debuffs or ritual
            // buffs.
            if (aktiivinenKartta.MCCBuffit || aktiivinenKartta.MCCDebuffit || aktiivinenKartta.RitualBuffit)
            {
                timerDebuffs.Enabled = true;
            }
        }

    }
}
