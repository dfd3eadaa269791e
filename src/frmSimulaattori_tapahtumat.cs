/*
 * Handles the simulator form's menu, button and checkbox events and keeps the active general
 * group, guide and settings in step with the controls. Quick-simulation entries are rebuilt from
 * the settings into two menu blocks, and one click handler copies their counts into the count
 * fields, starting a run only for the simulate block. Troop copy and paste share private fields
 * that carry one attack's units, losses and option flags from the copy click to the paste click.
 * Most handlers write into aktiivinenKenraaliryhmä or aktiivinenOhje and then call the form's
 * refresh methods. VertaaOhjeita turns the ticked guides' entries for one camp into an HTML table
 * shown in the comparison browser.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Diagnostics;

namespace WELVIZO
{
    partial class frmSimulaattori
    {
        


        /// <summary>
        /// Rebuilds the quick-simulation menu: a block of simulate entries at the top, a tagged
        /// separator, then a block of select entries. Entries are ordered by run count, then by
        /// step count. Menu items without a Tag are left in place, so fixed entries survive every
        /// rebuild.
        /// </summary>
        public void PäivitäPikasimuloinnit()
        {
            // Runs backwards because disposing a ToolStripItem removes it from its owner's Items,
            // which would shift the later indices of a forward loop.
            for (int i = menuPikasimuloinnit.Items.Count - 1; i >= 0; i--)
            {
                if (menuPikasimuloinnit.Items[i].Tag != null)
                {
                    menuPikasimuloinnit.Items[i].Dispose();
                }
            }

            int ui_id = 0;
            // Each entry keeps its Pikasimulointi in Tag, which marks it for removal on the next
            // rebuild and is read back by miPikasimulointi_Click.
            foreach (Pikasimulointi s in Asetustiedosto.asetukset.pikasimuloinnit.OrderBy(x => x.simulointeja).ThenBy(x => x.askelia))
            {
                ToolStripMenuItem ms = new ToolStripMenuItem(Käännökset.Käännös("sim.ButtonSimulate") + ": " + s.NimiKuvauksella);
                ms.Tag = s;
                // The "pikasimuloi" name prefix is what makes the click handler start a
                // simulation; the select entries below get no name and only fill the fields.
                ms.Name = "pikasimuloi" + ui_id.ToString();
                ms.Image = Properties.Resources.simulate_small;
                ms.Click += new EventHandler(miPikasimulointi_Click);
                menuPikasimuloinnit.Items.Insert(ui_id, ms);
                ui_id++;
            }

            // After n simulate entries ui_id equals n, and the first item that survived the
            // removal now sits at index n. Adding one puts the separator just after that item; for
            // example, with three entries the separator goes to index 4.
            ui_id++;
            ToolStripSeparator se = new ToolStripSeparator();
            // A non-null Tag makes the separator one of the items disposed on the next rebuild.
            se.Tag = 1;
            menuPikasimuloinnit.Items.Insert(ui_id, se);
            // The same ordering as above keeps both blocks in the same sequence, so each select
            // entry lines up with its simulate entry.
            foreach (Pikasimulointi s in Asetustiedosto.asetukset.pikasimuloinnit.OrderBy(x => x.simulointeja).ThenBy(x => x.askelia))
            {
                ToolStripMenuItem ms = new ToolStripMenuItem(Käännökset.Käännös("global.Select") + ": " + s.NimiKuvauksella);
                ms.Tag = s;
                ms.Image = Properties.Resources.shortcut;
                ms.Click += new EventHandler(miPikasimulointi_Click);
                menuPikasimuloinnit.Items.Insert(ui_id, ms);
                ui_id++;
            }
        }

        /// <summary>
        /// Shared click handler for both quick-simulation blocks: it copies the run and step counts
        /// and presses the simulate button only when the sender's name carries the simulate prefix.
        /// </summary>
        private void miPikasimulointi_Click(object sender, EventArgs e)
        {
            Pikasimulointi pikasimulointi = (Pikasimulointi)(((ToolStripMenuItem)sender).Tag);
            numSimulointeja.Value = pikasimulointi.simulointeja;
            // The flag is true only while numSteps.Value is set here, so any handler that checks
            // it during this assignment can tell the change came from a quick entry.
            ohitaNumStepEvent = true;
            numSteps.Value = pikasimulointi.askelia;
            ohitaNumStepEvent = false;
            if (((ToolStripMenuItem)sender).Name.StartsWith("pikasimuloi")) btnSimuloi.PerformClick();

        }

        private void btnKarttaSimTools_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// For each camp on the map-simulation view, takes the top stored attack (lowest
        /// JärjestysarvoIlmanKerrointa, then lowest Pistekerroin) and uses it as the camp's main
        /// attack according to the radio choice. Each camp icon is then redrawn and the map info
        /// refreshed.
        /// </summary>
        private void miResetoiParhaatHyökkäykset_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
            {
                Karttaleiri karttaleiri = (Karttaleiri)(simKarttaKuvakkeet[i].Tag);
                // A camp without stored attacks (skipped, cleared or cancelled) is passed over.
                if (!aktiivinenOhje.parhaatHyökkäykset.ContainsKey(karttaleiri.tunniste) || aktiivinenOhje.parhaatHyökkäykset[karttaleiri.tunniste] == null) continue;
                // Only the first attack in this order is examined; every path through the body
                // ends in break.
                foreach (Hyökkäys h in aktiivinenOhje.parhaatHyökkäykset[karttaleiri.tunniste].OrderBy(h => h.JärjestysarvoIlmanKerrointa).ThenBy(h => h.Pistekerroin))
                {
                    // "Replace" overwrites any existing main attack, while "set" fills only camps
                    // that have none. If neither applies, the top attack is dropped and the camp
                    // keeps its current main attack.
                    if (rbSimKorvaaPäähyökkäys.Checked)
                    {
                        aktiivinenOhje.leirimerkinnät[karttaleiri.tunniste].päähyökkäys = h;
                        break;
                    }
                    else if (rbSimAsetaPäähyökkäys.Checked && aktiivinenOhje.leirimerkinnät[karttaleiri.tunniste].päähyökkäys == null)
                    {
                        aktiivinenOhje.leirimerkinnät[karttaleiri.tunniste].päähyökkäys = h;
                        break;
                    }
                    break;
                }
                // Redraws every camp that had stored attacks, including those whose main attack
                // did not change.
                PäivitäSimKarttaleiri(i);
            }
            PäivitäKarttainfo("");
        }

        /// <summary>
        /// Suffix naming the general whose troops were copied, for example " (A)". It is appended
        /// to the paste menu text.
        /// </summary>
        private string kopioijoukotnimi = "";
        /// <summary>
        /// Copies the right-clicked attack's units, losses and option flags into the kopio fields
        /// so that miLiitäMaxJoukot_Click can apply them to another general.
        /// </summary>
        private void miKopioiMaxJoukot_Click(object sender, EventArgs e)
        {
            kopioijoukotnimi = " (" + (((ucHyökkäys)menuHyökkäys.Tag).pelaajakenraali).nimi + ")";

            // Strips the old suffix before the new one is added, so repeated copies do not pile up
            // names: "Paste (A)" becomes "Paste", then "Paste (B)".
            if (miLiitäMaxJoukot.Text.Contains("(")) miLiitäMaxJoukot.Text = miLiitäMaxJoukot.Text.Substring(0, miLiitäMaxJoukot.Text.IndexOf("(")).Trim();
            miLiitäMaxJoukot.Text += kopioijoukotnimi;

            ucHyökkäys hyökkäys = (ucHyökkäys)menuHyökkäys.Tag;
            kopioitavatEliteja = hyökkäys.hyökkäysyhdistelmä.elite;
            kopiorasti5 = hyökkäys.hyökkäysyhdistelmä.kokeile_XB_CAN;
            kopiorasti6 = hyökkäys.hyökkäysyhdistelmä.cavalryFlankEsto;
            kopiorasti7 = hyökkäys.hyökkäysyhdistelmä.elitesuoja;
            kopiorasti1 = hyökkäys.hyökkäysyhdistelmä.kokeile_S_MS;
            kopiorasti2 = hyökkäys.hyökkäysyhdistelmä.kokeile_AM_BSG;
            kopiorasti3 = hyökkäys.hyökkäysyhdistelmä.knightFirstStrikeen;
            kopiorasti4 = hyökkäys.hyökkäysyhdistelmä.marksmenFlankEsto;
            kopiorasti8 = hyökkäys.hyökkäysyhdistelmä.besiegerEsto;
            // A new dictionary is made on each copy, so later edits to the source attack do not
            // change what will be pasted.
            kopioitavatjoukot = new Dictionary<string, Point>();


            foreach (KeyValuePair<string, int> kv in hyökkäys.hyökkäysyhdistelmä.yksiköt)
            {
                // Each unit is stored as a Point, with X as the unit count and Y as the loss
                // count. The menetykset indexer requires a loss entry for every unit key in
                // yksiköt.
                kopioitavatjoukot[kv.Key] = new Point(kv.Value, hyökkäys.hyökkäysyhdistelmä.menetykset[kv.Key]);
            }

        }
        /// <summary>
        /// Set only by the copy handler; the paste handler enumerates it, so paste is meant to run
        /// after at least one copy.
        /// </summary>
        private Dictionary<string, Point> kopioitavatjoukot;
        private bool kopioitavatEliteja;

        /// <summary>
        /// The eight option flags are numbered in the order they are read back in the paste
        /// handler, not in the order they are copied.
        /// </summary>
        private bool kopiorasti1;
        private bool kopiorasti2;
        private bool kopiorasti3;
        private bool kopiorasti4;
        private bool kopiorasti5;
        private bool kopiorasti6;
        private bool kopiorasti7;
        private bool kopiorasti8;

        private void miOhjetoiminnot_Click(object sender, EventArgs e)
        {
            frmOhjetoiminnot frm = new frmOhjetoiminnot();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Makes the chosen group active, loads its wave options into the checkboxes, forces each
        /// combination's elite flag to match the map, and stores the group id for the current tab.
        /// </summary>
        private void ddlRyhmä_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mono clears the selection, with this event, when the selected group is removed.
            if (ddlRyhmä.SelectedIndex < 0) return;
            aktiivinenKenraaliryhmä = Varasto.Kenraaliryhmät[ddlRyhmä.Valittu];
            // Setting these boxes fires chkAaltorasti_CheckedChanged, which writes the same values
            // back into the group, so the order of these lines does not matter.
            chkSimuloiAallotKuollessa.Checked = aktiivinenKenraaliryhmä.aallotHävitessä;
            chkSimuloiNollamenetysaalto.Checked = aktiivinenKenraaliryhmä.aallotNollamenetyksille;
            chkSimuloiNollamenetysaaltoEiFirstStrike.Checked = aktiivinenKenraaliryhmä.aallotNollamenetyksilleKunEiFirstStrike;
            chkSimuloiNollamenetysaaltoElitet.Checked = aktiivinenKenraaliryhmä.aallotNollamenetyksilleElitet;
            chkAaltoCavalry.Checked = aktiivinenKenraaliryhmä.aallotCavalryFirstStrike;

            PäivitäKenraalinHyökkäysaallot();

            // Each combination's elite flag follows aktiivinenKartta.elite, so the map must be set
            // before a group is chosen.
            foreach (KeyValuePair<string, Hyökkäysyhdistelmä> kv in aktiivinenKenraaliryhmä.hyökkäysyhdistelmät)
            {
                kv.Value.elite = aktiivinenKartta.elite;
            }

            PäivitäKenraalilista();

            if (tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri)
            {
                Asetustiedosto.asetukset.aktiivinenRyhmäLeiri = aktiivinenKenraaliryhmä.tunniste;
            }
            else if (tabit.SelectedTab == tabEtsiParasHyökkääjäKartta)
            {
                Asetustiedosto.asetukset.aktiivinenRyhmäKartta = aktiivinenKenraaliryhmä.tunniste;
            }
            else if (tabit.SelectedTab == tabKetju)
            {
                // The chain tab stores its choice in the map-tab setting, so the two tabs share
                // one remembered group.
                Asetustiedosto.asetukset.aktiivinenRyhmäKartta = aktiivinenKenraaliryhmä.tunniste;
            }
            // Passing nulls reruns the list filter for the new group without a real radio event.
            rbSimuloitavat_CheckedChanged(null, null);

        }

        private void lblRyhmät_Click(object sender, EventArgs e)
        {
            menuRyhmät.Show(sender as Control, new Point(0, 24));
        }

        private void miRyhmäMuokkaa_Click(object sender, EventArgs e)
        {
            frmKenraaliryhmä frm = new frmKenraaliryhmä();
            frm.AsetaMuokattava(aktiivinenKenraaliryhmä, false);
            frm.ShowDialog();
        }

        private void miRyhmäLisää_Click(object sender, EventArgs e)
        {
            frmKenraaliryhmä frm = new frmKenraaliryhmä();
            // The default-group checkbox is shown only while no group has the key "Default".
            if (!Varasto.Kenraaliryhmät.ContainsKey("Default")) frm.chkOletusryhmä.Visible = true;
            frm.ShowDialog();
        }

        /// <summary>
        /// Deletes the selected group after confirmation. The last remaining group cannot be
        /// deleted, so a group is always left to select.
        /// </summary>
        private void miRyhmäPoista_Click(object sender, EventArgs e)
        {
            if (Varasto.Kenraaliryhmät.Count == 1)
            {
                MessageBox.Show(Käännökset.Käännös("error.CantDeleteLastAttackGroup"), Käännökset.Käännös("error.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(Käännökset.Käännös("warning.DeleteAttackGroup"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

            // The id is read before the combo item is removed, because removing the item changes
            // the selection.
            string tunniste = ddlRyhmä.Valittu;
            ddlRyhmä.Items.RemoveAt(ddlRyhmä.SelectedIndex);
            Varasto.Kenraaliryhmät.Remove(tunniste);
            // Selecting index 0 fires the selection handler, which makes the first remaining group
            // active.
            ddlRyhmä.SelectedIndex = 0;
        }

        private void miRyhmäKopioi_Click(object sender, EventArgs e)
        {
            frmKenraaliryhmä frm = new frmKenraaliryhmä();
            frm.AsetaMuokattava(aktiivinenKenraaliryhmä, true);
            frm.ShowDialog();
        }

        /// <summary>
        /// Applies the copied flags and troops to the right-clicked attack. Units missing from the
        /// copy keep their current values.
        /// </summary>
        private void miLiitäMaxJoukot_Click(object sender, EventArgs e)
        {
            ucHyökkäys hyökkäys = (ucHyökkäys)menuHyökkäys.Tag;
            hyökkäys.hyökkäysyhdistelmä.elite = kopioitavatEliteja;
            hyökkäys.hyökkäysyhdistelmä.kokeile_XB_CAN = kopiorasti5;
            hyökkäys.hyökkäysyhdistelmä.cavalryFlankEsto = kopiorasti6;
            hyökkäys.hyökkäysyhdistelmä.elitesuoja = kopiorasti7;
            hyökkäys.hyökkäysyhdistelmä.kokeile_S_MS = kopiorasti1;
            hyökkäys.hyökkäysyhdistelmä.kokeile_AM_BSG = kopiorasti2;
            hyökkäys.hyökkäysyhdistelmä.knightFirstStrikeen = kopiorasti3;
            hyökkäys.hyökkäysyhdistelmä.marksmenFlankEsto = kopiorasti4;
            hyökkäys.hyökkäysyhdistelmä.besiegerEsto = kopiorasti8;

            foreach (KeyValuePair<string, Point> kv in kopioitavatjoukot)
            {
                // Counts are clamped to the target general's capacity; for example, 250 copied
                // units pasted onto a general with capacity 200 become 200, and losses are clamped
                // the same way.
                hyökkäys.hyökkäysyhdistelmä.yksiköt[kv.Key] = kv.Value.X.Clamp(0, hyökkäys.pelaajakenraali.kapasiteetti);
                hyökkäys.hyökkäysyhdistelmä.menetykset[kv.Key] = kv.Value.Y.Clamp(0, hyökkäys.pelaajakenraali.kapasiteetti);
            }

            // The attack control's counts and look are refreshed first, then the whole general
            // list is redrawn without a full rebuild.
            hyökkäys.PäivitäMäärät();
            hyökkäys.PäivitäUlkoasu();
            PäivitäKenraalilistanUlkoasu(false);
        }

        /// <summary>
        /// Builds an HTML table comparing every guide ticked in lstOhjeetVertailuun for one camp: a
        /// notes row, then one row per attack wave, then the main attack. The first cell of later
        /// rows is left blank so they line up under the guide's name. The HTML is also returned for
        /// the camp comparison window.
        /// </summary>
        public string VertaaOhjeita(Karttaleiri leiri)
        {
            string sisältö = "";

            sisältö += "<div style='margin:10px 5px 5px 5px'><a onclick='window.external.JSLeiri(-1);' href='javascript:;'>" + Käännökset.Käännös("global.ButtonBack") + "</a><br></div>";

            sisältö += "<table cellspacing='0' cellpadding='5'>";
            // One table row is built for each guide whose checkbox in lstOhjeetVertailuun is
            // ticked. Find(...)[0] expects a checkbox named "chk" plus the guide id for every
            // stored guide.
            foreach (Ohje ohje in Varasto.Ohjeet.Values)
            {
                if (((CheckBox)lstOhjeetVertailuun.Controls.Find("chk" + ohje.tunniste, false)[0]).Checked)
                {
                    // The icon follows the first weather flag that is set, checked in the order
                    // frost, heat, fog, storm; with none set it falls back to the map setup icon.
                    string kuva = "icon_mapsetup.png";
                    if (ohje.sääLumi) kuva = "icon_weather_condition_frost.png";
                    else if (ohje.sääAurinko) kuva = "icon_weather_condition_heat.png";
                    else if (ohje.sääPilvet) kuva = "icon_weather_condition_fog.png";
                    else if (ohje.sääMyrsky) kuva = "icon_weather_condition_storm.png";

                    // html_b collects the notes row and then each wave row, and html_a holds the
                    // rows currently being built; they are joined after the waves and again after
                    // the main attack.
                    string html_a = "";
                    string html_b = "";

                    // Counts rows already emitted for this guide. Once it is above zero, a new row
                    // starts with an empty cell so the content sits under the guide's name.
                    int hyökkäysaaltoja = 0;
                    sisältö += "<tr>";
                    sisältö += "<td>" + Apukomennot.HaeHTMLKuva(true, kuva, ohje.Kuvaus, "height:26px; width:27px; margin: -20px 0px -10px 0px") + ohje.nimi + "</td>";

                    // The notes cell spans five columns and counts as a row, so the first wave
                    // then opens its own row.
                    if (ohje.leirimerkinnät[leiri.tunniste].lisätiedot != null && ohje.leirimerkinnät[leiri.tunniste].lisätiedot != "")
                    {
                        html_b += "<td colspan='5'>";
                        if (ohje.leirimerkinnät[leiri.tunniste].lisätiedot != "") html_b += ohje.leirimerkinnät[leiri.tunniste].lisätiedot;

                        html_b += "</td></tr>";
                        hyökkäysaaltoja++;
                    }

                    foreach (Hyökkäysaalto hyökkäysaalto in ohje.leirimerkinnät[leiri.tunniste].hyökkäysaallot)
                    {
                        // With no notes, the first wave shares the guide-name row; later waves
                        // each open a new row.
                        if (hyökkäysaaltoja > 0) html_a += "<tr><td></td>";
                        html_a += "<td>" + Apukomennot.HaeKenraalinHTMLKuva(Varasto.Pelaajakenraalit[hyökkäysaalto.kenraali], "", true) + "</td>";

                        html_a += "<td>" + Apukomennot.HaeYksikönHTMLKuva(true, hyökkäysaalto.yksikkö, hyökkäysaalto.määrä.ToString()) + "</td>";

                        int havitetty = hyökkäysaalto.määrä;
                        if (havitetty == 0) html_a += "<td>-</td>";
                        else html_a += "<td style='color: darkred'>" + Apukomennot.HaeYksikönHTMLKuva(true, hyökkäysaalto.yksikkö, havitetty.ToString()) + "</td>";

                        string barracks = "";

                        Apukomennot.BarracksMuotoilutapa muotoilutapa =
                            hyökkäysaalto.elite ? Apukomennot.BarracksMuotoilutapa.Elite : Apukomennot.BarracksMuotoilutapa.Normal;
                        int sekunnit = 0;
                        // Recovery time is the unit's barracks time multiplied by the count; for
                        // example, 4 units at 30 s each give 120 s. Zero hides the cell's content.
                        sekunnit += Varasto.Yksiköt[hyökkäysaalto.yksikkö].barracksAika * havitetty;
                        if (sekunnit > 0) barracks += Apukomennot.HaeHTMLKuva(true, "ui_time.png", Käännökset.Käännös("mapsummary.BarracksRecoveryTime")) + Apukomennot.MuotoileBarracksAika(muotoilutapa, TimeSpan.FromSeconds(sekunnit));


                        html_a += "<td>" + barracks + "</td>";

                        // A throw-away attack with one loss entry reuses Hyökkäys.Pisteet to score
                        // the wave's count in the same way as a real attack.
                        if (havitetty > 0)
                        {
                            Hyökkäys h_test = new Hyökkäys();
                            h_test.menetykset[hyökkäysaalto.yksikkö] = new MinMax(havitetty, havitetty);
                            html_a += "<td>" + Apukomennot.HaeHTMLKuva(true, "icon_skull.png", Käännökset.Käännös("mapsummary.AverageLossValue"), "height:20px; margin: -16px 0px -10px 0px") + h_test.Pisteet.ToString() + "</td>";
                        }
                        else html_a += "<td></td>";

                        html_a += "</tr>";
                        hyökkäysaaltoja++;
                    }
                    html_b += html_a;
                    html_a = "";

                    // The main attack follows the waves in the same guide block and starts a new
                    // row only when something was already written above it.
                    if (ohje.leirimerkinnät[leiri.tunniste].päähyökkäys != null)
                    {
                        Hyökkäys hyökkäys = ohje.leirimerkinnät[leiri.tunniste].päähyökkäys;

                        if (hyökkäysaaltoja > 0) html_a += "<tr><td></td>";


                        html_a += "<td>" + Apukomennot.HaeKenraalinHTMLKuva(Varasto.Pelaajakenraalit[hyökkäys.kenraali], "", true) + "</td>";

                        html_a += "<td>";

                        foreach (string yks in Varasto.Kaikkijoukot)
                        {
                            if (hyökkäys.joukot.ContainsKey(yks))
                            {

                                html_a += Apukomennot.HaeYksikönHTMLKuva(true, yks, hyökkäys.joukot[yks].ToString()) + " ";
                            }
                        }
                        html_a += "</td>";

                        string menetetty = "";

                        Dictionary<string, MinMax> menetykset = hyökkäys.menetykset;

                        // With the first-aid box ticked, the losses shown and timed below are
                        // those from LaskeMenetyksetEnsiavulla instead of the raw simulated
                        // losses.
                        if (chkSummaryAid.Checked) menetykset = Apukomennot.LaskeMenetyksetEnsiavulla(Varasto.Pelaajakenraalit[hyökkäys.kenraali], hyökkäys.menetykset);

                        foreach (string yks in Varasto.Kaikkijoukot)
                        {
                            if (menetykset.ContainsKey(yks)) menetetty += Apukomennot.HaeYksikönHTMLKuva(true, yks, menetykset[yks].ToString() + " ");
                        }

                        if (menetetty == "") html_a += "<td><span style='color:green'>" + Käännökset.Käännös("attackinfo.NoLosses") + "</span></td>";
                        else html_a += "<td style='color: darkred'>" + menetetty + "</td>";

                        string barracks = "";

                        Apukomennot.BarracksMuotoilutapa muotoilutapa =
                            hyökkäys.elite ? Apukomennot.BarracksMuotoilutapa.Elite : Apukomennot.BarracksMuotoilutapa.Normal;

                        int _sekunnit = 0;
                        foreach (string yks in Varasto.Kaikkijoukot)
                        {
                            if (menetykset.ContainsKey(yks))
                            {

                                // Average recovery adds each unit's average loss multiplied by its
                                // barracks time; for example, an average of 2 losses at 60 s plus
                                // 1 at 30 s gives 150 s.
                                _sekunnit += menetykset[yks].Keskiarvo * Varasto.Yksiköt[yks].barracksAika;
                            }
                        }
                        if (_sekunnit > 0) barracks += Apukomennot.HaeHTMLKuva(true, "ui_time.png", Käännökset.Käännös("mapsummary.AverageBarracksRecoveryTime")) + Apukomennot.MuotoileBarracksAika(muotoilutapa, TimeSpan.FromSeconds(_sekunnit));
                        html_a += "<td>" + barracks + "</td>";

                        // A score of zero leaves the score cell empty.
                        decimal pisteet = hyökkäys.Pisteet;
                        if (pisteet > 0) html_a += "<td>" + Apukomennot.HaeHTMLKuva(true, "icon_skull.png", Käännökset.Käännös("mapsummary.AverageLossValue"), "height:20px; margin: -16px 0px -10px 0px") + pisteet.ToString() + "</td>";
                        else html_a += "<td></td>";
                    }
                    html_b += html_a;
                    html_a = "";
                    // The closing tag ends the guide's last row, or the name row itself when the
                    // guide has no notes, waves or main attack.
                    sisältö += (html_b) + "</tr>";
                }
            }

            sisältö += "</table>";

            string head = "<head> <style>\r\n                            body { margin: 5px; }                               \r\n                            h5 { margin: 8px 0 5px 0; }                          \r\n\r\n                            }\r\n                        </style></head>";

            // The assignment's value is the full page, so the browser shows it and the caller gets
            // the same string.
            return webOhjevertailu.DocumentText = "<html xmlns=\"http://www.w3.org/1999/xhtml\">" + head + "<body style='font-family: Tahoma'>" + sisältö + "<br></body></html>";
        }

        /// <summary>
        /// Returning to the window stops the taskbar flashing that VilkutaTaskbaria started, if it
        /// is still running.
        /// </summary>
        private void frmSimulaattori_Activated(object sender, EventArgs e)
        {
            if (timerTaskbar.Enabled)
            {
                timerTaskbar.Enabled = false;
                FlashWindow(Handle, false);
            }
        }

        private void miOhjeetMuokkaa_Click(object sender, EventArgs e)
        {
            // The guide list reads the guides again from their files, so the active one is saved first.
            TallennaOhje();
            frmOhjeet frm = new frmOhjeet();
            frm.ShowDialog();
        }

        private void btnAsetukset_Click(object sender, EventArgs e)
        {
            menuAsetukset.Show(sender as Control, new Point(0, btnAsetukset.Height));
        }

        private void btnKehitys_Click(object sender, EventArgs e)
        {
            menuKehitys.Show(sender as Control, new Point(btnKehitys.Width, btnKehitys.Height), ToolStripDropDownDirection.Left);
        }

        private void btnMinimap_Click(object sender, EventArgs e)
        {
            menuMinikartta.Show(sender as Control, new Point(10, 15));
        }

        /// <summary>
        /// When no camp is selected, a random camp is opened first; the main attacker choices are
        /// then opened in either case.
        /// </summary>
        private void btnLäpipeluu_Click(object sender, EventArgs e)
        {
            if (!leiriValittu)
            {
                // First choice: sector 1 camps whose helper name is empty, "X" or the player
                // currently selected in ddlPlayer.
                List<Karttaleiri> valitsematta = aktiivinenKartta.leirit.FindAll(l => l.sektori == 1 && (l.apunimi == "" || l.apunimi == "X" || (ddlPlayer.Items.Count > 0 && l.apunimi == ddlPlayer.SelectedItem.ToString())));
                // If there are none, sector 0 camps are used, and if there are none of those
                // either, every camp on the map.
                if (valitsematta.Count==0) valitsematta = aktiivinenKartta.leirit.FindAll(l => l.sektori == 0);
                if (valitsematta.Count==0) valitsematta = aktiivinenKartta.leirit;

                Karttaleiri satunnainen = valitsematta[new Random().Next(0, valitsematta.Count)];
                imgLeiri_Click(leirikuvakkeet[satunnainen.uiNro], null);
            }
            ucPäähyökkääjä.imgValinnat_Click(null, null);
        }

        /// <summary>
        /// Clears both the normal and the MMA best-attack results of the active guide and redraws
        /// every map-simulation camp.
        /// </summary>
        private void miKarttasimTyhjennä_Click(object sender, EventArgs e)
        {
            aktiivinenOhje.parhaatHyökkäykset.Clear();
            aktiivinenOhje.parhaatHyökkäyksetMMA.Clear();

            for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
            {
                PäivitäSimKarttaleiri(i);
            }
        }

        /// <summary>
        /// Shared handler for the wave checkboxes: the sender decides which field of the active
        /// group receives the new state.
        /// </summary>
        private void chkAaltorasti_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == chkSimuloiAallotKuollessa) aktiivinenKenraaliryhmä.aallotHävitessä = chkSimuloiAallotKuollessa.Checked;
            if (sender == chkSimuloiNollamenetysaalto) aktiivinenKenraaliryhmä.aallotNollamenetyksille = chkSimuloiNollamenetysaalto.Checked;
            if (sender == chkSimuloiNollamenetysaaltoEiFirstStrike) aktiivinenKenraaliryhmä.aallotNollamenetyksilleKunEiFirstStrike = chkSimuloiNollamenetysaaltoEiFirstStrike.Checked;
            if (sender == chkSimuloiNollamenetysaaltoElitet) aktiivinenKenraaliryhmä.aallotNollamenetyksilleElitet = chkSimuloiNollamenetysaaltoElitet.Checked;
            if (sender == chkAaltoCavalry) aktiivinenKenraaliryhmä.aallotCavalryFirstStrike = chkAaltoCavalry.Checked;
        }

        private void miPoistaKenraali_Click(object sender, EventArgs e)
        {
            ucHyökkäys hyökkäys = (ucHyökkäys)menuHyökkäys.Tag;

            if (MessageBox.Show(Käännökset.Käännös("warning.DeleteGeneralFromAttackGroup").Replace("{GEN}", "'" + hyökkäys.lblNimi.Text + "'"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

            if (hyökkäys.vakiohyökkääjä)
            {
                aktiivinenKenraaliryhmä.vakiohyökkäykset.Remove(hyökkäys.vakiohyökkäys);
            }
            else
            {
                aktiivinenKenraaliryhmä.hyökkäysyhdistelmät.Remove(hyökkäys.pelaajakenraali.tunniste);
            }
            PäivitäKenraalilista();
            return;
        }

        private void chkÄläLokitaYksittäisetTaistelut_CheckedChanged(object sender, EventArgs e)
        {
            // The box means "do not log", so its state is inverted before it is stored; the
            // simulation is then rerun so the log follows the setting.
            Asetustiedosto.asetukset.lokitaYksittäisetTaistelut = !chkÄläLokitaYksittäisiäTaisteluja.Checked;
            btnSimuloi.PerformClick();
        }

        /// <summary>
        /// Shared handler for the XP checkboxes. It stores the changed box into the active guide,
        /// recomputes the defender figures and refreshes the map info and, when the overview tab is
        /// open, each overview camp.
        /// </summary>
        private void chkInfoXP_CheckedChanged(object sender, EventArgs e)
        {
            // The skip flag lets code set these boxes without the guide being written and
            // everything recomputed.
            if (ohitachkInfoXPEvent) return;

            if (sender == chkInfoXPEvent) aktiivinenOhje.xpEvent = chkInfoXPEvent.Checked;
            if (sender == chkInfoXPScout) aktiivinenOhje.xpScout = chkInfoXPScout.Checked;
            if (sender == chkInfoXPPrem) aktiivinenOhje.xpPrem = chkInfoXPPrem.Checked;
            if (sender == chkInfoXPPremFriend) aktiivinenOhje.xpPremFriend = chkInfoXPPremFriend.Checked;

            numPuolustajat_ValueChanged(null, null);

            PäivitäKarttainfo("");

            if (tabit.SelectedTab == tabYleiskatsaus)
            {
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäYleiskatsausleiri(i);
                }
            }

            // Focus is taken off the checkbox once the refresh is done.
            if (ActiveControl is CheckBox) ActiveControl = null;
        }

        private void miTarkistaKarttojenYksiköt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Walks a chain result from its first camp along ketjutulos, opens each camp, sets the
        /// result as its main attack and marks its type, then returns to the first camp.
        /// </summary>
        private void miAsetaKetjuPäähyökkäys_Click(object sender, EventArgs e)
        {
            tabit.SelectedTab = tabEtsiParasHyökkääjäLeiri;
            // DoEvents lets the tab switch finish before camps are clicked on the leiri tab.
            Application.DoEvents();

            ucSimulaatiotulos tulos = (ucSimulaatiotulos)pmKetjuTulokset.Tag;

            Simulaatio.Simulaatiotulos looppi = tulos.simulaatiotulos;
            bool ekaleiri = true;
            while (looppi != null)
            {
                int uiNro = aktiivinenKartta.leirit.Find(l => l.tunniste == looppi.ketjuleiritunniste).uiNro;
                imgLeiri_Click(leirikuvakkeet[uiNro], null);
                AsetaPäähyökkäys(looppi);

                // Only the chain's first camp is typed as a plain attack; every later camp is
                // marked as attacked in a chain.
                if (ekaleiri) ddlLeirityyppi.SelectedIndex = (int)Leirimerkintä.Tyyppi.Hyökkää;
                else ddlLeirityyppi.SelectedIndex = (int)Leirimerkintä.Tyyppi.HyökkääKetjussa;
                // The type change is pushed through leiritiedot_Change in the same way as a user
                // change of the combo.
                leiritiedot_Change(ddlLeirityyppi, null);


                looppi = looppi.ketjutulos;
                ekaleiri = false;
            }
            // The walk ends on the chain's last camp, so the first camp is selected again at the
            // end.
            int lopullinenuiNro = aktiivinenKartta.leirit.Find(l => l.tunniste == tulos.simulaatiotulos.ketjuleiritunniste).uiNro;
            imgLeiri_Click(leirikuvakkeet[lopullinenuiNro], null);
        }

        /// <summary>
        /// Starts taskbar flashing: the toggle state and count are reset, the first tick runs at
        /// once, and the timer continues from there until the form is activated.
        /// </summary>
        public void VilkutaTaskbaria()
        {
            vilkutaTaskbar = false;
            vilkutaLkm = 0;
            timerTaskbar_Tick(null, null);
            timerTaskbar.Enabled = true;
        }

        private void miDevPäivitäKarttatyypit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects the whole value on entry so typing replaces it.
        /// </summary>
        private void numSteps_Enter(object sender, EventArgs e)
        {
            numSteps.Select(0, numSteps.Text.Length);
        }

        private void ChkSimuloiHyökkäysaallot_CheckedChanged(object sender, EventArgs e)
        {
            Asetustiedosto.asetukset.simulaatioAutoHyökkäysaallot = chkSimuloiHyökkäysaallot.Checked;
        }

        private void miPäähyökkäysLeikepöydälle_Click(object sender, EventArgs e)
        {
            Apukomennot.KopioiLeikepöydälle("P", aktiivinenLeirimerkintä.päähyökkäys, aktiivinenLeirimerkintä.hyökkäysaallot, false);
        }

        /// <summary>
        /// After the translation editor closes with OK and the user agrees, a new instance of the
        /// program is started and this form closes, so the changed translations are loaded at
        /// startup.
        /// </summary>
        private void miKäännösmuokkaus_Click(object sender, EventArgs e)
        {
            frmKäännökset frm = new frmKäännökset();
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            if (MessageBox.Show(Käännökset.Käännös("warning.RestartRequired"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;
            Process.Start(Application.ExecutablePath);
            Close();
        }

        /// <summary>
        /// Makes the attack chosen in the summary the camp's main attack. Tags of 50000 and above
        /// point into the MMA results with that offset taken off; for example, 50003 selects the
        /// MMA attack with ui_id 3, while 3 selects the normal attack with ui_id 3.
        /// </summary>
        private void miAsetaPäähyökkäys_Click(object sender, EventArgs e)
        {
            int ui_id = pmSummaryHyökkäys.Tag.ToInt();
            Hyökkäys hyökkäys = null;
            if (ui_id >= 50000)
            {
                hyökkäys = aktiivinenOhje.parhaatHyökkäyksetMMA[aktiivinenLeiri.tunniste].Find(h => h.ui_id == ui_id - 50000);
            }
            else
            {
                hyökkäys = aktiivinenOhje.parhaatHyökkäykset[aktiivinenLeiri.tunniste].Find(h => h.ui_id == ui_id);
            }
            aktiivinenOhje.leirimerkinnät[aktiivinenLeiri.tunniste].päähyökkäys = hyökkäys;
            aktiivinenOhje.leirimerkinnät[aktiivinenLeiri.tunniste].tyyppi = Leirimerkintä.Tyyppi.Hyökkää;

            // For an "MMA1R" helper general, the camp's waves are replaced with a single wave of
            // one Recruit from that general and saved.
            if (hyökkäys.apukenraali != null && hyökkäys.apukenraalityyppi == "MMA1R")
            {
                ucHyökkäysaalto uc = new ucHyökkäysaalto(hyökkäys.apukenraali, Hyökkäysaalto.Tyyppi.Joukko, false);
                uc.AsetaYksikkötyyppi("Recruit");
                uc.AsetaMäärä(1);
                // Controls.Clear(true) here is the project's own overload, called before the
                // single new wave control is added.
                lstHyökkäysaallot.Controls.Clear(true);
                lstHyökkäysaallot.Controls.Add(uc);
                lstHyökkäysaallot.Visible = true;
                TallennaHyökkäysaallot(true, false);
            }

            VäritäLeiri(aktiivinenLeiri.uiNro);
            PäivitäPäähyökkääjä();
            PäivitäKarttainfo("");
            // The overview camps are redrawn through the overview click handler, called without a
            // real event.
            rbYleiskatsaus_Click(null, null);
        }

        private void imgValitseLeiri_Click(object sender, EventArgs e)
        {
            miValitseLeiri_Click(null, null);
        }


        private void rbYleiskatsaus_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
            {
                PäivitäYleiskatsausleiri(i);
            }
        }


        private void chkMCCVaroitus_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkMCCVaroitus_Click(object sender, EventArgs e)
        {
            // Opens an external web page with the system's default handler when the warning box is
            // clicked.
            Process.Start("https://forum.tsotesting.com/threads/23414-Damage-calculation-changed-overnight?p=51393&viewfull=1#post51393");
        }

        /// <summary>
        /// Same as the normal clipboard copy of the main attack and its waves, but with the last
        /// argument true.
        /// </summary>
        private void miPäähyökkäysLeikepöydälleDebug_Click(object sender, EventArgs e)
        {
            Apukomennot.KopioiLeikepöydälle("P", aktiivinenLeirimerkintä.päähyökkäys, aktiivinenLeirimerkintä.hyökkäysaallot, true);
        }

        private void muSummaryViholliset_Click(object sender, EventArgs e)
        {
            PäivitäKarttainfo("");
            ActiveControl = null;
        }

        private void lblHyökkäysLisäasetukset_Resize(object sender, EventArgs e)
        {
        }
    }
}
