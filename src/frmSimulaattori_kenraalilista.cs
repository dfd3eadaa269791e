/*
 * Runs and supports the simulator's general lists. One path takes a single custom attack from the
 * form's unit rows, checks it, and runs it through a search form that is never shown, then writes
 * the result to the log. Another rebuilds the attack rows, the standard attack rows and the
 * add-general and wave menus from the stored player general collection for the active general
 * group, then sorts and colours the rows by selection mode. Other methods show the selected
 * attack's unit rows and options and check attacker selections before a run. Shared form state
 * ties these together: aktiivinenKenraaliryhmä, valittuHyökkäys, the cached ucHyökkäysjoukot rows
 * and the one-time yhdistelmävaroitusAnnettu flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static WELVIZO.Simulaatio;
namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {
        /// <summary>
        /// Checks run in order: a general is chosen, there is at least one attacker, the troop
        /// count fits the general's capacity, and there is at least one defender. Each failure
        /// shows a translated warning and returns before the wait cursor appears. Because the
        /// method is async void, callers cannot await it, and control returns to them at the first
        /// await.
        /// </summary>
        public async void SimuloiYksittäinenAsync()
        {
            if (ddlKenraalit.Valittu == "")
            {
                MessageBox.Show(Käännökset.Käännös("errorSelectGeneral"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The empty-selection check above ensures this lookup gets a non-empty key.
            Pelaajakenraali kenraali = Varasto.Pelaajakenraalit[ddlKenraalit.Valittu];
            if (HaeHyökkääjienMäärä() == 0)
            {
                MessageBox.Show(Käännökset.Käännös("errorSelectTroops"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The capacity limit can be switched off with the no-limit box. For example, with
            // capacity 200 and 250 selected attackers, the run stops here unless
            // chkCustomEiJoukkorajaa is checked.
            if (HaeHyökkääjienMäärä() > kenraali.kapasiteetti)
            {
                if (!chkCustomEiJoukkorajaa.Checked)
                {
                    MessageBox.Show(Käännökset.Käännös("errorTooManyTroops"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (HaePuolustajienMäärä() == 0)
            {
                MessageBox.Show(Käännökset.Käännös("errorSelectEnemyTroops"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The using block disposes the wait cursor when the block exits, whether the awaited
            // run finishes or throws.
            using (new WaitCursor(this))
            {
                // The log is cleared first, so the log shown at the end holds only this run's
                // entries.
                Lokitus.Tyhjennä();

                // These rules turn off the loss check, always log the first battle, and log each
                // battle unless the user ticks the box to skip them.
                Simulaatiosäännöt säännöt = new Simulaatiosäännöt();
                säännöt.eiMenetystarkistusta = true;
                säännöt.lokitaEnsimmäinenTaistelu = true;
                säännöt.lokitaYksittäisetTaistelut = !chkÄläLokitaYksittäisiäTaisteluja.Checked;
                // The search form is only configured and run, never shown. Its fields switch it
                // from searching to simulating the one supplied attack with this form's waves,
                // defenders and rules.
                frmEtsiParasHyökkääjä frm = new frmEtsiParasHyökkääjä(false);
                frm.vainSimulaatio = true;
                frm.yksittäinenkenraali = ddlKenraalit.Valittu;
                frm.disabloiUIkontrollit = true;
                frm.vainSimulaatio = true;
                frm.karttasimulointitapa = "S";
                frm.simulointeja = numSimulointeja.Value.ToInt();
                frm.steppejä = numSteps.Value.ToInt();
                frm.muuhyökkäys = true;
                frm.muusäännöstö = säännöt;
                frm.salliVajaatYhdistelmät = true;
                frm.muuhyökkäysaaltolista = lstCustomSimAallot;
                frm.muupuolustajalista = lstPuolustajat;
                
                frm.muuhyökkäyskenraali = ddlKenraalit.Valittu;
                // Only rows with a positive count are copied, keyed by unit identifier, so rows at
                // zero do not appear in the attack.
                frm.muuhyökkäysJoukot = new Dictionary<string, int>();

                foreach (ucYksikkö joukko in lstHyökkääjät.Controls)
                {
                    if (joukko.Määrä > 0)
                    {
                        frm.muuhyökkäysJoukot[joukko.yksikkö.tunniste] = joukko.Määrä;
                    }
                }

                // The result is read from the search form's field only after the awaited run
                // completes.
                await frm.EtsiParasHyökkääjä(false);
                Simulaatiotulos tulos = frm.muuhyökkäystulos;
                frm = null;
                // With no custom waves, the result goes at the top of the log. With waves, a
                // separator is added and the result is appended after the entries logged during
                // the run.
                if (lstCustomSimAallot.Controls.Count == 0)
                {
                    Lokitus.LisääAlkuun(tulos.ToStringHTML());
                } 
                else
                {
                    Lokitus.LisääVäliviiva();
                    Lokitus.Lisää(tulos.ToStringHTML());
                }
                    
                Lokitus.NäytäLoki();
            }
        }
        /// <summary>
        /// Selects the whole value when the box gets focus, so typing replaces it instead of
        /// appending to it.
        /// </summary>
        private void numSimulointeja_Enter(object sender, EventArgs e)
        {
            numSimulointeja.Select(0, numSimulointeja.Text.Length);
        }

        private void btnKenraalit_Click(object sender, EventArgs e)
        {

        }

        private void miTuontilomake_Click(object sender, EventArgs e)
        {
            frmTuonti frm = new frmTuonti();
            frm.ShowDialog();
        }

        private void chkDebuffBuff_CheckedChanged(object sender, EventArgs e)
        {
            // The skip flag lets other code change this checkbox without starting the refresh
            // below.
            if (ohitachkDebuffBuffEvent) return;
            PäivitäPelaajakenraalienTiedot();
            PäivitäJoukkotiedot(true, false, false);
            // Clearing ActiveControl takes the focus off the checkbox after the refresh.
            this.ActiveControl = null;
        }
        /// <summary>
        /// Rebuilds both lists and all three add-general menus from scratch. Nothing happens when
        /// no general group is active.
        /// </summary>
        public void PäivitäKenraalilista() // Päivitetään hyökkääjälista, sekä aaltokenraalilista
        {
            if (aktiivinenKenraaliryhmä == null) return;

            // KENRAALILISTAT ALKU /////////////////////////////////////////////
            lstHyökkäykset.SuspendLayout();
            pnlKenraalijoukot.Visible = false;
            // The loop runs backwards because disposing a control removes it from its parent's
            // collection and shifts the later indices. Only ucHyökkäys children are disposed;
            // other children of the panel stay.
            for (int i = lstHyökkäykset.Controls.Count -1; i >= 0; i--)
            {
                if (lstHyökkäykset.Controls[i] is ucHyökkäys)
                {
                    lstHyökkäykset.Controls[i].Dispose();
                }
            }
            for (int i = lstVakiohyökkäykset.Controls.Count - 1; i >= 0; i--)
            {
                if (lstVakiohyökkäykset.Controls[i] is ucHyökkäys)
                {
                    lstVakiohyökkäykset.Controls[i].Dispose();
                }
            }
            // The menus are emptied before the rebuild so their entries are not duplicated.
            menuHyökkäysaallot.Items.Clear(); // Lomaketason valikko aalloille
            miLisääKenraali.DropDownItems.Clear(); // Hyökkään Generaalivalikko
            miLisääVakiokenraali.DropDownItems.Clear(); // Vakiohyökkäyksen Generaalivalikko

            bool vakiokenraalit = false;
            // Each stored general goes through three independent checks. An attacker becomes a row
            // if it is in the active group, otherwise an add-attacker menu item. A softener
            // becomes a wave menu entry. A general with a standard attack becomes a standard row,
            // otherwise an add-standard menu item.
            foreach (KeyValuePair<string, Pelaajakenraali> kv in Varasto.Pelaajakenraalikokoelma)
            {
                //////////KENTTIEN HYÖKKÄYKSET JA HYÖKKÄÄJÄ ALKU/////////////////////////////////////
                if (kv.Value.onHyökkääjä)
                {
                    if (aktiivinenKenraaliryhmä.OnKenraali(kv.Value.tunniste))
                    {
                        ucHyökkäys uchyokkays = new ucHyökkäys(kv.Value);
                        lstHyökkäykset.Controls.Add(uchyokkays);

                        // The first row added is clicked in code, with null sender and args, so
                        // one attack is selected after the rebuild.
                        if (lstHyökkäykset.Controls.Count == 1)
                        {
                            uchyokkays.ucHyökkäys_Click(null, null);
                        }
                    }
                    else
                    {
                        ToolStripMenuItem tsmi = new ToolStripMenuItem(kv.Value.nimi);
                        // The icon is looked up by the unit identifier with the "unit_" prefix
                        // together with the general identifier. The Tag keeps the general
                        // identifier for the click handler.
                        tsmi.Image = Varasto.MenuKuvakkeet["unit_" + kv.Value.yksikkötunniste, kv.Value.tunniste];
                        tsmi.Tag = kv.Value.tunniste;
                        tsmi.Click += miHyökkäyskenraali_Clicked;
                        miLisääKenraali.DropDownItems.Add(tsmi);
                    }
                }
                ///////////////////////////////////////////////////////////////////////////////////


                //////AALTOMENU ALKU///////////////
                if (kv.Value.onPehmittäjä)
                {
                    ToolStripMenuItem tsmi = new ToolStripMenuItem(kv.Value.nimi);
                    tsmi.Image = Varasto.MenuKuvakkeet["unit_" + kv.Value.yksikkötunniste, kv.Value.tunniste];
                    tsmi.Tag = kv.Value.tunniste;
                    tsmi.Click += lnkHyökkäysaalto_Clicked;
                    menuHyökkäysaallot.Items.Add(tsmi);

                    // Find returns null when the active group has no wave for this general, so
                    // only generals without a wave are offered for adding.
                    if (aktiivinenKenraaliryhmä.hyökkäysaallot.Find(h => h.kenraali == kv.Value.tunniste) == null)
                    {
                        ToolStripMenuItem aaltotsm = new ToolStripMenuItem(kv.Value.nimi + "cx");
                        aaltotsm.Image = Varasto.MenuKuvakkeet["unit_" + kv.Value.yksikkötunniste, kv.Value.tunniste];
                        aaltotsm.Tag = kv.Value.tunniste;
                        aaltotsm.Click += miAaltokenraali_Clicked;
                        miLisääAaltokenraali.DropDownItems.Add(aaltotsm);
                    }
                }
                ///////////////////////////////////


                // VAKIOHYÖKKÄYKSET
                if (aktiivinenKenraaliryhmä.vakiohyökkäykset.Count(vk => vk.kenraali ==  kv.Value.tunniste) > 0)
                {
                    vakiokenraalit = true;
                    // The count above guarantees a match, so Find returns the first standard
                    // attack for this general.
                    ucHyökkäys uchyokkays = new ucHyökkäys(kv.Value, aktiivinenKenraaliryhmä.vakiohyökkäykset.Find(vk => vk.kenraali == kv.Value.tunniste));
                    lstVakiohyökkäykset.Controls.Add(uchyokkays);
                }
                else
                {
                    ToolStripMenuItem tsmi = new ToolStripMenuItem(kv.Value.nimi);
                    tsmi.Image = Varasto.MenuKuvakkeet["unit_" + kv.Value.yksikkötunniste, kv.Value.tunniste];
                    tsmi.Tag = kv.Value.tunniste;
                    tsmi.Click += miVakiokenraali_Clicked;
                    miLisääVakiokenraali.DropDownItems.Add(tsmi);
                }
            }

            // KAIKKI AALTOKENRAALIT SAATU JA MENUKSI
            if (miLisääAaltokenraali.DropDownItems.Count == 0)
            {
                miLisääAaltokenraali.DropDownItems.Add(Käännökset.Käännös("message.NoGeneralsToAdd")).Enabled = false;
            }
            if (miLisääKenraali.DropDownItems.Count == 0)
            {
                miLisääKenraali.DropDownItems.Add(Käännökset.Käännös("message.NoGeneralsToAdd")).Enabled = false;
            }
            if (miLisääVakiokenraali.DropDownItems.Count == 0)
            {
                miLisääVakiokenraali.DropDownItems.Add(Käännökset.Käännös("message.NoGeneralsToAdd")).Enabled = false;
            }
            lstVakiohyökkäykset.Visible = vakiokenraalit;
            // The buff entries are tagged with "Buff." names, while general entries carry a
            // general identifier, and both use the same click handler. The first separator is
            // tagged like the buffs; the later one has no tag.
            menuHyökkäysaallot.Items.Add("-").Tag = "Buff.Viiva"; // eri kategorioden erottelijat

            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.Assassin"], Varasto.MenuKuvakkeet["unit_Assassin", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.Assassin";
            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.Ballista"], Varasto.MenuKuvakkeet["unit_Ballista", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.Ballista";
            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.WeakPotion"], Varasto.MenuKuvakkeet["unit_WeakPotion", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.WeakPotion";
            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.SmallCatapult"], Varasto.MenuKuvakkeet["unit_SmallCatapult", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.SmallCatapult";
            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.BigCatapult"], Varasto.MenuKuvakkeet["unit_BigCatapult", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.BigCatapult";
            // The text in parentheses is fixed and appended after the translated name.
            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.BlacktreeArrows"] + " (10-20)", Varasto.MenuKuvakkeet["unit_BlacktreeArrows", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.BlacktreeArrows";
            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.ChocoArrows"] + " (20-50)", Varasto.MenuKuvakkeet["unit_ChocoArrows", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.ChocoArrows";
            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.CupidsArrows"] + " (35-85)", Varasto.MenuKuvakkeet["unit_CupidsArrows", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.CupidsArrows";
            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.Arrows"] + " (40-100)", Varasto.MenuKuvakkeet["unit_Arrows", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.Arrows";
            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.RangedSupport"] + " (40-100)", Varasto.MenuKuvakkeet["unit_RangedSupport", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.RangedSupport";
            menuHyökkäysaallot.Items.Add(Varasto.Käännökset["UI.FlameArrows"] + " (100-200)", Varasto.MenuKuvakkeet["unit_FlameArrows", ""], lnkHyökkäysaalto_Clicked).Tag = "Buff.FlameArrows";
            menuHyökkäysaallot.Items.Add("-");
            // These two items are told apart in miHyökkäysaaltovalinta only by their translated
            // text.
            menuHyökkäysaallot.Items.Add(Käännökset.Käännös("global.ButtonSelectAll"), null, miHyökkäysaaltovalinta);
            menuHyökkäysaallot.Items.Add(Käännökset.Käännös("global.ButtonUnselectAll"), null, miHyökkäysaaltovalinta);

            // Sorting and styling happen before ResumeLayout, so the list is laid out once with
            // its final order.
            PäivitäKenraalilistanUlkoasu(true);
            lstHyökkäykset.ResumeLayout();
            // The no-attackers panel shows when the active group has no attack combinations.
            pnlEiHyökkääjiä.Visible = aktiivinenKenraaliryhmä.hyökkäysyhdistelmät.Count == 0;
            // The add-wave menu built above is cleared and built again here.
            PäivitäAaltokenraalit();
        }
        // Päivitetään hyökkäysaalto kenraalilista
        public void PäivitäAaltokenraalit()
        {
            // Clears the menu, then adds one entry for each softener general that has no wave in
            // the active group. The placeholder is added when there are none.
            miLisääAaltokenraali.DropDownItems.Clear();
            foreach (KeyValuePair<string, Pelaajakenraali> kv in Varasto.Pelaajakenraalikokoelma)
            {
                if (kv.Value.onPehmittäjä)
                {
                    if (aktiivinenKenraaliryhmä.hyökkäysaallot.Find(h => h.kenraali == kv.Value.tunniste) == null)
                    {
                        ToolStripMenuItem aaltotsm = new ToolStripMenuItem(kv.Value.nimi);
                        aaltotsm.Image = Varasto.MenuKuvakkeet["unit_" + kv.Value.yksikkötunniste, kv.Value.tunniste];
                        aaltotsm.Tag = kv.Value.tunniste;
                        aaltotsm.Click += miAaltokenraali_Clicked;
                        miLisääAaltokenraali.DropDownItems.Add(aaltotsm);
                    }
                }
            }

            if (miLisääAaltokenraali.DropDownItems.Count == 0)
            {
                miLisääAaltokenraali.DropDownItems.Add(Käännökset.Käännös("message.NoGeneralsToAdd")).Enabled = false;
            }

            // The wave panel shows only when wave rows exist and the camp search tab is selected.
            pnlAallot.Visible = lstKenraalinHyökkäysaallot.Controls.Count > 0 && tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri;
        }

        /// <summary>
        /// The target list is lstCustomSimAallot when the menu's Tag is the custom simulation link,
        /// and lstHyökkäysaallot otherwise. The foreach casts every child to ucHyökkäysaalto.
        /// </summary>
        private void miHyökkäysaaltovalinta(object sender, EventArgs e)
        {
            TableLayoutPanel lista = lstHyökkäysaallot;
            if (menuHyökkäysaallot.Tag == lnkCustomSimAalto)
            {
                lista = lstCustomSimAallot;
            }
            // The clicked item is identified by comparing its text with the current translations.
            // Any other item changes nothing.
            if ((sender as ToolStripMenuItem).Text == Käännökset.Käännös("global.ButtonSelectAll"))
            {
                foreach (ucHyökkäysaalto aalto in lista.Controls)
                {
                    aalto.chkValittu.Checked = true;
                }
            }
            else if ((sender as ToolStripMenuItem).Text == Käännökset.Käännös("global.ButtonUnselectAll"))
            {
                foreach (ucHyökkäysaalto aalto in lista.Controls)
                {
                    aalto.chkValittu.Checked = false;
                }
            }
        }

        ///////////////////////////////////////////
        public void PäivitäKenraalilistanUlkoasu(bool jarjesta)
        {
            if (jarjesta)
            {
                int järjestys = 0;
                IOrderedEnumerable<ucHyökkäys> lista = lstHyökkäykset.Controls.OfType<ucHyökkäys>().OrderBy(k => k.pelaajakenraali.nimi);
                foreach (ucHyökkäys hyokkays in lista)
                {
                    lstHyökkäykset.Controls.SetChildIndex(hyokkays, järjestys);
                    järjestys++;
                }
            }

            List<Hyökkäys> leirinParhaat = null;
            // The best attacks are looked up only in "best" mode with a camp selected that has
            // stored results. Otherwise leirinParhaat stays null and no ghost checkbox is checked.
            if (rbSimuloitavatParhaat.Checked && leiriValittu && aktiivinenOhje.parhaatHyökkäykset.ContainsKey(aktiivinenLeiri.tunniste))
            {
                // The parhaatHyökkäykset dictionary is read only after ContainsKey confirms the
                // camp's key.
                leirinParhaat = aktiivinenOhje.parhaatHyökkäykset[aktiivinenLeiri.tunniste];
            }
            int i = 0;
            foreach (System.Windows.Forms.Control kontrol in lstHyökkäykset.Controls)
            {
                if (kontrol is ucHyökkäys)
                {
                    ucHyökkäys uc = kontrol as ucHyökkäys;
                    if (rbSimuloitavatValitut.Checked)
                    {
                        uc.chkValittu.Visible = true;
                        // The ghost checkbox Tag records the mode for each row: 0 for selected, 1
                        // for main attacker, 2 for best.
                        uc.chkHaamuvalinta.Tag = 0;
                        uc.chkHaamuvalinta.Visible = false;
                    }                    
                    else if (rbSimuloitavatPäähyökkääjä.Checked)
                    {
                        uc.chkValittu.Visible = false;
                        uc.chkHaamuvalinta.Tag = 1;
                        uc.chkHaamuvalinta.Visible = true;

                        // In main attacker mode, the ghost box is ticked only when a camp is
                        // selected and this row's general is the main attacker's general.
                        uc.chkHaamuvalinta.Checked =  leiriValittu && ucPäähyökkääjä.pelaajakenraali == uc.pelaajakenraali;
                    }                    
                    else if (rbSimuloitavatParhaat.Checked)
                    {
                        uc.chkValittu.Visible = false;
                        uc.chkHaamuvalinta.Tag = 2;
                        uc.chkHaamuvalinta.Visible = true;
                        // In best mode, the ghost box is ticked when any stored best attack for
                        // the camp uses this row's general.
                        uc.chkHaamuvalinta.Checked = leirinParhaat != null && leirinParhaat.Count(h => h.kenraali == uc.pelaajakenraali.tunniste) > 0;
                    }
                    // The counter is raised before use, so ListaIndex starts at 1. Odd rows are
                    // White and even rows are WhiteSmoke, and alkuptausta keeps that colour so it
                    // can be restored later.
                    i++;
                    uc.ListaIndex = i;
                    if (i % 2 == 0)
                    {
                        uc.BackColor = Color.WhiteSmoke;
                        uc.alkuptausta = uc.BackColor;
                    }
                    else
                    {
                        uc.BackColor = Color.White;
                        uc.alkuptausta = uc.BackColor;
                    }
                }
            }

            // The standard list restarts the count at zero so its stripes are independent. Its
            // rows get no alkuptausta here.
            i = 0;
            foreach (System.Windows.Forms.Control kontrol in lstVakiohyökkäykset.Controls)
            {
                if (kontrol is ucHyökkäys)
                {
                    ucHyökkäys uc = kontrol as ucHyökkäys;
                    i++;
                    if (i % 2 == 0)
                    {
                        uc.BackColor = Color.WhiteSmoke;
                    }
                    else
                    {
                        uc.BackColor = Color.White;
                    }
                }
            }


            // The checkbox handler is called with nulls so its logic runs again after the
            // visibility changes above.
            chkHyökkäysrasti_CheckedChanged(null, null);
        }
        ///////////////////////////////////////////


        ///////////////////////////////////////////
        public void PäivitäKenraalinAsetusnäkymä()
        {
            // The local helper builds one unit row bound to the current attack and caches it in
            // ucHyökkäysjoukot by unit identifier. The stripe colour is chosen from the row count
            // before the add.
            void LisääYksikkö(string tunniste, bool elite)
            {
                ucHyökkäysjoukko joukko = new ucHyökkäysjoukko(tunniste, valittuHyökkäys);
                ucHyökkäysjoukot[tunniste] = joukko;
                joukko.elite = elite;
                joukko.BackColor = lstKenraalinJoukot.Controls.Count % 2 == 0 ? Color.White : this.BackColor;
                lstKenraalinJoukot.Controls.Add(joukko);
            }

            // Kerran
            if (ucHyökkäysjoukot.Count == 0)
            {
                for (int i = 0; i < Varasto.Elitejoukot.Length; i++)
                {
                    LisääYksikkö(Varasto.Elitejoukot[i], true);
                }
                for (int i = 0; i < Varasto.Perusjoukot.Length; i++)
                {
                    LisääYksikkö(Varasto.Perusjoukot[i], false);
                }
            }

            // Both option panels are hidden first, so they stay hidden when no attack is selected.
            pnlKokeilut.Visible = false;
            pnlKokeilutElite.Visible = false;

            if (valittuHyökkäys == null)
            {
                return;
            }
            lstKenraalinJoukot.SuspendLayout();
            foreach (ucHyökkäysjoukko hj in ucHyökkäysjoukot.Values)
            {
                // Every cached row is rebound to the selected attack. A row is shown only when its
                // elite flag matches the combination's.
                hj.AsetaHyökkäys(valittuHyökkäys);
                hj.Visible = hj.elite == valittuHyökkäys.hyökkäysyhdistelmä.elite;
            }

            lstKenraalinJoukot.ResumeLayout();
            pnlKokeilut.Visible = !valittuHyökkäys.hyökkäysyhdistelmä.elite;
            pnlKokeilutElite.Visible = valittuHyökkäys.hyökkäysyhdistelmä.elite;
            chkKokeileXBCAN.Checked = valittuHyökkäys.hyökkäysyhdistelmä.kokeile_XB_CAN;
            chkCavalryEsto.Checked = valittuHyökkäys.hyökkäysyhdistelmä.cavalryFlankEsto;
            chkElitesuoja.Checked = valittuHyökkäys.hyökkäysyhdistelmä.elitesuoja;
            chkKokeileSMS.Checked = valittuHyökkäys.hyökkäysyhdistelmä.kokeile_S_MS;
            chkKokeileAMBSG.Checked = valittuHyökkäys.hyökkäysyhdistelmä.kokeile_AM_BSG;
            chkKnightFirstStrikeen.Checked = valittuHyökkäys.hyökkäysyhdistelmä.knightFirstStrikeen;
            chkMarksmanEsto.Checked = valittuHyökkäys.hyökkäysyhdistelmä.marksmenFlankEsto;
            chkBesiegerEsto.Checked = valittuHyökkäys.hyökkäysyhdistelmä.besiegerEsto;


            // The colours and tooltips are reset to the base Tag text on every call, so a warning
            // from a previously selected general does not remain.
            chkKnightFirstStrikeen.BackColor = Color.Transparent;
            chkBesiegerEsto.BackColor = Color.Transparent;

            vihjeteksti.SetToolTip(chkKnightFirstStrikeen, chkKnightFirstStrikeen.Tag.ToString());
            vihjeteksti.SetToolTip(chkBesiegerEsto, chkBesiegerEsto.Tag.ToString());

            // For these two generals, both checkboxes turn pink and their tooltips add an
            // uppercased warning naming the general and the Trait_Boris trait. The return skips
            // the check below.
            if (valittuHyökkäys.pelaajakenraali.yksikkötunniste == "BorisGeneral" || valittuHyökkäys.pelaajakenraali.yksikkötunniste == "SylvanaGeneral")
            {
                Yksikkö kenraali = Varasto.Yksiköt[valittuHyökkäys.pelaajakenraali.yksikkötunniste];
                chkKnightFirstStrikeen.BackColor = Color.LightPink;
                chkBesiegerEsto.BackColor = Color.LightPink;
                // The {GEN} and {TRAIT} placeholders in the translated text are replaced before
                // the whole string is uppercased.
                string kenraalivaroitus = Käännökset.Käännös("sim.NotRecommendedForGen").Replace("{GEN}", kenraali.nimi).Replace("{TRAIT}", Varasto.Taidot["Trait_Boris"].nimi).ToUpper();

                vihjeteksti.SetToolTip(chkKnightFirstStrikeen, chkKnightFirstStrikeen.Tag.ToString() + "\n" + kenraalivaroitus + "\n\n" + chkKnightFirstStrikeen.Text);
                vihjeteksti.SetToolTip(chkBesiegerEsto, chkBesiegerEsto.Tag.ToString() + "\n" + kenraalivaroitus + "\n\n" + chkBesiegerEsto.Text);

                return;
            }
            // For this general, only the knight checkbox gets the pink highlight and a warning
            // naming its own trait.
            if (valittuHyökkäys.pelaajakenraali.yksikkötunniste == "Xmas2019General")
            {
                Yksikkö kenraali = Varasto.Yksiköt[valittuHyökkäys.pelaajakenraali.yksikkötunniste];
                chkKnightFirstStrikeen.BackColor = Color.LightPink;                
                string kenraalivaroitus = Käännökset.Käännös("sim.NotRecommendedForGen").Replace("{GEN}", kenraali.nimi).Replace("{TRAIT}", Varasto.Taidot["Trait_Xmas2019General"].nimi).ToUpper();

                vihjeteksti.SetToolTip(chkKnightFirstStrikeen, chkKnightFirstStrikeen.Tag.ToString() + "\n" + kenraalivaroitus + "\n\n" + chkKnightFirstStrikeen.Text);
            }
        }
        ///////////////////////////////////////////

        public void PäivitäKenraalinHyökkäysaallot()
        {
            // Disposes all wave rows, then builds one row per wave in the active group, sorted by
            // the general's display name. Nothing happens when no group is active.
            if (aktiivinenKenraaliryhmä == null) return;

            lstKenraalinHyökkäysaallot.SuspendLayout();
            for (int i = lstKenraalinHyökkäysaallot.Controls.Count - 1; i >= 0; i--)
            {
                lstKenraalinHyökkäysaallot.Controls[i].Dispose();
            }

            foreach (Hyökkäysyhdistelmäaalto aalto in aktiivinenKenraaliryhmä.hyökkäysaallot.OrderBy(h => Varasto.Pelaajakenraalit[h.kenraali].nimi))
            {
                ucHyökkäysyhdistelmäaalto uc = new ucHyökkäysyhdistelmäaalto(aalto);
                // The first row hides its divider line, because the divider only shows when rows
                // already exist. The knight box shows only on elite maps.
                uc.lblViiva.Visible = lstKenraalinHyökkäysaallot.Controls.Count > 0;
                uc.chkKnight.Visible = aktiivinenKartta.elite;
                // The stripe colour comes from the row count before the add, so the first row is
                // White.
                uc.BackColor = lstKenraalinHyökkäysaallot.Controls.Count % 2 == 0 ? Color.White : Color.WhiteSmoke;
                uc.alkuptausta = uc.BackColor;
                lstKenraalinHyökkäysaallot.Controls.Add(uc);
            }
            lstKenraalinHyökkäysaallot.ResumeLayout();
            // The wave panel visibility follows the same rule as in PäivitäAaltokenraalit.
            pnlAallot.Visible = lstKenraalinHyökkäysaallot.Controls.Count > 0 && tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri;
        }
        private void btnVaihdaKenraalinJoukot_Click(object sender, EventArgs e)
        {
            // Switches the selected combination between its elite and basic unit sets, then
            // refreshes the view. Nothing happens when no attack is selected.
            if (valittuHyökkäys != null)
            {
                valittuHyökkäys.hyökkäysyhdistelmä.elite = !valittuHyökkäys.hyökkäysyhdistelmä.elite;
                PäivitäKenraalinAsetusnäkymä();
            }
        }

        /// <summary>
        /// Checks attackers before a simulation. An empty argument checks every row selected for
        /// simulation; otherwise only the row whose general identifier matches is checked. Each
        /// checked attack row must have units and at least one unit class with a positive loss.
        /// Standard rows only add to the count. At least one row must match, or an error is shown
        /// and false is returned.
        /// </summary>
        public bool TarkistaHyökkääjät(string pelaajakenraali = "")
        {
            int l = 0;
            foreach (System.Windows.Forms.Control kontrol in lstHyökkäykset.Controls)
            {
                if (kontrol is ucHyökkäys)
                {
                    ucHyökkäys uc = kontrol as ucHyökkäys;
                    // The && is evaluated before the ||, so this reads (no argument and row
                    // selected) or identifier match.
                    if (pelaajakenraali == "" && uc.OnValittuSimulointiin() || pelaajakenraali == uc.pelaajakenraali.tunniste)
                    {
                        l++;
                        if (!uc.OnYksiköitä())
                        {
                            MessageBox.Show(Käännökset.Käännös("error.GeneralWithNoTroops").Replace("{GEN}", "'" + uc.pelaajakenraali.nimi + "'"), Käännökset.Käännös("error.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                        int määrä = 0;
                        foreach (System.Collections.Generic.KeyValuePair<string, int> kv in uc.hyökkäysyhdistelmä.yksiköt)
                        {
                            if (kv.Value > 0 && Apukomennot.OnYksikköluokka(kv.Key, uc.hyökkäysyhdistelmä.elite))
                            {
                                määrä++;
                            }
                        }
                        // For example, positive counts in five unit classes give 5 > 4, which asks
                        // the user once per form. Yes sets the flag so later checks skip the
                        // question; any other answer returns false.
                        if (määrä > 4 && !yhdistelmävaroitusAnnettu)
                        {
                            if (MessageBox.Show(Käännökset.Käännös("warning.GeneralUnitCombinations").Replace("{GEN}", "'" + uc.pelaajakenraali.nimi + "'"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                            {
                                return false;
                            }
                            yhdistelmävaroitusAnnettu = true;
                        }
                        int määrä2 = 0;
                        foreach (System.Collections.Generic.KeyValuePair<string, int> kv in uc.hyökkäysyhdistelmä.menetykset)
                        {
                            if (kv.Value > 0 && Apukomennot.OnYksikköluokka(kv.Key, uc.hyökkäysyhdistelmä.elite))
                            {
                                määrä2++;
                            }
                        }
                        // Zero loss classes with a positive value means the combination gives the
                        // simulation no losses to work with, so the check fails.
                        if (määrä2 == 0)
                        {
                            MessageBox.Show(Käännökset.Käännös("error.GeneralWithZeroLoss").Replace("{GEN}", "'" + uc.pelaajakenraali.nimi + "'"), Käännökset.Käännös("error.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }

            foreach (System.Windows.Forms.Control kontrol in lstVakiohyökkäykset.Controls)
            {
                if (kontrol is ucHyökkäys)
                {
                    ucHyökkäys uc = kontrol as ucHyökkäys;
                    // For standard rows, "#" is removed from the argument before it is compared
                    // with the general identifier.
                    if (pelaajakenraali == "" && uc.OnValittuSimulointiin() || pelaajakenraali.Replace("#", "") == uc.pelaajakenraali.tunniste)
                    {
                        l++;
                    }
                }
            }
            if (l == 0)
            {
                MessageBox.Show(Käännökset.Käännös("error.SelectOneGeneral"), Käännökset.Käännös("error.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // While the form is closing, the base call is skipped, so the VisibleChanged event is
            // not raised.
            if (suljetaan)
            {
                return;
            }
            base.OnVisibleChanged(e);
            // In läpipeluutila, the form hides itself again after any visibility change, so it
            // stays hidden.
            if (läpipeluutila)
            {
                Visible = false;
            }
        }
    }
}
