/*
 * Wires the simulator form's map-view events: switching the active guide, toggling how camps are
 * drawn, editing a camp's main attack, and running a best-attacker search across the map. Changing
 * guides first saves the outgoing guide, then matches the new guide's camp markings to the active
 * map's camp list before rebuilding the panels. SimuloiKarttaAsync locks the top bar and tabs and
 * runs an frmEtsiParasHyökkääjä search for each camp whose sim-map icon is visible, optionally
 * running a second search with a helper general. It stores the results per camp in aktiivinenOhje,
 * then saves the guide and restores the UI. The cancel button reaches a running search through the
 * shared karttaSimKeskeytä flag and the karttaSimfrm field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using static WELVIZO.Luokkalaajennukset;

namespace WELVIZO
{
	public partial class frmSimulaattori : Form
	{
		#region Event-käsittelijät
		/// <summary>
		/// Before the guide is swapped, any selected camp and guide marker are clicked again with
		/// the map-marker images as senders. The selected camp's uiNro is kept in uiLeiri, where -1
		/// means no camp was selected, so the same camp can be clicked once more after the new
		/// guide is loaded.
		/// </summary>
		private void ddlOhjeet_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (new WaitCursor(this))
            {
                int uiLeiri = -1;
                if (leiriValittu) { uiLeiri = aktiivinenLeiri.uiNro; imgLeiri_Click(imgKarttamerkki, null); }
                if (ohjemerkkiValittu) { imgOhjemerkki_Click(imgSimKarttamerkki, null); }

                // Saves the outgoing guide while aktiivinenOhje still points to it; once the next
                // line runs, this handler no longer refers to the old guide.
                TallennaOhje();

                aktiivinenOhje = Varasto.Ohjeet[ddlOhjeet.Valittu];
                // The map definition records the new guide's identifier, which ties the map to the
                // guide just chosen.
                aktiivinenKarttamääritys.ohje = aktiivinenOhje.tunniste;

                // Luodaan leirimerkinnät tiedostosta lukeville leireille (päivitetyn kartan mukaan), poistetaan karttalistalta poistuneet leirit
                foreach (Karttaleiri leiri in aktiivinenKartta.leirit)
                {
                    // A camp on the map that has no marking in this guide gets a new one seeded
                    // with the camp's sector. Markings that already exist are kept as they are.
                    if (!aktiivinenOhje.leirimerkinnät.ContainsKey(leiri.tunniste))
                    {
                        aktiivinenOhje.leirimerkinnät[leiri.tunniste] = new Leirimerkintä(leiri.sektori);
                    }
                }

                // Keys to drop are collected and removed after the loop, because removing entries
                // from a Dictionary while it is being enumerated throws InvalidOperationException.
                List<int> poistoLeirit = new List<int>();
                foreach (KeyValuePair<int, Leirimerkintä> kv in aktiivinenOhje.leirimerkinnät)
                {
                    // Null text fields are normalised to empty strings, so later code can read
                    // them without null checks.
                    if (kv.Value.tunniste == null) { kv.Value.tunniste = ""; }
                    if (kv.Value.lisätiedot == null) { kv.Value.lisätiedot = ""; }
                    // Find returns null when the map no longer has a camp with this key, and the
                    // marking is then queued for removal.
                    Karttaleiri leiri = aktiivinenKartta.leirit.Find(l => { return l.tunniste == kv.Key; });
                    if (leiri == null)
                    {
                        poistoLeirit.Add(kv.Key);
                    }
                    else
                    {
                        // Fields of kv.Value can be assigned inside the foreach because
                        // Leirimerkintä is a reference type, which is why these lines compile.
                        // Changing fields does not change the dictionary's keys, so the
                        // enumeration stays valid.
                        kv.Value.leiritunniste = leiri.tunniste;
                        // Only a sector below 1 is replaced, using the camp's own sector limited
                        // to 1..99. For example, a camp sector of 0 gives 1 and a camp sector of
                        // 120 gives 99, while a stored sector of 5 is left unchanged.
                        if (kv.Value.sektori < 1) { kv.Value.sektori = leiri.sektori.Clamp(1, 99); }
                        // When finished camps are not meant to be kept, every marking that remains
                        // has its done flag cleared each time a guide is loaded.
                        if (!Asetustiedosto.asetukset.tallennaTehdytleirit) { kv.Value.tehty = false; }
                    }
                }

                foreach (int leiri in poistoLeirit)
                {
                    aktiivinenOhje.leirimerkinnät.Remove(leiri);
                }

                // The chain-result list is emptied inside SuspendLayout/ResumeLayout, so the panel
                // lays itself out once instead of once for each removed control.
                lstKetjutulokset.SuspendLayout();
                lstKetjutulokset.Controls.Clear(true);
                lstKetjutulokset.ResumeLayout();

                // Asetetaan infoon ohjeen tiedot
                ohitachkInfoXPEvent = true;
                // Setting Checked and SelectedValue raises the controls' change events. The two
                // ohita flags are true only while the guide's stored XP values are being written
                // into the controls.
                chkInfoXPEvent.Checked = aktiivinenOhje.xpEvent;
                chkInfoXPScout.Checked = aktiivinenOhje.xpScout;
                chkInfoXPPrem.Checked = aktiivinenOhje.xpPrem;
                chkInfoXPPremFriend.Checked = aktiivinenOhje.xpPremFriend;
                ohitachkInfoXPEvent = false;
                ohitaEventXPDDLEvent = true;
                ddlEventXP.SelectedValue = aktiivinenOhje.xpEventKerroin;
                ohitaEventXPDDLEvent = false;

                // The camp selectors are rebuilt and the wave panel is hidden before troops, the
                // main attacker, the map summary, the player generals and the guide markers are
                // refreshed from the new guide.
                LuoLeirivalinnat();
                pnlHyökkäysaallot.Visible = false;

                PäivitäJoukkotiedot(true, true, true);
                PäivitäPäähyökkääjä();
                PäivitäKarttainfo();
                PäivitäPelaajakenraalienTiedot();
                LuoOhjemerkit();

                // Clicks the previously selected camp again through its index in leirikuvakkeet,
                // so the selection carries over to the new guide.
                if (uiLeiri != -1)
                {
                    imgLeiri_Click(leirikuvakkeet[uiLeiri], null);
                }
                // The tab-change handler runs only when the dropdown itself raised this event.
                // Calls made from code with any other sender skip it.
                if (sender == ddlOhjeet) { tabit_SelectedIndexChanged(null, null); }
            }
        }

		private void miAsetukset_Click(object sender, EventArgs e)
        {
            frmAsetukset frm = new frmAsetukset();
            frm.ShowDialog();
            // After the settings dialog closes, the verify button's tooltip is rebuilt by putting
            // the configured number of summary simulations in place of {NUMBER}.
            vihjeteksti.SetToolTip(btnSummaryVerify, Käännökset.Käännös("mapsummary.VerifyMainAttacks").Replace("{NUMBER}", Asetustiedosto.asetukset.karttayhteenvetosimulointeja.ToString()));
        }

		/// <summary>
		/// One context menu serves several labels. Select-all, clear and add-general items appear
		/// only when the menu is opened from the attackers label. All add-general items are hidden
		/// while the compact general list setting is on, and the wave-general item also requires
		/// the best-attacker tab. The menu opens 16 pixels below the sender's top-left corner.
		/// </summary>
		private void lblHyökkääjät_Click(object sender, EventArgs e)
        {
            miValitseKaikki.Visible = sender == lblHyökkääjät;
            miPoistaValinnat.Visible = sender == lblHyökkääjät;
            miVäliviivaLisääKenraali.Visible = sender == lblHyökkääjät && (!Asetustiedosto.asetukset.minikenraalilista);
            miLisääKenraali.Visible = sender == lblHyökkääjät && (!Asetustiedosto.asetukset.minikenraalilista);
            miLisääAaltokenraali.Visible = sender == lblHyökkääjät && tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri && (!Asetustiedosto.asetukset.minikenraalilista);
            miLisääVakiokenraali.Visible = (!Asetustiedosto.asetukset.minikenraalilista);
            menuHyökkäysvalinnat.Show(sender as Control, new Point(0, 16));
        }

		private void miSektoriväritys_Click(object sender, EventArgs e)
        {
            // The menu item's check state is written to the settings first, because VäritäLeiri is
            // then called for every camp index on the active map to redraw it.
            Asetustiedosto.asetukset.sektoriväritysKäytössä = miSektoriväritys.Checked;
            for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
            {
                VäritäLeiri(i);
            }
        }

		private void miAktiivisenSektorinTekstit_Click(object sender, EventArgs e)
        {
            // Same pattern as the sector colouring toggle: store the setting, then recolour each
            // camp.
            Asetustiedosto.asetukset.sektoritekstitAktiivisessa = miAktiivisenSektorinTekstit.Checked;
            for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
            {
                VäritäLeiri(i);
            }
        }

		private void lblPuolustajat_Click(object sender, EventArgs e)
        {

        }

		private void miTyhjennäPuolustajat_Click(object sender, EventArgs e)
        {
            // Clears the defender list of the current tab: lstPuolustajat2 on the best-attacker
            // tab, otherwise lstPuolustajat. The custom marker and its main-attack button are
            // hidden only when the main list was cleared.
            TableLayoutPanel lstP = lstPuolustajat;
            if (tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri)
            {
                lstP = lstPuolustajat2;
            }
            foreach (ucYksikkö uc in lstP.Controls)
            {
                uc.Tyhjennä();
            }
            if (lstP == lstPuolustajat)
            {
                imgCustomKarttamerkki.Visible = false;
                btnCustomPäähyökkäykseksi.Visible = false;
            }
        }

		private void miKopioiPuolustajat_Click(object sender, EventArgs e)
        {

        }

		private void miValitseLeiri_Click(object sender, EventArgs e)
        {
            frmLeirivalinta lv = new frmLeirivalinta();
            if (lv.ShowDialog() == DialogResult.OK)
            {
                // When the dialog returns OK, each defender control takes its count from the
                // chosen camp's troops, matched by unit key. Units the camp lacks are set to 0, so
                // counts from an earlier camp do not remain.
                foreach (KeyValuePair<string, ucYksikkö> kv in ucPuolustajat)
                {
                    if (lv.valittuLeiri.joukot.ContainsKey(kv.Key)) kv.Value.Määrä = lv.valittuLeiri.joukot[kv.Key];
                    else kv.Value.Määrä = 0;
                }
            }
        }

		private void miKenraalit_Click(object sender, EventArgs e)
        {
            frmKenraalit kfrm = new frmKenraalit();
            // The generals dialog is modal, so every camp is recoloured only after it closes and
            // any changes to the generals are in place.
            kfrm.ShowDialog();
            for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
            {
                VäritäLeiri(i);
            }
        }

		private void miTyhjennäPelaajajoukot_Click(object sender, EventArgs e)
        {
            foreach (ucYksikkö uc in lstHyökkääjät.Controls)
            {
                uc.Tyhjennä();
            }
        }

		/// <summary>
		/// A non-null sender (a menu click) switches between elite and normal troops. A null
		/// sender, used from code, rebuilds the attacker list and troop info with the current
		/// choice.
		/// </summary>
		public void miVaihdajoukot_Click(object sender, EventArgs e)
        {
            if (sender != null) { eliteJoukotAktiivisena = !eliteJoukotAktiivisena; }
            LuoHyökkääjälista();
            PäivitäJoukkotiedot(true, false, false);
        }

		private void lblPelaajajoukot_Click(object sender, EventArgs e)
        {

        }

		private void btnKeskeytäSimulaatio_Click(object sender, EventArgs e)
        {
            // Sets both the form's flag, which the map loop checks before each camp, and the
            // running search's own flag, so the camp being searched can stop too. karttaSimfrm is
            // null between searches, which is why it is checked.
            karttaSimKeskeytä = true;
            if (karttaSimfrm != null) { karttaSimfrm.keskeytä = true; }
            btnKeskeytäSimulaatio.Visible = false;
        }

		private void lblPäähyökkäys_Click(object sender, EventArgs e)
        {
            menuPäähyökkäys.Show(lblPäähyökkäys, new Point(3, 17));
        }

		private void menuPäähyökkäys_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Adding is offered only while the active camp has no main attack. The dividers and
            // the edit, clear, copy, run and clipboard items appear only when one exists.
            miPäähyökkäysLisää.Visible = aktiivinenLeirimerkintä.päähyökkäys == null;
            miPäähyökkäysväli1.Visible = aktiivinenLeirimerkintä.päähyökkäys != null;
            miPäähyökkäysväli2.Visible = aktiivinenLeirimerkintä.päähyökkäys != null;
            miPäähyökkäysMuokkaa.Visible = aktiivinenLeirimerkintä.päähyökkäys != null;
            miPäähyökkäysTyhjennä.Visible = aktiivinenLeirimerkintä.päähyökkäys != null;
            miKopioiPäähyökkäys.Visible = aktiivinenLeirimerkintä.päähyökkäys != null;
            miSuoritaPäähyökkäys.Visible = aktiivinenLeirimerkintä.päähyökkäys != null;
            miPäähyökkäysLeikepöydälle.Visible = aktiivinenLeirimerkintä.päähyökkäys != null;
        }

		private void miPäähyökkäysTyhjennä_Click(object sender, EventArgs e)
        {
            // After the main attack is removed, the attacker panel and summary are refreshed, the
            // overview is selected through its handler, and the active camp's icon is recoloured
            // through its uiNro.
            aktiivinenLeirimerkintä.päähyökkäys = null;
            PäivitäPäähyökkääjä();
            PäivitäKarttainfo();
            rbYleiskatsaus_Click(null, null);
            VäritäLeiri(aktiivinenLeiri.uiNro);
        }

		private void miPäähyökkäysLisää_Click(object sender, EventArgs e)
        {
            // The attack dialog is opened in new-main-attack mode, and the panels are refreshed
            // only if it returns OK.
            frmHyökkäys frm = new frmHyökkäys();
            frm.uusiPäähyökkäys = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                PäivitäPäähyökkääjä();
                PäivitäKarttainfo();
            }
        }

		private void miPäähyökkäysMuokkaa_Click(object sender, EventArgs e)
        {
            frmHyökkäys frm = new frmHyökkäys();
            // The dialog is given the active camp's existing main attack to edit. A cancelled
            // dialog leaves the panels untouched.
            frm.AsetaMuokattava(aktiivinenLeirimerkintä.päähyökkäys);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                PäivitäPäähyökkääjä();
                PäivitäKarttainfo();
            }
        }

		private void imgPäivitäKarttayhteenveto_Click(object sender, EventArgs e)
        {
            PäivitäKarttainfo();
            // After the refresh the summary view is scrolled down 22 pixels (a view with no
            // document, as under Mono, is left alone).
            if (webKarttainfo.Document != null) webKarttainfo.Document.Body.ScrollTop = 22;
        }

		private void lblKarttayhteenveto_Click(object sender, EventArgs e)
        {

        }

		public void miKarttateksti_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the text-type number. It is stored in the settings as a
            // Karttatekstityyppi, and then only the item whose Tag matches stays checked, so the
            // submenu acts like a radio group. For example, clicking the item tagged 2 checks it
            // and unchecks all the others.
            int tyyppi = ((sender as ToolStripMenuItem).Tag).ToInt();
            Asetustiedosto.asetukset.karttatekstityyppi = (Asetustiedosto.Karttatekstityyppi)tyyppi;
            foreach (ToolStripMenuItem mitoggle in miKarttatekstit.DropDownItems)
            {
                mitoggle.Checked = mitoggle.Tag.ToInt() == tyyppi;
            }
            for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
            {
                VäritäLeiri(i);
            }
        }

		private void frmSimulaattori_Shown(object sender, EventArgs e)
        {
            // The map summary is built once the form is visible, and only then is the splash
            // screen closed. Setting splash to null makes sure it is closed just once.
            PäivitäKarttainfo();
            if (splash != null) { splash.Close(); splash = null; }
        }

		private void chkSummaryAid_Click(object sender, EventArgs e)
        {
            // Checking the aid option unchecks troop returns, but unchecking it leaves troop
            // returns as they are. The summary is rebuilt either way.
            if (chkSummaryAid.Checked) chkSummaryJoukkopalautukset.Checked = false;
            PäivitäKarttainfo();
        }

		/// <summary>
		/// pelaajakenraali is passed to every search as yksittäinenkenraali, and a non-null
		/// yksittainenleiri limits the run to that one camp. Results replace stored attacks per
		/// general in aktiivinenOhje, and the guide is saved at the end whether or not the run was
		/// cancelled.
		/// </summary>
		public async Task SimuloiKarttaAsync(string pelaajakenraali = "", Karttaleiri yksittainenleiri = null)
        {
            bool mmaSim = false;

            // This literal value is not treated as a general. It is cleared and sets mmaSim, which
            // skips the normal search for each camp and runs only the helper-general search,
            // provided the helper dropdown has items.
            if (pelaajakenraali == "MMA1RSIM")
            {
                pelaajakenraali = "";
                mmaSim = true;
            }

            if (aktiivinenKartta.MCCDebuffit || aktiivinenKartta.RitualBuffit)
            {
                // Any answer other than Yes returns before the UI is locked or any state is
                // changed.
                if (MessageBox.Show(Käännökset.Käännös("warning.MCCDebuffMix"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) { return; }
            }

            if (!TarkistaHyökkääjät(pelaajakenraali)) { return; }


            // The cancel flag is reset, and karttaSimfrm is cleared so the cancel button does not
            // reach a search from an earlier run. The top bar and tabs stay disabled until the end
            // of the method.
            karttaSimKeskeytä = false;
            karttaSimfrm = null;
            pnlYläpalkki.Enabled = false;
            tabit.Enabled = false;
            btnKeskeytäSimulaatio.Visible = true;
            btnKeskeytäSimulaatio.BringToFront();

            pbSimkartta.Visible = false;
            lblSimaika.Text = "";
            lblSimaika.Visible = true;
            // karttasimAloitus records the start time, and timerSim stays enabled until the
            // cleanup after the loop.
            karttasimAloitus = DateTime.Now;
            simaikalisätieto = "";
            simaikalisätietoOhitus = "";
            timerSim.Enabled = true;

            int valittujaLeireja = 0;

            // Muodostetaan leirien simuloitavat joukot.
            for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
            {
                PäivitäSimKarttaleiri(i);
                if (simKarttaKuvakkeet[i].Visible) valittujaLeireja++;
            }

            pbSimkartta.Value = 0;
            pbSimkartta.Maximum = valittujaLeireja;
            // A single-camp run needs only one step. For example, with 12 visible icons and a
            // chosen camp, Maximum becomes 1 instead of 12.
            if (yksittainenleiri != null) pbSimkartta.Maximum = 1;
            pbSimkartta.Visible = true;
            OhjelmanEtenemispalkki.AsetaTila(OhjelmanEtenemispalkki.TaskbarStates.Indeterminate);
            OhjelmanEtenemispalkki.AsetaVaihe(1, pbSimkartta.Maximum);
            // DoEvents lets the form paint the progress bar and the cancel button before the long
            // loop begins.
            Application.DoEvents();

            using (new WaitCursor(this))
            {
                // Lasketaan paras hyökkääjä kaikille valituille leireille (ja ohitetaan merkityt jos niin on haluttu)
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    // Cancel is checked before each camp. Breaking out leaves the remaining camps'
                    // stored results untouched.
                    if (karttaSimKeskeytä) { break; }
                    if (simKarttaKuvakkeet[i].Visible)
                    {
                        Karttaleiri laskentaleiri = simKarttaKuvakkeet[i].Tag as Karttaleiri;
                        // In a single-camp run the other visible icons are passed over without
                        // stepping the progress bar, which matches a Maximum of 1.
                        if (yksittainenleiri == null || laskentaleiri == yksittainenleiri)
                        {
                            bool skip = false;
                            // A camp is skipped when it is marked Ohita or Blokkaa (with the
                            // skip-marked option on) or already has a main attack (with that
                            // option on). The skip applies only to full-map runs, so a camp chosen
                            // on its own is always simulated.
                            if (chkSimOhitaMerkityt.Checked)
                            {
                                if ((aktiivinenOhje.leirimerkinnät[laskentaleiri.tunniste].tyyppi == Leirimerkintä.Tyyppi.Ohita) ||
                                    (aktiivinenOhje.leirimerkinnät[laskentaleiri.tunniste].tyyppi == Leirimerkintä.Tyyppi.Blokkaa))
                                {
                                    skip = true;
                                }
                            }
                            if (chkSimOhitaPäähyökkäykset.Checked && (aktiivinenOhje.leirimerkinnät[laskentaleiri.tunniste].päähyökkäys != null))
                            {
                                skip = true;
                            }

                            if (skip && yksittainenleiri == null)
                            {
                                // Skipped camps still step the progress bar, so Value reaches
                                // Maximum at the end of a full run.
                                PäivitäSimKarttaleiri(i);
                                pbSimkartta.PerformStep();
                                OhjelmanEtenemispalkki.AsetaVaihe(pbSimkartta.Value, pbSimkartta.Maximum);
                                Application.DoEvents();
                            }
                            else
                            {
                                // The sim marker moves onto the camp's icon, and the general bar
                                // is placed at the same spot shifted 10 pixels right. DoEvents
                                // shows them before the search starts.
                                imgSimKarttamerkki.Location = simKarttaKuvakkeet[i].Location;
                                imgSimKarttamerkki.Visible = true;
                                pnlSimKenraalipalkki.Visible = true;
                                pnlSimKenraalipalkki.Location = imgSimKarttamerkki.Location;
                                pnlSimKenraalipalkki.Left += 10;
                                Application.DoEvents();
                                lstSimKarttaHyökkäysaallot.Controls.Clear(true);
                                lstSimKarttaPuolustajat.Controls.Clear(true);
                                // The defender list shows one control per unit type in the camp,
                                // filled with that camp's counts.
                                foreach (KeyValuePair<string, int> kv in laskentaleiri.joukot)
                                {
                                    ucYksikkö uj = new ucYksikkö(kv.Key, false, false);
                                    uj.AsetaMaxMäärä(1000);
                                    uj.Määrä = kv.Value;
                                    lstSimKarttaPuolustajat.Controls.Add(uj);
                                }
                                // Haetaan paras hyökkääjä
                                string ohitettavatKenraalit = "";
                                if (!mmaSim)
                                {
                                    // Generals already stored for this camp are collected into a
                                    // semicolon-separated string, each once. For example, stored
                                    // attacks by A, A and B give "A;B;".
                                    if (chkSimOhitaSimuloidutKenraalit.Checked && aktiivinenOhje.parhaatHyökkäykset.ContainsKey(laskentaleiri.tunniste) && aktiivinenOhje.parhaatHyökkäykset[laskentaleiri.tunniste] != null)
                                    {
                                        foreach (Hyökkäys leirikenraali in aktiivinenOhje.parhaatHyökkäykset[laskentaleiri.tunniste])
                                        {
                                            if (!ohitettavatKenraalit.Contains(leirikenraali.kenraali + ";")) { ohitettavatKenraalit += leirikenraali.kenraali + ";"; }
                                        }
                                    }
                                    // A new search form is built for each camp, set to simulate
                                    // only and to report through the map's general image, colour
                                    // marker and progress bar. It is kept in karttaSimfrm so the
                                    // cancel button can reach it while the await is pending.
                                    karttaSimfrm = new frmEtsiParasHyökkääjä(true);
                                    karttaSimfrm.ohitettavatKenraalit = ohitettavatKenraalit;
                                    karttaSimfrm.yksittäinenkenraali = pelaajakenraali;
                                    karttaSimfrm.disabloiUIkontrollit = true;
                                    karttaSimfrm.LuoTilanAjastin();
                                    karttaSimfrm.vainSimulaatio = true;
                                    karttaSimfrm.karttasimuloinKenraalikuva = imgSimKenraali;
                                    karttaSimfrm.karttasimuloinKenraaliVärimerkki = pnlKarttaSimVärimerkki;
                                    karttaSimfrm.simpalkki = pbSimKenraalipalkki;
                                    karttaSimfrm.karttasimulointitapa = "S";
                                    karttaSimfrm.simulointeja = numSimulointeja.Value.ToInt();
                                    karttaSimfrm.steppejä = numSteps.Value.ToInt();
                                    // Awaiting hands control back to the UI message loop, which is
                                    // how cancel clicks are handled during a search.
                                    await karttaSimfrm.EtsiParasHyökkääjä(false);

                                    if (chkEiPistekerrointa.Checked)
                                    {
                                        // The flag is set on every result before the query below
                                        // is enumerated, so the sort sees these results with the
                                        // flag already set.
                                        foreach (Simulaatio.Simulaatiotulos tulos in karttaSimfrm.karttaSimtulokset)
                                        {
                                            tulos.eiPistekerrointa = true;
                                        }
                                    }

                                    // The ordering is a deferred LINQ query that is only evaluated
                                    // in the foreach below. It holds its own reference to the
                                    // result list, so clearing karttaSimfrm on the next line does
                                    // not affect it. Sorting is ascending by Järjestysarvo, then
                                    // by Pistekerroin.
                                    var taulukko = karttaSimfrm.karttaSimtulokset.OrderBy(h => h.Järjestysarvo).ThenBy(h => h.Pistekerroin);
                                    karttaSimfrm = null;
                                    if (karttaSimKeskeytä)
                                    {
                                        // A cancelled search leaves this camp's entry present but
                                        // set to null. The ContainsKey-and-null checks above and
                                        // below treat that the same as having no entry.
                                        aktiivinenOhje.parhaatHyökkäykset[laskentaleiri.tunniste] = null;
                                    }
                                    else
                                    {
                                        List<string> nimet = new List<string>();
                                        if (!aktiivinenOhje.parhaatHyökkäykset.ContainsKey(laskentaleiri.tunniste) || aktiivinenOhje.parhaatHyökkäykset[laskentaleiri.tunniste] == null)
                                        { aktiivinenOhje.parhaatHyökkäykset[laskentaleiri.tunniste] = new List<Hyökkäys>(); }

                                        // The first time a general appears in this run, all of its
                                        // stored attacks for the camp are removed; every result
                                        // from this run is then added. For example, with stored A1
                                        // and B1 and new results A2 and A3, the list becomes B1,
                                        // A2, A3, so other generals' attacks are kept.
                                        foreach (var tulos in taulukko)
                                        {
                                            if (!nimet.Contains(tulos.simulaatio.pelaajakenraali.tunniste))
                                            {
                                                nimet.Add(tulos.simulaatio.pelaajakenraali.tunniste);
                                                aktiivinenOhje.parhaatHyökkäykset[laskentaleiri.tunniste].RemoveAll(h => { return h.kenraali == tulos.simulaatio.pelaajakenraali.tunniste; });
                                            }
                                            Hyökkäys uusi = new Hyökkäys();
                                            uusi.eiPistekerrointa = chkEiPistekerrointa.Checked;
                                            uusi.kenraali = tulos.simulaatio.pelaajakenraali.tunniste;
                                            uusi.PäivitäAikaleima();
                                            foreach (Joukko j in tulos.simulaatio.mallihyökkääjä.joukot)
                                            {
                                                // Units classed as generals are left out of the
                                                // saved troops, so only regular units are stored.
                                                if (j.yksikkö.luokitus != Yksikkö.Luokitus.Kenraali)
                                                {
                                                    uusi.joukot[j.yksikkö.tunniste] = j.määrä;
                                                }
                                            }

                                            foreach (KeyValuePair<string, MinMax> kv in tulos.hyökkäysmenetykset)
                                            {
                                                // Only loss ranges that are not empty are stored.
                                                if (!kv.Value.OnTyhjä())
                                                {
                                                    uusi.menetykset[kv.Key] = kv.Value;
                                                }
                                            }
                                            aktiivinenOhje.parhaatHyökkäykset[laskentaleiri.tunniste].Add(uusi);
                                        }
                                        // The camp's full stored list is sorted, and every branch
                                        // breaks on the first element, so only the best attack is
                                        // ever considered. Replace mode always makes it the main
                                        // attack and marks the camp Hyökkää. Set mode does so only
                                        // when the camp has no main attack. An empty list changes
                                        // nothing.
                                        foreach (var tulos in aktiivinenOhje.parhaatHyökkäykset[laskentaleiri.tunniste].OrderBy(h => h.Järjestysarvo).ThenBy(h => h.Pistekerroin))
                                        {
                                            if (rbSimKorvaaPäähyökkäys.Checked)
                                            {
                                                aktiivinenOhje.leirimerkinnät[laskentaleiri.tunniste].päähyökkäys = tulos;
                                                aktiivinenOhje.leirimerkinnät[laskentaleiri.tunniste].tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
                                                break;
                                            }
                                            else if (rbSimAsetaPäähyökkäys.Checked && aktiivinenOhje.leirimerkinnät[laskentaleiri.tunniste].päähyökkäys == null)
                                            {
                                                aktiivinenOhje.leirimerkinnät[laskentaleiri.tunniste].päähyökkäys = tulos;
                                                aktiivinenOhje.leirimerkinnät[laskentaleiri.tunniste].tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
                                                break;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                // The helper-general search runs when its option is checked or
                                // mmaSim is set, but only if the helper dropdown has at least one
                                // entry.
                                if ((chkKarttaSimMMA.Checked || mmaSim) && (ddlKarttaSimMMA.Items.Count > 0))
                                {
                                    ohitettavatKenraalit = "";
                                    if (chkSimOhitaSimuloidutKenraalit.Checked && aktiivinenOhje.parhaatHyökkäyksetMMA.ContainsKey(laskentaleiri.tunniste) && aktiivinenOhje.parhaatHyökkäyksetMMA[laskentaleiri.tunniste] != null)
                                    {
                                        foreach (Hyökkäys leirikenraali in aktiivinenOhje.parhaatHyökkäyksetMMA[laskentaleiri.tunniste])
                                        {
                                            if (!ohitettavatKenraalit.Contains(leirikenraali.kenraali + ";")) { ohitettavatKenraalit += leirikenraali.kenraali + ";"; }
                                        }
                                    }
                                    // Builds an extra wave list holding one wave for the chosen
                                    // helper general with unit type "Recruit" and count 1, and
                                    // passes it to the search as muuhyökkäysaaltolista.
                                    TableLayoutPanel muuhyökkäysaaltolista = new TableLayoutPanel();
                                    ucHyökkäysaalto uh = new ucHyökkäysaalto(ddlKarttaSimMMA.Valittu, Hyökkäysaalto.Tyyppi.Joukko, true);
                                    uh.AsetaYksikkötyyppi("Recruit");
                                    uh.AsetaMäärä(1);
                                    muuhyökkäysaaltolista.Controls.Add(uh);

                                    // The helper general's icon is looked up under "unit_" plus
                                    // its unit id and placed beside the general bar,
                                    // bottom-aligned. For example, a bar at Left 200 and Width 40
                                    // gives Left 200 - 40 + 3 = 163.
                                    imgSimApukenraali.Image = Varasto.Kuvakkeet["unit_" + Varasto.Pelaajakenraalit[ddlKarttaSimMMA.Valittu].yksikkötunniste];
                                    imgSimApukenraali.Parent = pnlSimKenraalipalkki.Parent;
                                    imgSimApukenraali.Left = pnlSimKenraalipalkki.Left - pnlSimKenraalipalkki.Width + 3;
                                    imgSimApukenraali.Top = pnlSimKenraalipalkki.Bottom - imgSimApukenraali.Height;
                                    imgSimApukenraali.Visible = true;

                                    karttaSimfrm = new frmEtsiParasHyökkääjä(true);
                                    karttaSimfrm.muuhyökkäysaaltolista = muuhyökkäysaaltolista;
                                    karttaSimfrm.ohitettavatKenraalit = ohitettavatKenraalit;
                                    karttaSimfrm.yksittäinenkenraali = pelaajakenraali;
                                    karttaSimfrm.disabloiUIkontrollit = true;
                                    karttaSimfrm.LuoTilanAjastin();
                                    karttaSimfrm.vainSimulaatio = true;
                                    karttaSimfrm.karttasimuloinKenraalikuva = imgSimKenraali;
                                    karttaSimfrm.karttasimuloinKenraaliVärimerkki = pnlKarttaSimVärimerkki;
                                    karttaSimfrm.simpalkki = pbSimKenraalipalkki;
                                    karttaSimfrm.karttasimulointitapa = "S";
                                    karttaSimfrm.simulointeja = numSimulointeja.Value.ToInt();
                                    karttaSimfrm.steppejä = numSteps.Value.ToInt();
                                    // Same configuration and await as the normal search, with the
                                    // added wave list, so it can be cancelled the same way.
                                    await karttaSimfrm.EtsiParasHyökkääjä(false);

                                    if (chkEiPistekerrointa.Checked)
                                    {
                                        foreach (Simulaatio.Simulaatiotulos tulos in karttaSimfrm.karttaSimtulokset)
                                        {
                                            tulos.eiPistekerrointa = true;
                                        }
                                    }

                                    var taulukko = karttaSimfrm.karttaSimtulokset.OrderBy(h => h.Järjestysarvo).ThenBy(h => h.Pistekerroin);
                                    karttaSimfrm = null;
                                    // The helper icon is hidden as soon as the search returns,
                                    // whether it finished or was cancelled.
                                    imgSimApukenraali.Visible = false;
                                    if (karttaSimKeskeytä)
                                    {
                                        // As in the normal search, cancelling leaves a null entry,
                                        // here in the helper-general results.
                                        aktiivinenOhje.parhaatHyökkäyksetMMA[laskentaleiri.tunniste] = null;
                                    }
                                    else
                                    {
                                        List<string> muutetutNimet = new List<string>();
                                        if (!aktiivinenOhje.parhaatHyökkäyksetMMA.ContainsKey(laskentaleiri.tunniste) || aktiivinenOhje.parhaatHyökkäyksetMMA[laskentaleiri.tunniste] == null)
                                        { aktiivinenOhje.parhaatHyökkäyksetMMA[laskentaleiri.tunniste] = new List<Hyökkäys>(); }

                                        // Replaces stored attacks per general in the same way as
                                        // the normal search. These attacks also record the helper
                                        // general and the type "MMA1R", and they never become the
                                        // camp's main attack.
                                        foreach (var tulos in taulukko)
                                        {
                                            if (!muutetutNimet.Contains(tulos.simulaatio.pelaajakenraali.tunniste))
                                            {
                                                muutetutNimet.Add(tulos.simulaatio.pelaajakenraali.tunniste);
                                                aktiivinenOhje.parhaatHyökkäyksetMMA[laskentaleiri.tunniste].RemoveAll(h => { return h.kenraali == tulos.simulaatio.pelaajakenraali.tunniste; });
                                            }
                                            Hyökkäys uusi = new Hyökkäys();
                                            uusi.eiPistekerrointa = chkEiPistekerrointa.Checked;
                                            uusi.kenraali = tulos.simulaatio.pelaajakenraali.tunniste;
                                            uusi.apukenraali = ddlKarttaSimMMA.Valittu;
                                            uusi.apukenraalityyppi = "MMA1R";
                                            uusi.PäivitäAikaleima();
                                            foreach (Joukko j in tulos.simulaatio.mallihyökkääjä.joukot)
                                            {
                                                if (j.yksikkö.luokitus != Yksikkö.Luokitus.Kenraali)
                                                {
                                                    uusi.joukot[j.yksikkö.tunniste] = j.määrä;
                                                }
                                            }
                                            foreach (KeyValuePair<string, MinMax> kv in tulos.hyökkäysmenetykset)
                                            {
                                                if (!kv.Value.OnTyhjä())
                                                {
                                                    uusi.menetykset[kv.Key] = kv.Value;
                                                }
                                            }
                                            aktiivinenOhje.parhaatHyökkäyksetMMA[laskentaleiri.tunniste].Add(uusi);
                                        }
                                    }
                                }
                                // The camp's icon is refreshed and the progress bar stepped once
                                // for each camp actually simulated.
                                PäivitäSimKarttaleiri(i);
                                pbSimkartta.PerformStep();
                                OhjelmanEtenemispalkki.AsetaVaihe(pbSimkartta.Value, pbSimkartta.Maximum);
                                Application.DoEvents();
                            }
                        }
                    }
                }
            }
            // After a cancel, every icon is refreshed because the loop stopped partway and some
            // icons may still show the run in progress.
            if (karttaSimKeskeytä)
            {
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäSimKarttaleiri(i);
                }
            }
            // The guide is saved whether the run finished or was cancelled, so results already
            // written for earlier camps are kept.
            TallennaOhje();

            // Taskbar progress is reset and the timer stopped, and the controls locked at the
            // start are enabled again while the sim-only markers are hidden.
            OhjelmanEtenemispalkki.AsetaTila(OhjelmanEtenemispalkki.TaskbarStates.Normal);
            OhjelmanEtenemispalkki.AsetaVaihe(0, 0);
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
            // The top-generals list and the map summary are rebuilt, and every camp is recoloured
            // so the map shows the new results before the taskbar is flashed.
            imgPäivitäTopGenut_Click(null, null);
            PäivitäKarttainfo();
            for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
            {
                VäritäLeiri(i);
            }
            VilkutaTaskbaria();
        }
		#endregion
	}
}
