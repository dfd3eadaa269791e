/*
 * Handles the camp-attack side of the simulator form: it opens the best-attacker search dialog,
 * switches selection boxes on attack rows, copies option checkboxes into the selected attack
 * combination, edits the active camp marker, adds generals and attack waves, and blinks the buff
 * and debuff boxes on a timer. The fields aktiivinenLeirimerkintä, aktiivinenKenraaliryhmä and
 * valittuHyökkäys tie these handlers together. Wave edits go through lstHyökkäysaallot into the
 * marker via TallennaHyökkäysaallot, which rebuilds the marker's wave list from the panel's
 * controls.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {
        /// <summary>
        /// With a null sender, attackers and defenders are checked first and the method may return
        /// before any dialog opens. The ucPäähyökkääjä sender opens the dialog as a map
        /// playthrough. Any other sender runs a direct simulation in the dialog.
        /// </summary>
        public void SimuloiParasHyökkääjä(object sender = null, string pelaajakenraali = "") //Iso nappi, jolla etsitään paras hyökkäys valitulle pussille tietyin asetuksin
        {
            if (sender == null) //Hallintashortcutin kautta, enter -painettu valitussa pussissa
            {
                if (TarkistaHyökkääjät(pelaajakenraali) == false)
                    return;
                // -1 means no boss control was found at all; 0 means a visible boss entry exists
                // but has no units. Only 0 triggers the question, so a defender list with no boss
                // control is never warned about.
                int bosseja = -1;
                int puolustajat = 0;
                // Defender counts are summed over every control, hidden ones included; boss counts
                // only over visible ones.
                foreach (ucYksikkö yksikkö in lstPuolustajat2.Controls)
                {
                    puolustajat += yksikkö.Määrä;
                    if (yksikkö.tunniste.StartsWith("TMC_BossFrostGiantKing_") && yksikkö.Visible)
                    {
                        if (bosseja == -1) bosseja = 0;
                        bosseja += yksikkö.Määrä;
                    }
                }
                if (puolustajat == 0)
                {
                    MessageBox.Show(Käännökset.Käännös("error.SelectCampOrEnemyTroops"), Käännökset.Käännös("error.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Example: a camp is selected and one visible boss control has count 0, so bosseja
                // ends at 0 and the user must answer Yes to go on.
                if (bosseja == 0 && leiriValittu == true)
                    if (MessageBox.Show(Käännökset.Käännös("warning.NoRisiSelected").Replace("{RISI}", "'" + Varasto.Yksiköt["TMC_BossFrostGiantKing_0"].nimi + "'"),
                        Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;

            }
            frmEtsiParasHyökkääjä etsiParas = new frmEtsiParasHyökkääjä(false);
            etsiParas.ddlSarake.Visible = true;
            etsiParas.yksittäinenkenraali = pelaajakenraali;
            // The main-attacker result view gets a copy of the map, camp icons, the marker
            // position and the three map-label menu checks, so the dialog shows the same map
            // state.
            if (sender == ucPäähyökkääjä) //Iso nappi päähyökkääjän tulosruudussa
            {
                etsiParas.päähyökkäys = true;
                etsiParas.imgKartta.Image = imgKartta.Image;
                etsiParas.pnlKartta.Visible = true;
                etsiParas.LuoLeirikuvakkeet();
                etsiParas.pnlLeiri.Visible = true;
                etsiParas.imgKarttamerkki.Visible = true;
                // The location is copied before the marker is reparented onto the dialog's map
                // picture, so the same coordinates are then read relative to that picture;
                // BringToFront keeps it drawn above the map.
                etsiParas.imgKarttamerkki.Location = imgKarttamerkki.Location;
                etsiParas.imgKarttamerkki.Parent = etsiParas.imgKartta;
                etsiParas.imgKarttamerkki.BringToFront();
                etsiParas.chkLeiriTehty.Visible = true;
                etsiParas.showOnlyCampNamesToolStripMenuItem.Checked = showOnlyCampNamesToolStripMenuItem.Checked;
                etsiParas.showOnlyMainAttackGeneralNameToolStripMenuItem.Checked = showOnlyMainAttackGeneralNameToolStripMenuItem.Checked;
                etsiParas.showBothToolStripMenuItem.Checked = showBothToolStripMenuItem.Checked;
            }
            // Simulation count and step count are copied for both branches before they split.
            etsiParas.simulointeja = numSimulointeja.Value.ToInt();
            etsiParas.steppejä = numSteps.Value.ToInt();
            if (sender == ucPäähyökkääjä) //Iso nappi päähyökkääjän tulosruudussa; tehdään läpipelaus ja näytetään sen tulokset
            {
                etsiParas.Text = aktiivinenKartta.NimiTyypillä();
                //Läpipelaa
                läpipeluutila = true;
                etsiParas.pnlLäpipeluu.Visible = true;
                // With no owner, the dialog is not tied to this form.
                etsiParas.Owner = null;
                etsiParas.ShowDialog(null);
                return;
            }
            else //Suora simulointi ikkunassa
            {
                // The direct path hides the second split panel, shows the cancel button and passes
                // on whether incomplete combinations are allowed.
                etsiParas.salliVajaatYhdistelmät = chkSimuloiVajaat.Checked;
                etsiParas.splitContainer1.Panel2Collapsed = true;
                etsiParas.btnKeskeyta.Visible = true;
                etsiParas.ShowDialog();
            }
            return;

        }

        private void miKarttaeditori_Click(object sender, EventArgs e)
        {
            // This form stays hidden while the map editor runs modally, and it reappears only
            // after that dialog closes.
            this.Hide();
            var frm = new frmPohjakartta();
            frm.Owner = null;
            frm.ShowDialog(null);
            this.Show();
        }

        /// <summary>
        /// One handler serves the select-all, select-one and clear menu items. miValitseKaikki
        /// checks everything, miValitseHyökkäys checks only the row stored in menuHyökkäys.Tag, and
        /// any other sender unchecks everything.
        /// </summary>
        private void miValitse_Click(object sender, EventArgs e)
        {
            // Wave rows are left alone on a single-attack select, so that item changes only the
            // attack lists.
            foreach (Control lstControl in lstKenraalinHyökkäysaallot.Controls)
                if (lstControl is ucHyökkäysyhdistelmäaalto && sender != miValitseHyökkäys)
                {
                    ucHyökkäysyhdistelmäaalto aalto = lstControl as ucHyökkäysyhdistelmäaalto;
                    aalto.chkValittu.Checked = (sender == miValitseKaikki);
                    // The handler is called by hand with null arguments so the row updates its own
                    // state after Checked is set.
                    aalto.chkValittu_CheckedChanged(null, null);
                }
            foreach (Control lstControl in lstHyökkäykset.Controls)
                if (lstControl is ucHyökkäys)
                {
                    ucHyökkäys uc = lstControl as ucHyökkäys;
                    if (uc.chkValittu.Visible)
                    {
                        uc.chkValittu.Checked = (sender == miValitseKaikki || (sender == miValitseHyökkäys && menuHyökkäys.Tag == lstControl));
                        uc.chkValittu_CheckedChanged(null, null);
                    }
                    else if (uc.chkHaamuvalinta.Visible)
                    {
                        uc.chkValittu.Checked = (sender == miValitseKaikki || (sender == miValitseHyökkäys && menuHyökkäys.Tag == lstControl));
                    }
                }
            foreach (Control lstControl in lstVakiohyökkäykset.Controls)
                if (lstControl is ucHyökkäys)
                {
                    ucHyökkäys uc = lstControl as ucHyökkäys;
                    if (uc.chkValittu.Visible)
                    {
                        uc.chkValittu.Checked = (sender == miValitseKaikki || (sender == miValitseHyökkäys && menuHyökkäys.Tag == lstControl));
                        uc.chkValittu_CheckedChanged(null, null);
                    }
                }
        }

        /// <summary>
        /// A null sender skips the copy-back and only refreshes which attacker inputs are disabled,
        /// so it can be used as a plain refresh.
        /// </summary>
        public void chkHyökkäysrasti_CheckedChanged(object sender, EventArgs e)
        {
            // With no selected attack there is nothing to write to or disable.
            if (valittuHyökkäys == null) return;
            if (sender != null)
            {
                if (sender == chkKokeileXBCAN)
                    valittuHyökkäys.hyökkäysyhdistelmä.kokeile_XB_CAN = chkKokeileXBCAN.Checked;
                else if (sender == chkCavalryEsto)
                    valittuHyökkäys.hyökkäysyhdistelmä.cavalryFlankEsto = chkCavalryEsto.Checked;
                else if (sender == chkElitesuoja)
                    valittuHyökkäys.hyökkäysyhdistelmä.elitesuoja = chkElitesuoja.Checked;
                else if (sender == chkKokeileSMS)
                    valittuHyökkäys.hyökkäysyhdistelmä.kokeile_S_MS = chkKokeileSMS.Checked;
                else if (sender == chkKokeileAMBSG)
                    valittuHyökkäys.hyökkäysyhdistelmä.kokeile_AM_BSG = chkKokeileAMBSG.Checked;
                else if (sender == chkKnightFirstStrikeen)
                    valittuHyökkäys.hyökkäysyhdistelmä.knightFirstStrikeen = chkKnightFirstStrikeen.Checked;
                else if (sender == chkMarksmanEsto)
                    valittuHyökkäys.hyökkäysyhdistelmä.marksmenFlankEsto = chkMarksmanEsto.Checked;
                else if (sender == chkBesiegerEsto)
                    valittuHyökkäys.hyökkäysyhdistelmä.besiegerEsto = chkBesiegerEsto.Checked;
                // Focus is cleared before the counts are recalculated from the combination's new
                // flags.
                this.ActiveControl = null;
                valittuHyökkäys.PäivitäMäärät();
            }
            // Each unit input is disabled only while its options panel is visible and the unit
            // exists in ucHyökkäysjoukot; otherwise the key lookup is skipped.
            if (ucHyökkäysjoukot != null && pnlKokeilut.Visible)
            {
                if (ucHyökkäysjoukot.ContainsKey("Crossbowman"))
                    ucHyökkäysjoukot["Crossbowman"].Disabloi(chkKokeileXBCAN.Checked);
            }
            if (ucHyökkäysjoukot != null && pnlKokeilutElite.Visible)
            {
                if (ucHyökkäysjoukot.ContainsKey("Swordsman"))
                    ucHyökkäysjoukot["Swordsman"].Disabloi(chkKokeileSMS.Checked);
                if (ucHyökkäysjoukot.ContainsKey("Besieger"))
                    ucHyökkäysjoukot["Besieger"].Disabloi(chkKokeileAMBSG.Checked);
            }
        }
        private void leiritiedot_Change(object sender, EventArgs e)
        {
            // The notes box is coloured before the guard, so it turns yellow for non-blank text
            // even while marker updates are suppressed.
            edtLeirilisätiedot.BackColor = edtLeirilisätiedot.Text.Trim() == "" ? Color.White : Color.Yellow;
            // While leiriasetus is set, or the camp panel is hidden, field changes are not written
            // into the marker.
            if (leiriasetus || !pnlLeiri.Visible) return;
            if (sender == edtLeiritunnus && edtLeiritunnus.Text != "")
            {
                //Koska tunnus on annettu, asetetaan tyypiksi joko "Ei avaudu" (=normaali leiri), tai jätetään käyttäjän itse valittavaksi "Älä tartu" / "Blokkaa" -leiri.
                if (ddlLeirityyppi.SelectedIndex == (int)Leirimerkintä.Tyyppi.Määrittelemättä || ddlLeirityyppi.SelectedIndex == -1)
                    ddlLeirityyppi.SelectedIndex = (int)Leirimerkintä.Tyyppi.Hyökkää;
            }
            else if (sender == edtLeiritunnus && edtLeiritunnus.Text == "" && ddlLeirityyppi.SelectedIndex != (int)Leirimerkintä.Tyyppi.Ohita)
                ddlLeirityyppi.SelectedIndex = (int)Leirimerkintä.Tyyppi.Määrittelemättä;

            if (aktiivinenLeirimerkintä != null)
            {
                // The old sector is still in the marker here, because sektori is written last
                // below. Example: marker sector 3, id "3.12", sector box changed to 4, and the id
                // becomes "4.12".
                if (sender == numLeirisektori && edtLeiritunnus.Text.StartsWith(aktiivinenLeirimerkintä.sektori + "."))
                    edtLeiritunnus.Text = edtLeiritunnus.Text.Replace(aktiivinenLeirimerkintä.sektori + ".", numLeirisektori.Value.ToInt() + ".");
                aktiivinenLeirimerkintä.tunniste = edtLeiritunnus.Text;
                if (ddlLeirityyppi.SelectedIndex != -1) aktiivinenLeirimerkintä.tyyppi = (Leirimerkintä.Tyyppi)ddlLeirityyppi.SelectedIndex;
                aktiivinenLeirimerkintä.lisätiedot = edtLeirilisätiedot.Text;
                aktiivinenLeirimerkintä.lisätiedotSijainti = ddlLeirinotessijainti.SelectedIndex;
                aktiivinenLeirimerkintä.sektori = numLeirisektori.Value.ToInt();
            }
            // Colouring and map info run even when no marker is active.
            VäritäLeiri(aktiivinenLeiri.uiNro);
            PäivitäKarttainfo("");
        }

        private void lnkLisääHyökkäysaalto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The last four menu items are the fixed-general actions, shown again each time the
            // menu opens from this link.
            for (int i = menuHyökkäysaallot.Items.Count - 1; i >= menuHyökkäysaallot.Items.Count - 4; i--)
                menuHyökkäysaallot.Items[i].Visible = true;   //Näytetään vakiokenraalien toiminnot
            // The Tag records which link opened the menu; lnkHyökkäysaalto_Clicked reads it to
            // choose between the camp lists and the custom-simulation lists.
            menuHyökkäysaallot.Tag = sender;
            menuHyökkäysaallot.Show(sender as Control, new System.Drawing.Point(3, 18));
        }

        private void miAaltokenraali_Clicked(object sender, EventArgs e)
        {
            // The menu item's Tag holds the general id, and one wave per general is allowed in the
            // active group.
            string kenraali = ((ToolStripMenuItem)sender).Tag.ToString();
            Hyökkäysyhdistelmäaalto aalto = aktiivinenKenraaliryhmä.hyökkäysaallot.Find(h => h.kenraali == kenraali);
            if (aalto != null)
            {
                MessageBox.Show(Käännökset.Käännös("warning.GeneralAlreadyAdded"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            aalto = new Hyökkäysyhdistelmäaalto();
            aalto.kenraali = kenraali;
            // Defaults are set before the wave joins the group, and both lists are redrawn
            // afterwards.
            aalto.AsetaOletusrvot();
            aktiivinenKenraaliryhmä.hyökkäysaallot.Add(aalto);
            PäivitäKenraalinHyökkäysaallot();
            PäivitäAaltokenraalit();
        }
        private void miHyökkäyskenraali_Clicked(object sender, EventArgs e)
        {
            string kenraali = ((ToolStripMenuItem)sender).Tag.ToString();
            // Combinations are keyed by general id, so a general can be added only once.
            if (aktiivinenKenraaliryhmä.hyökkäysyhdistelmät.ContainsKey(kenraali))
            {
                MessageBox.Show(Käännökset.Käännös("warning.GeneralAlreadyAdded"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            aktiivinenKenraaliryhmä.hyökkäysyhdistelmät[kenraali] = new Hyökkäysyhdistelmä();
            aktiivinenKenraaliryhmä.hyökkäysyhdistelmät[kenraali].AsetaOletusrvot(Varasto.Pelaajakenraalit[kenraali]);
            PäivitäKenraalilista();
        }
        private void miVakiokenraali_Clicked(object sender, EventArgs e)
        {
            string kenraali = ((ToolStripMenuItem)sender).Tag.ToString();
            // The attack dialog opens with its simulation panel hidden and the general
            // preselected, and nothing is added unless it returns OK.
            frmHyökkäys lisääVakio = new frmHyökkäys(kenraali);
            lisääVakio.pnlSimulointi.Visible = false;
            lisääVakio.ddlKenraalit.Valitse(kenraali, false, false);
            if (lisääVakio.ShowDialog() == DialogResult.OK)
            {
                Vakiohyökkäys hyökkäys = new Vakiohyökkäys();
                hyökkäys.kenraali = kenraali;
                // The fixed attack gets exactly one unit combination at index 0, filled only with
                // units whose count is above zero. If every count is zero, an empty combination is
                // still added.
                hyökkäys.yksikköyhdistelmät.Add(new Dictionary<string, int>());
                foreach (ucYksikkö yksikkö in lisääVakio.lstHyökkääjät.Controls)
                    if (yksikkö.Määrä > 0)
                    {
                        hyökkäys.yksikköyhdistelmät[0][yksikkö.tunniste] = yksikkö.Määrä;
                    }
                aktiivinenKenraaliryhmä.vakiohyökkäykset.Add(hyökkäys);
                PäivitäKenraalilista();
            }
        }


        private void lnkHyökkäysaalto_Clicked(object sender, EventArgs e)
        {
            // By default the camp defender and wave lists are used; a menu opened from
            // lnkCustomSimAalto targets the custom-simulation lists.
            TableLayoutPanel lpuolustajat = lstPuolustajat2;
            if (menuHyökkäysaallot.Tag == lnkCustomSimAalto)
                lpuolustajat = lstPuolustajat;

            TableLayoutPanel lhyökkäykset = lstHyökkäysaallot;
            if (menuHyökkäysaallot.Tag == lnkCustomSimAalto)
                lhyökkäykset = lstCustomSimAallot;

            string yksikkötunniste = ((ToolStripMenuItem)sender).Tag.ToString();
            // A "Buff." prefix marks a buff entry, and its five characters are stripped to leave
            // the unit id.
            if (yksikkötunniste.StartsWith("Buff."))
            {
                yksikkötunniste = yksikkötunniste.Substring(5);
                ucHyökkäysaalto aalto = new ucHyökkäysaalto(yksikkötunniste, Hyökkäysaalto.Tyyppi.Buffi, false);
                lhyökkäykset.Controls.Add(aalto);
                aalto.AsetaYksikkötyyppi(yksikkötunniste);
            }
            else
            {
                //Jos lettenvalleja, laitetaan heti perään nuoli.
                bool lettenvallit = false;
                // Any defender with units that attacks first (hyökkäysjärjestys 1 or the
                // first-strike skill) sets lettenvallit.
                foreach (ucYksikkö yksikkö in lpuolustajat.Controls)
                    if (yksikkö.Määrä > 0)
                        if (yksikkö.yksikkö.hyökkäysjärjestys == 1 || yksikkö.yksikkö.OnTaito("UnitSkillFirstStrike"))
                            lettenvallit = true;

                ucHyökkäysaalto aalto = new ucHyökkäysaalto(yksikkötunniste, Hyökkäysaalto.Tyyppi.Joukko, false);
                lhyökkäykset.Controls.Add(aalto);
                //Joukkoleiri: oletetaan ensimmäinen aalto rekryntappajiksi - jos ei muita muistikuvia.
                if (ddlLeirityyppi.SelectedIndex == (int)Leirimerkintä.Tyyppi.Blokkaa || aalto.pelaajakenraali.yksikkötunniste == "Halloween2019General")
                    aalto.AsetaYksikkötyyppi("Recruit");
                else if (lettenvallit == true)
                    aalto.AsetaYksikkötyyppi("Cavalry");
                else
                    aalto.AsetaYksikkötyyppi("Bowman");
            }
            // Only camp waves are stored in the marker, and saving passes false so the info
            // refresh below runs once.
            if (lhyökkäykset == lstHyökkäysaallot)
            {
                lhyökkäykset.Visible = true;
                TallennaHyökkäysaallot(false);
                PäivitäKarttainfo("");
            }
        }

        /// <summary>
        /// The marker's wave list is replaced by a new list built in the panel's control order, so
        /// panel order is wave order. Every control in lstHyökkäysaallot must be a ucHyökkäysaalto,
        /// or the foreach cast throws.
        /// </summary>
        public void TallennaHyökkäysaallot(bool tallennaMerkinnät = true, bool ohitaInfoPäivitys = false)
        {
            // With no active marker nothing is saved, including the notes.
            if (aktiivinenLeirimerkintä == null) return;
            aktiivinenLeirimerkintä.hyökkäysaallot = new List<Hyökkäysaalto>();
            foreach (ucHyökkäysaalto lstControl in lstHyökkäysaallot.Controls)
                aktiivinenLeirimerkintä.hyökkäysaallot.Add(lstControl.Hyökkäysaalto());
            // With tallennaMerkinnät false only the wave list is rebuilt; the caller must save
            // notes and refresh info itself.
            if (tallennaMerkinnät) TallennaOhje();
            if (tallennaMerkinnät && !ohitaInfoPäivitys) PäivitäKarttainfo("");
        }

        /// <summary>
        /// Each tick flips every flagged group between red and transparent, using one box of each
        /// group to decide the colour. Groups whose map flag is off stay unchanged.
        /// </summary>
        private void timerDebuffs_Tick(object sender, EventArgs e)
        {
            if (aktiivinenKartta.MCCDebuffit)
            {
                if (chkDebuffHP.BackColor == Color.Transparent)
                    chkDebuffHP.BackColor = chkDebuffDamage.BackColor = chkDebuffOsumatarkkuus.BackColor = Color.Red;
                else
                    chkDebuffHP.BackColor = chkDebuffDamage.BackColor = chkDebuffOsumatarkkuus.BackColor = Color.Transparent;
            }

            if (aktiivinenKartta.MCCBuffit)
            {
                if (chkBuffArmory.BackColor == Color.Transparent)
                    chkBuffArmory.BackColor = chkBuffHQ.BackColor = Color.Red;
                else
                    chkBuffArmory.BackColor = chkBuffHQ.BackColor = Color.Transparent;

            }

            if (aktiivinenKartta.RitualBuffit)
            {
                if (chkRitualFire.BackColor == Color.Transparent)
                    chkRitualWater.BackColor = chkRitualWind.BackColor = chkRitualStone.BackColor = chkRitualMetal.BackColor = chkRitualNature.BackColor = chkRitualFire.BackColor = Color.Red;
                else
                    chkRitualWater.BackColor = chkRitualWind.BackColor = chkRitualStone.BackColor = chkRitualMetal.BackColor = chkRitualNature.BackColor = chkRitualFire.BackColor = Color.Transparent;
            }

            // The Tag counts ticks. At the 13th tick the counter resets to 0, the timer stops and
            // every box goes transparent, so the blink ends the same way no matter which phase it
            // was in.
            timerDebuffs.Tag = timerDebuffs.Tag.ToInt() + 1;
            if (timerDebuffs.Tag.ToInt() >= 13)
            {
                timerDebuffs.Tag = 0;
                timerDebuffs.Enabled = false;

                chkDebuffHP.BackColor = chkDebuffDamage.BackColor = chkDebuffOsumatarkkuus.BackColor = Color.Transparent;
                chkBuffArmory.BackColor = chkBuffHQ.BackColor = Color.Transparent;
                chkRitualWater.BackColor = chkRitualWind.BackColor = chkRitualStone.BackColor = chkRitualMetal.BackColor = chkRitualNature.BackColor = chkRitualFire.BackColor = Color.Transparent;
            }
        }
    }
}
