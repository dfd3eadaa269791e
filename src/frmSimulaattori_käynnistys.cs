using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace WELVIZO
{
    /// <summary>
    /// COM-visible because the HTML views call back into the form through window.external
    /// (frmSimulaattori_jskutsut.cs).
    /// </summary>
    [ComVisible(true)]
    public partial class frmSimulaattori : Form
    {
        #region Käynnistys ja sulkeminen

        public frmSimulaattori()
        {
            // The Varasto loaders fill this form's lists through instanssi, so it is set before
            // anything else.
            instanssi = this;
            InitializeComponent();

            // The program has no splash form of its own; a plain window with the loading text
            // stands in until frmSimulaattori_Shown closes it.
            splash = new Form();
            splash.Text = Käännökset.Käännös("global.Loading");
            splash.StartPosition = FormStartPosition.CenterScreen;
            splash.Size = new Size(300, 80);
            splash.Show();

            // Everything below reads the settings, so they are loaded first.
            Asetustiedosto.Lataa();
            Satunnaisluvut.LuoSatunnaisluvut();
            Varasto.HaeTiedot();
            if (Program.virhe)
            {
                // Program.Main reads this after the constructor and ends without a window.
                Program.keskeytakäynnistys = true;
                splash.Close();
                return;
            }

            // Translated once, after the data: radio buttons with "U:" read Varasto's texts.
            Käännökset.KäännäLomake(this);

            webKarttainfo.ObjectForScripting = this;
            webTopKenraalit.ObjectForScripting = this;
            webOhjevertailu.ObjectForScripting = this;

            // Lists that nothing else fills. Each is indexed by its enum value, so the items
            // follow the enum order.
            ddlLeirityyppi.Items.AddRange(new object[] {
                Käännökset.Käännös("attackinfo.TypeUndefined"),
                Käännökset.Käännös("attackinfo.TypeAttack"),
                Käännökset.Käännös("attackinfo.TypeBlock"),
                Käännökset.Käännös("attackinfo.TypeIgnore"),
                Käännökset.Käännös("attackinfo.TypeChainAttack"),
                Käännökset.Käännös("attackinfo.TypeOptional") });
            foreach (ComboBox ankkurit in new[] { ddlLeirikylttisuunta, ddlOhjemerkkiankkuri })
                ankkurit.Items.AddRange(new object[] { " ↑", " →", " ↓", " ←" });
            foreach (ComboBox muodot in new[] { ddlOhjemerkkimuoto, ddlMerkkikorvausmuoto })
                muodot.Items.AddRange(new object[] { " ●", " ■", " ▲", " ★" });

            // The key is the extra XP share: 1 is +100 %, the default of Ohje.xpEventKerroin.
            ohitaEventXPDDLEvent = true;
            ddlEventXP.DisplayMember = "Value";
            ddlEventXP.ValueMember = "Key";
            ddlEventXP.DataSource = new List<KeyValuePair<float, string>> {
                new KeyValuePair<float, string>(0.25f, "+25%"),
                new KeyValuePair<float, string>(0.5f, "+50%"),
                new KeyValuePair<float, string>(1f, "+100%"),
                new KeyValuePair<float, string>(2f, "+200%") };
            ohitaEventXPDDLEvent = false;

            // The trial options show their rule as a tooltip. PäivitäKenraalinAsetusnäkymä builds
            // the tooltips of the knight and besieger options again from their Tag.
            string Yks(string tunniste) => Varasto.Yksiköt[tunniste].nimi;
            string Kokeilu(string avain) => Käännökset.Käännös(avain)
                .Replace("{XBOW}", Yks("Crossbowman")).Replace("{CANNON}", Yks("Cannoneer")).Replace("{CAV}", Yks("Cavalry"))
                .Replace("{RECRUIT}", Yks("Recruit")).Replace("{ELITE}", Yks("EliteSoldier")).Replace("{S}", Yks("Swordsman"))
                .Replace("{MS}", Yks("MountedSwordsman")).Replace("{AM}", Yks("ArmoredMarksman")).Replace("{BSG}", Yks("Besieger"))
                .Replace("{KNIGHT}", Yks("Knight")).Replace("{M}", Yks("Marksman")).Replace("{MM}", Yks("MountedMarksman"))
                .Replace("{FIRSTSTRIKE}", Varasto.Taidot["UnitSkillFirstStrike"].nimi).Replace("{FLANK}", Varasto.Taidot["UnitSkillAttackWeakestTarget"].nimi);
            chkKnightFirstStrikeen.Tag = Kokeilu("sim.KnightOnFirstStike");
            chkBesiegerEsto.Tag = Kokeilu("sim.NoBesiegerOnFlank");
            vihjeteksti.SetToolTip(chkKokeileXBCAN, Kokeilu("sim.TryXbowCannons"));
            vihjeteksti.SetToolTip(chkCavalryEsto, Kokeilu("sim.NoCavOnFirstStrikeFlank"));
            vihjeteksti.SetToolTip(chkElitesuoja, Kokeilu("sim.UseEliteReplacement") + "\n\n" + Kokeilu("sim.UseEliteReplacementTooltip"));
            vihjeteksti.SetToolTip(chkKokeileSMS, Kokeilu("sim.TryBothSwordsman"));
            vihjeteksti.SetToolTip(chkKokeileAMBSG, Kokeilu("sim.TryAmBsg"));
            vihjeteksti.SetToolTip(chkKnightFirstStrikeen, chkKnightFirstStrikeen.Tag.ToString());
            vihjeteksti.SetToolTip(chkMarksmanEsto, Kokeilu("sim.NoMarksmanOnFlank"));
            vihjeteksti.SetToolTip(chkBesiegerEsto, chkBesiegerEsto.Tag.ToString());
            // Two wave rules and the MMA option name units and skills the same way.
            chkSimuloiNollamenetysaaltoEiFirstStrike.Text = Kokeilu("sim.AttackWaveOnWinNoFirstStrike");
            chkAaltoCavalry.Text = Kokeilu("sim.AttackWaveSwiftOnFirstStrike").Replace("{CAV/KNG}", Yks("Cavalry") + "/" + Yks("Knight"));
            // The MMA list of the map simulator takes StarGeneral3 generals only (Varasto.HaePelaajakenraalit).
            chkKarttaSimMMA.Text = Käännökset.Käännös("sim.SimulateMapWith1RMMA").Replace("{REC}", Yks("Recruit")).Replace("{MMA}", Varasto.Kenraalit["StarGeneral3"].nimi);
            vihjeteksti.SetToolTip(btnSummaryVerify, Käännökset.Käännös("mapsummary.VerifyMainAttacks").Replace("{NUMBER}", Asetustiedosto.asetukset.karttayhteenvetosimulointeja.ToString()));

            // Saved settings back into their controls. The guards keep the handlers from acting on
            // these assignments (the steps box would otherwise apply its 1/2/5 stepping).
            Asetustiedosto a = Asetustiedosto.asetukset;
            numSimulointeja.Value = a.simulaatiotLeiri;
            ohitaNumStepEvent = true;
            numSteps.Value = a.stepitLeiri;
            ohitaNumStepEvent = false;

            ohitachkDebuffBuffEvent = true;
            chkDebuffHP.Checked = a.mccDebuffHP;
            chkDebuffDamage.Checked = a.mccDebuffVahinko;
            chkDebuffOsumatarkkuus.Checked = a.mccDebuffTarkkuus;
            chkBuffArmory.Checked = a.mccBuffArmory;
            chkBuffHQ.Checked = a.mccBuffHQ;
            chkRitualWater.Checked = a.ritualWater;
            chkRitualNature.Checked = a.ritualNature;
            chkRitualMetal.Checked = a.ritualMetal;
            chkRitualStone.Checked = a.ritualStone;
            chkRitualFire.Checked = a.ritualFire;
            chkRitualWind.Checked = a.ritualWind;
            ohitachkDebuffBuffEvent = false;

            // The summary is not built before käynnistetty, so these handlers only set the boxes.
            chkSummaryViholliset.Checked = a.karttayhteenvetoViholliset;
            chkSummaryAid.Checked = a.karttayhteenvetoEnsiapu;
            chkSummaryJoukkopalautukset.Checked = a.karttayhteenvetoPalautuksilla;
            chkScrollaaLeiriin.Checked = a.karttayhteenvetoSkrollaus;

            // Settings that their controls' handlers write and nothing else reads back.
            chkSimuloiVajaat.Checked = a.simulaatioSalliVajaatHyökkäykset;
            chkSimuloiHyökkäysaallot.Checked = a.simulaatioAutoHyökkäysaallot;
            chkCustomEiJoukkorajaa.Checked = a.simYksittäinenOhitaJoukkotarkistus;
            miSektoriväritys.Checked = a.sektoriväritysKäytössä;
            miAktiivisenSektorinTekstit.Checked = a.sektoritekstitAktiivisessa;
            foreach (ToolStripMenuItem mi in miKarttatekstit.DropDownItems)
                mi.Checked = mi.Tag.ToInt() == (int)a.karttatekstityyppi;

            // The custom simulation's general is chosen before the map, whose attacker list then
            // takes it; its defenders exist only once the map is loaded.
            ddlKenraalit.Valitse(a.customSimGen);

            PäivitäPikasimuloinnit();

            // Choosing the map loads its guide, camps and lists (ddlKartat_SelectedIndexChanged).
            if (!ddlKartta.Valitse(a.valittuKartta))
                ddlKartta.SelectedIndex = 0;

            if (a.customSimJoukot != null)
                foreach (KeyValuePair<string, int> joukko in a.customSimJoukot)
                    if (ucPuolustajat.ContainsKey(joukko.Key))
                        ucPuolustajat[joukko.Key].Määrä = joukko.Value;

            if (a.minikenraalilista)
                imgKenraalilistanKoko_Click(null, null);

            // Last: until now PäivitäKarttainfo returns without building the summary.
            käynnistetty = true;
        }

        private void frmSimulaattori_Load(object sender, EventArgs e)
        {
            // The window opens where and as it was when the program was last closed.
            Location = Asetustiedosto.asetukset.ikkunanSijainti;
            Size = Asetustiedosto.asetukset.ikkunanKoko;
            WindowState = Asetustiedosto.asetukset.ikkunanTila;
        }

        private void frmSimulaattori_FormClosed(object sender, FormClosedEventArgs e)
        {
            suljetaan = true;

            // Saved as on a map switch.
            if (aktiivinenKartta != null)
            {
                TallennaHyökkäysaallot(false, false);
                TallennaKarttamääritykset();
                TallennaOhje();
            }

            // Read by Varasto.HaeKenraaliryhmät. Include keeps the false values of the group's
            // true-initialised flags, which would otherwise read back as true.
            Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\ryhmat.json", Varasto.Kenraaliryhmät, new JsonSerializerSettings() { DefaultValueHandling = DefaultValueHandling.Include });

            Asetustiedosto a = Asetustiedosto.asetukset;
            // A minimised window is saved as a normal one; size and place are the normal
            // window's.
            a.ikkunanTila = WindowState == FormWindowState.Minimized ? FormWindowState.Normal : WindowState;
            a.ikkunanKoko = WindowState == FormWindowState.Normal ? Size : RestoreBounds.Size;
            a.ikkunanSijainti = WindowState == FormWindowState.Normal ? Location : RestoreBounds.Location;

            WebikkunaHaeZoom(webKarttainfo, ref a.webzoomInfo);
            WebikkunaHaeZoom(webTopKenraalit, ref a.webzoomTopGenut);
            WebikkunaHaeZoom(webSimloki, ref a.webzoomSimloki);
            WebikkunaHaeZoom(webOhjevertailu, ref a.webzoomOhjevertailu);

            a.mccDebuffHP = chkDebuffHP.Checked;
            a.mccDebuffVahinko = chkDebuffDamage.Checked;
            a.mccDebuffTarkkuus = chkDebuffOsumatarkkuus.Checked;
            a.mccBuffArmory = chkBuffArmory.Checked;
            a.mccBuffHQ = chkBuffHQ.Checked;
            a.ritualWater = chkRitualWater.Checked;
            a.ritualNature = chkRitualNature.Checked;
            a.ritualMetal = chkRitualMetal.Checked;
            a.ritualStone = chkRitualStone.Checked;
            a.ritualFire = chkRitualFire.Checked;
            a.ritualWind = chkRitualWind.Checked;

            a.karttayhteenvetoViholliset = chkSummaryViholliset.Checked;
            a.karttayhteenvetoEnsiapu = chkSummaryAid.Checked;
            a.karttayhteenvetoPalautuksilla = chkSummaryJoukkopalautukset.Checked;
            a.karttayhteenvetoSkrollaus = chkScrollaaLeiriin.Checked;

            a.customSimGen = ddlKenraalit.Valittu;
            a.customSimJoukot = new Dictionary<string, int>();
            foreach (KeyValuePair<string, ucYksikkö> puolustaja in ucPuolustajat)
                if (puolustaja.Value.Määrä > 0)
                    a.customSimJoukot[puolustaja.Key] = puolustaja.Value.Määrä;

            Asetustiedosto.Tallenna();
        }

        #endregion

        #region Tallennus

        /// <summary>
        /// Writes the active guide to asetukset\ohjeet\, where Varasto.HaeOhjeet reads it. Before
        /// the first guide is loaded there is nothing to write, and a guide no longer listed (its
        /// file deleted in the guide list) is not written back.
        /// </summary>
        public void TallennaOhje()
        {
            if (aktiivinenOhje == null || !Varasto.Ohjeet.ContainsKey(aktiivinenOhje.tunniste)) return;
            Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\ohjeet\\" + aktiivinenOhje.tunniste + ".json", aktiivinenOhje);
        }

        /// <summary>
        /// The counterpart of the read in ddlKartat_SelectedIndexChanged: the active map's
        /// settings go to asetukset\kartat\ under the map's identifier.
        /// </summary>
        public void TallennaKarttamääritykset()
        {
            Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\kartat\\" + aktiivinenKartta.tunniste + ".json", aktiivinenKarttamääritys);
        }

        #endregion

        #region Yksittäissimulaation joukot

        /// <summary>
        /// Gives the custom tab's rows their current state: the attacker rows take the chosen
        /// general (its capacity limits them), the defender figures are counted again, and the
        /// selected general's troop rows are redrawn for the map.
        /// </summary>
        public void PäivitäJoukkotiedot(bool hyökkääjät, bool puolustajat, bool kenraalinJoukot)
        {
            if (hyökkääjät)
            {
                Pelaajakenraali pelaajakenraali = ddlKenraalit.Valittu == "" ? null : Varasto.Pelaajakenraalit[ddlKenraalit.Valittu];
                foreach (ucYksikkö yksikkö in lstHyökkääjät.Controls)
                    yksikkö.AsetaPelaajakenraali(false, pelaajakenraali);
            }
            if (puolustajat)
                numPuolustajat_ValueChanged(null, null);
            if (kenraalinJoukot)
                foreach (ucHyökkäysjoukko joukko in ucHyökkäysjoukot.Values)
                    joukko.PäivitäUlkoasu();
        }

        public void LuoHyökkääjälista()
        {
            void LisääYksikkö(string tunniste)
            {
                ucYksikkö hyökkääjä = new ucYksikkö(tunniste, false, false);
                // Alternates row colours, based on the row count before this row is added.
                hyökkääjä.BackColor = (lstHyökkääjät.Controls.Count % 2 == 0) ? Color.White : BackColor;
                hyökkääjä.Dock = DockStyle.Top;
                hyökkääjä.AsetaMäärämuutosEvent(numHyökkääjät_ValueChanged);
                ucHyökkääjät[tunniste] = hyökkääjä;
                lstHyökkääjät.Controls.Add(hyökkääjä);
            }

            lstHyökkääjät.SuspendLayout();
            lstHyökkääjät.Controls.Clear(true);

            ucHyökkääjät = new Dictionary<string, ucYksikkö>();
            foreach (string tunniste in eliteJoukotAktiivisena ? Varasto.Elitejoukot : Varasto.Perusjoukot)
                LisääYksikkö(tunniste);

            lstHyökkääjät.ResumeLayout();
            // New rows need the current general applied, including when there is none.
            PäivitäJoukkotiedot(true, false, false);
        }

        private void numHyökkääjät_ValueChanged(object sender, EventArgs e)
        {
            lblHyökkääjiä.Text = "";
            if (ddlKenraalit.Valittu == "")
                return;

            // Unless the troop check is off, the changed row is cut back so the total stays
            // within the general's capacity.
            int kapasiteetti = Varasto.Pelaajakenraalit[ddlKenraalit.Valittu].kapasiteetti;
            NumericUpDown num = (NumericUpDown)sender;
            int määrä = HaeHyökkääjienMäärä();
            if (määrä > kapasiteetti && !chkCustomEiJoukkorajaa.Checked)
            {
                num.Value = Math.Max(num.Minimum, num.Value - (määrä - kapasiteetti));
                HaeHyökkääjienMäärä();
            }
        }

        /// <returns>Yksiköiden kokonaismäärä yksittäissimulaation hyökkääjälistassa</returns>
        public int HaeHyökkääjienMäärä()
        {
            int määrä = 0;
            // The total is shown only when the rows have a general, which gives them a maximum.
            if (lstHyökkääjät.Controls.Count > 0
                && (lstHyökkääjät.Controls[0] as ucYksikkö).MaxMäärä > 0)
            {
                foreach (ucYksikkö hyökkääjä in lstHyökkääjät.Controls)
                    määrä += hyökkääjä.Määrä;

                int kapasiteetti = Varasto.Pelaajakenraalit[ddlKenraalit.Valittu].kapasiteetti;
                lblHyökkääjiä.Visible = true;
                lblHyökkääjiä.Text = Käännökset.Käännös("sim.TotalNumber") + " " + määrä + "/" + kapasiteetti;
                // Red whenever the total differs from capacity, so an under-filled army is red
                // too.
                lblHyökkääjiä.ForeColor = (määrä != kapasiteetti) ? Color.Red : Color.Black;
            }
            else
                lblHyökkääjiä.Visible = false;
            return määrä;
        }

        /// <summary>
        /// One row per unit type found on the map (yksiköidenEsiintyminen), in both defender lists:
        /// lstPuolustajat on the custom tab and lstPuolustajat2 on the camp tab, with the same keys.
        /// </summary>
        public void LuoPuolustajalista()
        {
            void LisääYksikkö(string tunniste, TableLayoutPanel lista, Dictionary<string, ucYksikkö> rivit)
            {
                ucYksikkö puolustaja = new ucYksikkö(tunniste, false, false);
                // Camp garrisons can exceed the default cap, as in the other defender lists.
                puolustaja.AsetaMaxMäärä(2000);
                puolustaja.BackColor = puolustaja.alkupväri = (lista.Controls.Count % 2 == 0) ? Color.White : BackColor;
                puolustaja.Dock = DockStyle.Top;
                puolustaja.AsetaMäärämuutosEvent(numPuolustajat_ValueChanged);
                rivit[tunniste] = puolustaja;
                lista.Controls.Add(puolustaja);
            }

            lstPuolustajat.SuspendLayout();
            lstPuolustajat2.SuspendLayout();
            lstPuolustajat.Controls.Clear(true);
            lstPuolustajat2.Controls.Clear(true);
            ucPuolustajat = new Dictionary<string, ucYksikkö>();
            ucPuolustajat2 = new Dictionary<string, ucYksikkö>();

            foreach (string tunniste in yksiköidenEsiintyminen.Keys.OrderBy(t => Varasto.Yksiköt[t].nro))
            {
                LisääYksikkö(tunniste, lstPuolustajat, ucPuolustajat);
                LisääYksikkö(tunniste, lstPuolustajat2, ucPuolustajat2);
            }

            lstPuolustajat.ResumeLayout();
            lstPuolustajat2.ResumeLayout();
        }

        /// <returns>Yksiköiden kokonaismäärä yksittäissimulaation puolustajalistassa</returns>
        public int HaePuolustajienMäärä()
        {
            int määrä = 0;
            foreach (ucYksikkö puolustaja in lstPuolustajat.Controls)
                määrä += puolustaja.Määrä;
            return määrä;
        }

        /// <summary>
        /// Counts the XP of the camp tab's defenders with the guide's XP options; also called with
        /// null arguments when those options change.
        /// </summary>
        public void numPuolustajat_ValueChanged(object sender, EventArgs e)
        {
            int xp = 0;
            foreach (ucYksikkö puolustaja in lstPuolustajat2.Controls)
                xp += puolustaja.Määrä * Varasto.Yksiköt[puolustaja.tunniste].kokemuspisteet;

            XPtiedot L = LaskeLeirinXP(xp, null, false);
            lblXP.Text = xp > 0 ? "(" + L.xp.ToString("N0") + " " + Käännökset.Käännös("mapsummary.XP") + ")" : "-";
            vihjeteksti.SetToolTip(lblXP, Käännökset.Käännös("mapsummary.XP") + L.tiedot);
        }

        /// <summary>
        /// Units with the attack-weakest skill hit the defender with the fewest hitpoints first;
        /// that row is coloured. 1 is the custom tab's list, 2 the camp tab's.
        /// </summary>
        public void MerkitseHeikoinKohde(int lista)
        {
            Dictionary<string, ucYksikkö> rivit = lista == 1 ? ucPuolustajat : ucPuolustajat2;
            ucYksikkö heikoin = null;
            foreach (ucYksikkö puolustaja in rivit.Values)
            {
                vihjeteksti.SetToolTip(puolustaja, "");
                if (puolustaja.Määrä > 0 && (heikoin == null || Varasto.Yksiköt[puolustaja.tunniste].elämäpisteet < Varasto.Yksiköt[heikoin.tunniste].elämäpisteet))
                    heikoin = puolustaja;
            }
            if (heikoin != null)
            {
                heikoin.BackColor = Color.MistyRose;
                vihjeteksti.SetToolTip(heikoin, Käännökset.Käännös("unitinfo.TypeWeakest"));
            }
        }

        #endregion

        #region Kenraalit

        /// <summary>
        /// After a buff, debuff or guide change: the owned generals drop their cached unit rows, so
        /// the next look at a general builds them again under the current state.
        /// </summary>
        public void PäivitäPelaajakenraalienTiedot()
        {
            foreach (Pelaajakenraali pelaajakenraali in Varasto.Pelaajakenraalikokoelma.Values)
                pelaajakenraali.Tyhjennä_ucVälimuisti();
        }

        /// <summary>
        /// Every tab simulates owned generals, so without any there is nothing to run.
        /// </summary>
        public bool TarkistaKenraalimäärä()
        {
            if (Varasto.Pelaajakenraalikokoelma.Count > 0) return true;
            MessageBox.Show(Käännökset.Käännös("message.AddGenerals"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// A combo simulation entry "id:n" or "id:nB" (frmSimulaattori_combosimulointi.cs) back to the general id.
        /// </summary>
        public string HaeKenraalitunniste(string yhdistelmäyksikkö)
        {
            return yhdistelmäyksikkö.Substring(0, yhdistelmäyksikkö.LastIndexOf(':'));
        }

        #endregion

        #region XP

        /// <summary>
        /// Camp XP with the active guide's XP event and, for a general, its XP trait and skill level
        /// by the rules of Simulaatiotulos.XP. sc_xp is the XP that the star-coin skill counts (see
        /// LaskeTähtikolikot); tiedot lists the bonuses for the summary tooltips. The flag is true for a camp's
        /// saved alternative attacks and false for the guide's own; both count alike.
        /// </summary>
        public XPtiedot LaskeLeirinXP(int xp, Pelaajakenraali pelaajakenraali, bool vaihtoehto)
        {
            return LaskeXP(aktiivinenOhje, xp, pelaajakenraali);
        }

        /// <summary>
        /// Star coins from the XP counted by LaskeLeirinXP: a general with the star-coin skill gets one per
        /// the skill's value in XP (Varasto.Taitoarvot), e.g. 2 500 XP at 1 000 gives 2.
        /// </summary>
        public XPtiedot LaskeTähtikolikot(double xp, Pelaajakenraali pelaajakenraali, bool vaihtoehto)
        {
            XPtiedot tiedot = new XPtiedot() { xp = xp, sc_xp = 0, tiedot = "" };
            if (pelaajakenraali != null && pelaajakenraali.OnTaito("Skill_GetStarCoins1"))
            {
                int xpKolikolle = Varasto.Taitoarvot["Skill_GetStarCoins1-0"].ToInt();
                tiedot.sc_xp = Math.Floor(xp / xpKolikolle);
                tiedot.tiedot = "\n" + Varasto.Taidot["Skill_GetStarCoins"].nimi + ": " + xp.ToString("N0") + " / " + xpKolikolle.ToString("N0");
            }
            return tiedot;
        }

        /// <summary>
        /// Adds a camp's XP to the guide's total in the guide comparison, with that guide's XP
        /// options.
        /// </summary>
        public void LisääXPLaskuriin(string ohje, int xp, Pelaajakenraali pelaajakenraali, Dictionary<string, double> laskuri)
        {
            if (!laskuri.ContainsKey(ohje)) laskuri[ohje] = 0;
            laskuri[ohje] += LaskeXP(Varasto.Ohjeet[ohje], xp, pelaajakenraali).xp;
        }

        private XPtiedot LaskeXP(Ohje ohje, int xp, Pelaajakenraali pelaajakenraali)
        {
            XPtiedot tiedot = new XPtiedot() { tiedot = "" };
            double kerroin = 1.00;

            if (ohje != null && ohje.xpEvent)
            {
                kerroin += ohje.xpEventKerroin;
                tiedot.tiedot += "\n" + Käännökset.Käännös("mapsummary.XP") + " +" + (ohje.xpEventKerroin * 100).ToString("0") + "%";
            }

            if (pelaajakenraali != null)
            {
                // As in Simulaatiotulos.XP, only the first matching trait counts, and the skill
                // levels are exclusive too; both add to the same multiplier.
                string trait = new[] { "Trait_MaryDoubleXP", "Trait_TrembleBeard", "Trait_GeneralJuan", "Trait_Boris", "Trait_Sylvana" }.FirstOrDefault(t => pelaajakenraali.OnTaito(t));
                if (trait != null)
                {
                    double lisä = trait == "Trait_TrembleBeard" ? 2.00 : (trait == "Trait_Boris" || trait == "Trait_Sylvana") ? 0.50 : 1.00;
                    kerroin += lisä;
                    tiedot.tiedot += "\n" + Varasto.Taidot[trait].nimi + " +" + (lisä * 100).ToString("0") + "%";
                }
                for (int taso = 1; taso <= 3; taso++)
                {
                    if (pelaajakenraali.OnTaito("Skill_IncreaseXP" + taso))
                    {
                        kerroin += taso * 0.10f;
                        tiedot.tiedot += "\n" + Varasto.Taidot["Skill_IncreaseXP"].nimi + " (" + taso + "/3) +" + (taso * 10) + "%";
                        break;
                    }
                }
            }

            tiedot.xp = Apukomennot.PyöristäYlösKokonaislukuun(xp * kerroin);
            tiedot.sc_xp = tiedot.xp;
            return tiedot;
        }

        #endregion

        #region Tehtäväpalkki

        [DllImport("user32.dll", EntryPoint = "FlashWindow")]
        private static extern bool User32FlashWindow(IntPtr hwnd, bool bInvert);

        /// <summary>
        /// Flashes the window's taskbar button. Where user32 or its FlashWindow is missing (Mono
        /// on Linux reports the latter) nothing happens.
        /// </summary>
        public static bool FlashWindow(IntPtr hwnd, bool bInvert)
        {
            try
            {
                return User32FlashWindow(hwnd, bInvert);
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }

        #endregion
    }
}
