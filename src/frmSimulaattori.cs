/*
 * Handles the simulator window's reactions to choosing a general or a map, and draws one camp
 * marker on the map. Choosing a map first saves the previous map's waves, settings and guide. It
 * then rebuilds each camp's cached skill flags and hint text and loads or creates the map's
 * settings. It also resets the guide, chain and comparison views and rebuilds the attacker unit
 * list when the elite status changes. VäritäLeiri reads the active guide's marking for one camp
 * and sets its icon colour, tooltip, label text and visibility through the shared arrays
 * leirivärit, leiritekstit, leirikuvakkeet and leirinäkyvyys, indexed by camp number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static WELVIZO.Apukomennot;
using static WELVIZO.KuvaComboBox;

namespace WELVIZO
{
    /// <summary>
    /// Hyökkäyssimulaattorin pääikkuna.
    /// </summary>
    public partial class frmSimulaattori : Form
    {
        /// <summary>
        /// Metodi, jota kutsutaan, kun jokin listoissa olevista kenraaleista valitaan. Päivittää joukkotiedot.
        /// </summary>
        private void ddlKenraalit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the combo's piilovalinta flag is set, a selection change is ignored
            // completely, so neither troop data nor the tooltip is refreshed.
            if (ddlKenraalit.piilovalinta) return;

            // With no selection there is no key to look up, so only the troop data is refreshed
            // and the attacker count label is hidden; the tooltip is left unchanged.
            if (ddlKenraalit.SelectedIndex == -1)
            {
                PäivitäJoukkotiedot(true, true, false);
                lblHyökkääjiä.Visible = false;

                return;
            }

            // The general is looked up by the combo's Valittu key before the refresh calls, and
            // its hint text replaces the tooltip on every selection.
            var kenraali = Varasto.Pelaajakenraalit[this.ddlKenraalit.Valittu];
            PäivitäJoukkotiedot(true, true, false);
            HaeHyökkääjienMäärä();

            vihjeteksti.SetToolTip(ddlKenraalit, kenraali.HaeVihjeteksti(false));
        }

        /// <summary>
        /// Metodi, jota kutsutaan, kun jokin listoissa oleva kartta valitaan. Tämän metodin kutsuminen alustaa kartan ikkunaan.
        /// </summary>
        private void ddlKartat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlKartta.piilovalinta) return;
            // The using declaration disposes the wait cursor when the method exits, on every
            // return path below.
            using var s = new WaitCursor(this);

            if (this.leiriValittu) this.imgLeiri_Click(imgKarttamerkki, null); // Vaihdetaan leirialue
            if (this.ohjemerkkiValittu) this.imgOhjemerkki_Click(imgSimKarttamerkki, null); // Vaihdetaan ohjealue

            imgCustomKarttamerkki.Visible = false;
            btnCustomPäähyökkäykseksi.Visible = false;

            // These saves run while aktiivinenKartta still points at the previous map, so they
            // must stay before the reassignment further down; they also run when the selection is
            // cleared.
            if (aktiivinenKartta != null)
            {
                TallennaHyökkäysaallot(false, false);
                TallennaKarttamääritykset();
                TallennaOhje();
            }

            // On deselection the method stops after saving, and aktiivinenKartta keeps referring
            // to the old map.
            if (ddlKartta.SelectedIndex == -1)
                return;

            // vaihtui has to be computed before aktiivinenKartta changes: it is true on the first
            // selection or when the elite flag differs, e.g. non-elite to elite gives true, while
            // one non-elite map to another gives false and the attacker list is kept.
            bool vaihtui = aktiivinenKartta == null || aktiivinenKartta.elite != Varasto.Kartat[ddlKartta.Valittu].elite;
            Asetustiedosto.asetukset.valittuKartta = ddlKartta.Valittu;
            this.aktiivinenKartta = Varasto.Kartat[ddlKartta.Valittu];
            // Counts, per unit key, how many troop entries across all camps of this map use that
            // unit; it is rebuilt from scratch for each map.
            this.yksiköidenEsiintyminen = new Dictionary<string, int>();
            var apunimetLeireilleKartalla = new List<string>();

            foreach (var leiri in this.aktiivinenKartta.leirit)
            {
                // Caches are reset first because the loop below only ever sets the flags to true,
                // so flags from an earlier selection would otherwise remain.
                leiri.ResetoiCachet();

                foreach (var yksikkö in leiri.joukot)
                {
                    var yks = Varasto.Yksiköt[yksikkö.Key];
                    // A unit with hyökkäysjärjestys 1 counts as first strike even without the
                    // skill.
                    if (yks.hyökkäysjärjestys == 1 || yks.OnTaito("UnitSkillFirstStrike"))
                        leiri.cacheOnFirstStrikejä = true;
                    if (yks.OnTaito("UnitSkillLastStrike"))
                        leiri.cacheOnLastStrikejä = true;
                    if (yks.OnTaito("UnitSkillAttackWeakestTarget"))
                        leiri.cacheOnFlank = true;
                    if (yks.OnTaito("UnitSkillSplashDamage"))
                        leiri.cacheOnSplash = true;
                    if (yks.luokitus == Yksikkö.Luokitus.Pomo)
                        leiri.cacheOnPomoja = true;

                    if (!this.yksiköidenEsiintyminen.ContainsKey(yksikkö.Key))
                        this.yksiköidenEsiintyminen[yksikkö.Key] = 0;
                    this.yksiköidenEsiintyminen[yksikkö.Key] += 1;
                }

                // määrä is the camp's total troop count. Each block adds a sure line at or below
                // the lower bound, a chance line up to the upper bound and nothing above it. For
                // example, 30 troops give nothing for the first block, a chance line for the
                // second, and sure lines for the rest.
                var määrä = leiri.joukot.Sum(a => a.Value);
                if (määrä <= 10)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.Arrows").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.BlacktreeArrows"]) + " (10-20)'\n";
                else if (määrä <= 20)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.ArrowsChance").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.BlacktreeArrows"]) + " (10-20)'\n";
                if (määrä <= 20)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.Arrows").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.ChocoArrows"]) + " (20-50)'\n";
                else if (määrä <= 50)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.ArrowsChance").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.ChocoArrows"]) + " (20-50)'\n";
                if (määrä <= 35)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.Arrows").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.CupidsArrows"]) + " (35-85)'\n";
                else if (määrä <= 85)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.ArrowsChance").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.CupidsArrows"]) + " (35-85)'\n";
                if (määrä <= 40)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.Arrows").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.RangedSupport"]) + " (40-100)'\n";
                else if (määrä <= 100)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.ArrowsChance").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.RangedSupport"]) + " (40-100)'\n";
                if (määrä <= 40)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.Arrows").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.Arrows"]) + " (40-100)'\n";
                else if (määrä <= 100)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.ArrowsChance").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.Arrows"]) + " (40-100)'\n";
                if (määrä <= 100)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.Arrows").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.FlameArrows"]) + " (100-200)'\n";
                else if (määrä <= 200)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.ArrowsChance").Replace("{ARROWS}", "'" + Varasto.Käännökset["UI.FlameArrows"]) + " (100-200)'\n";
                // A camp with a single troop entry always gets the assassin hint, and a second
                // line when that unit is a boss.
                if (leiri.joukot.Count == 1)
                {
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.Assassin").Replace("{ASSASSIN}", "'" + Varasto.Käännökset["UI.Assassin"]) + "/" + Varasto.Käännökset["UI.WeakPotion"] + "'\n";
                    if (leiri.joukot.Count(j => Varasto.Yksiköt[j.Key].luokitus == Yksikkö.Luokitus.Pomo) > 0)
                        leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.Assassin").Replace("{BALLISTA}", "'" + Varasto.Käännökset["UI.WeakPotion"]) + "'\n";
                }
                // With exactly two entries, the combined ballista and assassin hint is added only
                // if at least one of them is a boss.
                if (leiri.joukot.Count == 2)
                {
                    if (leiri.joukot.Count(j => Varasto.Yksiköt[j.Key].luokitus == Yksikkö.Luokitus.Pomo) > 0)
                        leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.BallistaAssassin").Replace("{BALLISTA}", "'" + Varasto.Käännökset["UI.Ballista"]).Replace("{ASSASSIN}", "'" + Varasto.Käännökset["UI.Assassin"] + "/" + Varasto.Käännökset["UI.WeakPotion"]) + "'\n";
                }
                // Only camps without any first-strike unit get the no-losses hint, which names the
                // first strike skill and the MountedMarksman unit.
                if (!leiri.cacheOnFirstStrikejä)
                    leiri.cacheLeirivihje += "• " + Käännökset.Käännös("camptip.NoLossesChance").Replace("{FIRSTSTRIKE}", "'" + Varasto.Taidot["UnitSkillFirstStrike"].nimi + "'") + " (" + Käännökset.Käännös("tabsimcamp.AttackWaves") + "/" + Varasto.Yksiköt["MountedMarksman"].nimi + ")\n";
                // The HTML variant is the same text with every single quote removed.
                leiri.cacheLeirivihjeHTML = leiri.cacheLeirivihje.Replace("'", "");

                // Collects distinct camp apunimi values, skipping "" and "X"; they later fill the
                // Coop player list.
                if (leiri.apunimi != "" && leiri.apunimi != "X" && !apunimetLeireilleKartalla.Contains(leiri.apunimi))
                    apunimetLeireilleKartalla.Add(leiri.apunimi);
            }

            // Maximum is set to 1 before the LINQ Max, because Max throws on an empty list.
            // Sectors 0, 3 and 7 give 7, and all zero sectors clamp to 1.
            this.numOhjemerkkiSektori.Maximum = 1;
            if (this.aktiivinenKartta.leirit.Count > 0)
                this.numOhjemerkkiSektori.Maximum = this.aktiivinenKartta.leirit.Max(l => l.sektori).Clamp(1, 999999);

            // -1 marks that no camp is selected for guide marking or comparison.
            this.ohjemerkkiLeirinIndex = -1;
            this.pnlOhjemerkitLeiri.Visible = false;
            this.pnlOhjenuolet.Visible = false;
            this.pnlMerkkitools.Visible = false;
            this.ohjenuolenlisäys = false;
            this.ohjevertausLeirinIndex = -1;
            webOhjevertailu.DocumentText = "";
            // Settings are read from asetukset\kartat\<tunniste>.json; when the read yields null,
            // a fresh object tied to this map's tunniste is used instead.
            this.aktiivinenKarttamääritys = (Karttamääritykset?)JsonLue(HaeOhjelmapolku() + "\\asetukset\\kartat\\" + aktiivinenKartta.tunniste + ".json", typeof(Karttamääritykset));
            if (aktiivinenKarttamääritys == null)
            {
                aktiivinenKarttamääritys = new Karttamääritykset();
                aktiivinenKarttamääritys.kartta = aktiivinenKartta.tunniste;
            }

            // Chain camps and both chain lists are emptied; the results list suspends layout while
            // its controls are removed.
            this.ketjuleirit.Clear();
            lstKetjuleirit.Controls.Clear(true);
            lstKetjutulokset.SuspendLayout();
            lstKetjutulokset.Controls.Clear(true);
            lstKetjutulokset.ResumeLayout();

            this.LuoPuolustajalista();
            SiirräVanhaPolkuTaiTiedosto(HaeOhjelmapolku() + "\\asetukset\\leirimerkinnät\\", null);

            // The guide stored in the map settings is chosen only if it is non-empty and present
            // in Varasto.Ohjeet; otherwise the map's file name is tried in lower case.
            Varasto.HaeOhjeet(aktiivinenKartta.tiedostonimi, true);
            if (aktiivinenKarttamääritys.ohje != "" && Varasto.Ohjeet.ContainsKey(aktiivinenKarttamääritys.ohje))
                ddlOhjeet.Valitse(aktiivinenKarttamääritys.ohje);
            else
                ddlOhjeet.Valitse(aktiivinenKartta.tiedostonimi.ToLower());

            this.pnlKenraalijoukot.Visible = false;
            // The previously selected attack control gets back its original background and loses
            // its selection, since it belongs to the old map.
            if (this.valittuHyökkäys != null)
            {
                this.valittuHyökkäys.BackColor = valittuHyökkäys.alkuptausta;
                this.valittuHyökkäys.valittu = false;
                this.valittuHyökkäys = null;
            }

            if (vaihtui)
            {
                // The currently chosen unit is remembered, or "Recruit" if none is chosen. If it
                // is missing from the rebuilt list, for example an elite unit on a non-elite map,
                // "Recruit" is selected.
                string tunniste = this.ddlComboYksikkö.Valittu;
                if (tunniste == "") tunniste = "Recruit";

                ddlComboYksikkö.Items.Clear();

                foreach (string t in Varasto.Perusjoukot)
                    this.ddlComboYksikkö.Items.Add(new KuvaListItem(ddlComboYksikkö, Varasto.Yksiköt[t].nimi, t, ""));
                // Basic troops are always listed, and elite troops follow them only on elite maps.
                if (instanssi.aktiivinenKartta.elite)
                    foreach (string t in Varasto.Elitejoukot)
                        this.ddlComboYksikkö.Items.Add(new KuvaListItem(ddlComboYksikkö, Varasto.Yksiköt[t].nimi, t, ""));

                if (!this.ddlComboYksikkö.Valitse(tunniste, false)) this.ddlComboYksikkö.Valitse("Recruit");
                this.imgVaihdaJoukot.Visible = true;
                this.eliteJoukotAktiivisena = aktiivinenKartta.elite;
                this.LuoHyökkääjälista();
                // Existing attack controls take the new map's elite flag and recount their
                // amounts.
                foreach (Control ctrl in this.lstHyökkäykset.Controls)
                    if (ctrl is ucHyökkäys)
                    {
                        ((ucHyökkäys)ctrl).hyökkäysyhdistelmä.elite = aktiivinenKartta.elite;
                        ((ucHyökkäys)ctrl).PäivitäMäärät();
                    }
                // The elite unit checkboxes of each wave control are shown only on elite maps.
                foreach (Control ctrl in lstKenraalinHyökkäysaallot.Controls)
                    if (ctrl is ucHyökkäysyhdistelmäaalto)
                    {
                        var h = (ucHyökkäysyhdistelmäaalto)ctrl;
                        h.chkSwordsman.Visible = aktiivinenKartta.elite;
                        h.chkKnight.Visible = aktiivinenKartta.elite;
                        h.chkMarksman.Visible = aktiivinenKartta.elite;
                    }
            }

            // Buff and debuff checkbox backgrounds return to the default colour, and the timer
            // runs only if the map has MCC buffs, MCC debuffs or ritual buffs.
            chkDebuffDamage.BackColor = chkDebuffOsumatarkkuus.BackColor = chkDebuffHP.BackColor = SystemColors.Control;
            chkBuffHQ.BackColor = chkBuffArmory.BackColor = SystemColors.Control;
            chkRitualStone.BackColor = chkRitualMetal.BackColor = chkRitualWater.BackColor = chkRitualNature.BackColor = chkRitualFire.BackColor = chkRitualWind.BackColor = SystemColors.Control;
            timerDebuffs.Enabled = false;
            if (aktiivinenKartta.MCCBuffit || aktiivinenKartta.MCCDebuffit || aktiivinenKartta.RitualBuffit)
                timerDebuffs.Enabled = true;
            
            this.ddlPlayer.Items.Clear();
            // In Coop maps the player list starts with a blank item followed by the sorted apunimi
            // values. The skip flag is cleared before the selection, so selecting index 1 (the
            // first name) or the blank item runs the normal handler.
            if (aktiivinenKartta.tyyppi == "Coop")
            {
                pnlYläPelaaja.Visible = true;
                this.ohitaPelaajavalintaEvent = true; // Kun alustetaan, valitun pelaajan joukkotiedot päivitetään ilman ohjemerkkien event-metodeja
                this.ddlPlayer.Items.Add(new KuvaListItem(this.ddlPlayer, "", "", ""));
                apunimetLeireilleKartalla.Sort();
                foreach (string apunimi in apunimetLeireilleKartalla)
                    ddlPlayer.Items.Add(new KuvaListItem(this.ddlPlayer, apunimi, apunimi, ""));
                this.ohitaPelaajavalintaEvent = false;

                if (ddlPlayer.Items.Count > 1) this.ddlPlayer.SelectedIndex = 1;
                else this.ddlPlayer.SelectedIndex = 0;
            }
            else
                pnlYläPelaaja.Visible = false;

            this.PäivitäYläpalkinJärjestys();

            // The tab refresh runs only when the map combo itself raised the event, not when this
            // handler is called with another sender.
            if (sender == ddlKartta) this.tabit_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Muuttaa leiriruudun värejä sen mukaan, onko leiriin määritetty hyökkäys.
        /// </summary>
        public void VäritäLeiri(int nro)
        {
            // Pink stays as the colour for any camp type other than Tavallinen or Pomo.
            var            väri    = Color.Pink;
            Leirimerkintä? ohje    = null;
            bool           piilota = false;

            if (aktiivinenKartta.leirit[nro].tyyppi == Karttaleiri.Tyyppi.Tavallinen) väri    = Asetustiedosto.asetukset.väriLeiri;
            if (aktiivinenKartta.leirit[nro].tyyppi == Karttaleiri.Tyyppi.Pomo)       väri    = Asetustiedosto.asetukset.väriLeiripomo;

            // The camp's tunniste must exist as a key in the active guide's markings. The marking
            // type then overrides the base colour and decides whether the label is hidden.
            ohje = aktiivinenOhje.leirimerkinnät[aktiivinenKartta.leirit[nro].tunniste];
            if (ohje.tyyppi == Leirimerkintä.Tyyppi.Blokkaa)
            {
                väri = Asetustiedosto.asetukset.väriLeiriblock;
                if (Asetustiedosto.asetukset.karttaPiilotaBlockTeksti) piilota = true;
            }
            else if (ohje.tyyppi == Leirimerkintä.Tyyppi.Ohita)
            {
                väri = Asetustiedosto.asetukset.väriLeiriohita;
                if (Asetustiedosto.asetukset.karttaPiilotaOhitaTeksti) piilota = true;
            }
            else if (ohje.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa)
            {
                väri = Asetustiedosto.asetukset.väriLeiriKetju;
            }
            else if (ohje.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen)
            {
                väri = Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen;
            }
            else if (ohje.tyyppi == Leirimerkintä.Tyyppi.Määrittelemättä && Asetustiedosto.asetukset.karttaPiilotaMäärittämättäTeksti)
                piilota = true;
            // The stored colour reflects the marking type only, before the done colour and
            // transparency are applied.
            this.leirivärit[nro] = väri;
            if (ohje.tehty)
                väri = Asetustiedosto.asetukset.väriLeiritehty;

            string lisätekstit = string.IsNullOrWhiteSpace(ohje.lisätiedot) ? "" : $" ({ohje.lisätiedot})";
            // The type name is taken from ddlLeirityyppi by the enum's integer value, so the combo
            // items must follow the enum order.
            string vihjeteksti = $"{Käännökset.Käännös("global.Camp")} {ohje.tunniste}, {ddlLeirityyppi.Items[ohje.tyyppi.ToInt()]}{lisätekstit}\n";
            // Each buff wave adds its translated name, and each other wave adds a "general - count
            // unit" line; the main attack adds one line of unit counts joined by ", ".
            foreach (var yksikköLista in ohje.hyökkäysaallot)
            {
                if (yksikköLista.tyyppi == Hyökkäysaalto.Tyyppi.Buffi)
                    vihjeteksti += $"{Varasto.Käännökset["UI." + yksikköLista.yksikkö]}\n";
                else
                    vihjeteksti += $"{Varasto.Pelaajakenraalit[yksikköLista.kenraali].nimi} - {yksikköLista.määrä} {Varasto.Yksiköt[yksikköLista.yksikkö].nimi}\n";
            }
            if (ohje.päähyökkäys != null)
            {
                vihjeteksti += $"{Varasto.Pelaajakenraalit[ohje.päähyökkäys.kenraali].nimi} - ";
                string apujono = "";
                foreach (var yksiköt in ohje.päähyökkäys.joukot)
                    apujono = apujono.LisääListaArvo($"{yksiköt.Value} {Varasto.Yksiköt[yksiköt.Key].nimi}", ", ");
                vihjeteksti += $"{apujono}\n";
            }
            // Leading and trailing spaces and newlines are trimmed so the tooltip does not end in
            // a blank line.
            this.vihjeteksti.SetToolTip(leirikuvakkeet[nro], vihjeteksti.Trim(" \n".ToCharArray()));

            // The label is rebuilt from empty each time, even when it stays hidden.
            this.leiritekstit[nro].Text = "";
            if (!piilota)
            {
                if (Asetustiedosto.asetukset.karttatekstityyppi == Asetustiedosto.Karttatekstityyppi.Name || Asetustiedosto.asetukset.karttatekstityyppi == Asetustiedosto.Karttatekstityyppi.Both)
                    this.leiritekstit[nro].Text += ohje.tunniste;
                // The summary is the first wave, then ".." and either the last wave or the main
                // attack's general. Waves A, B and C with no main attack give ". A..C", and with
                // tunniste 12 in Both mode "12. A..C".
                if (Asetustiedosto.asetukset.karttatekstityyppi == Asetustiedosto.Karttatekstityyppi.General || Asetustiedosto.asetukset.karttatekstityyppi == Asetustiedosto.Karttatekstityyppi.Both)
                    if (ohje != null)
                    {
                        if (ohje.päähyökkäys == null)
                        {
                            if (ohje.hyökkäysaallot.Count > 0)
                            {
                                if (ohje.hyökkäysaallot[0].tyyppi == Hyökkäysaalto.Tyyppi.Buffi)
                                    this.leiritekstit[nro].Text += ". " + Varasto.Käännökset["UI." + ohje.hyökkäysaallot[0].yksikkö];
                                else
                                    this.leiritekstit[nro].Text += ". " + Varasto.Pelaajakenraalit[ohje.hyökkäysaallot[0].kenraali].NimiLyhenteellä;
                                if (ohje.hyökkäysaallot.Count > 1)
                                {
                                    if (ohje.hyökkäysaallot[ohje.hyökkäysaallot.Count - 1].tyyppi == Hyökkäysaalto.Tyyppi.Buffi)
                                        this.leiritekstit[nro].Text += ".." + Varasto.Käännökset["UI." + ohje.hyökkäysaallot[ohje.hyökkäysaallot.Count - 1].yksikkö];
                                    else
                                        this.leiritekstit[nro].Text += ".." + Varasto.Pelaajakenraalit[ohje.hyökkäysaallot[ohje.hyökkäysaallot.Count - 1].kenraali].NimiLyhenteellä;
                                }
                            }
                        }
                        else
                        {
                            if (ohje.hyökkäysaallot.Count > 0)
                            {
                                if (ohje.hyökkäysaallot[0].tyyppi == Hyökkäysaalto.Tyyppi.Buffi)
                                    this.leiritekstit[nro].Text += ". " + Varasto.Käännökset["UI." + ohje.hyökkäysaallot[0].yksikkö] + ".." + Varasto.Pelaajakenraalit[ohje.päähyökkäys.kenraali].NimiLyhenteellä;
                                else
                                    this.leiritekstit[nro].Text += ". " + Varasto.Pelaajakenraalit[ohje.hyökkäysaallot[0].kenraali].NimiLyhenteellä + ".." + Varasto.Pelaajakenraalit[ohje.päähyökkäys.kenraali].NimiLyhenteellä;
                            }
                            else
                                this.leiritekstit[nro].Text += ". " + Varasto.Pelaajakenraalit[ohje.päähyökkäys.kenraali].NimiLyhenteellä;
                        }
                    }

                // Trimming ",. " removes the leading separator when no name precedes it, so ".
                // A..C" becomes "A..C".
                this.leiritekstit[nro].Text = this.leiritekstit[nro].Text.Trim(",. ".ToCharArray());
            }
            
            int nytsektori = ohje.sektori;
            // The label background follows the camp's sector colour.
            this.leiritekstit[nro].BackColor = Apukomennot.HaeSektoriVari(nytsektori, false);

            // The label shows only when it has text, the camp is not done, and either no sector is
            // active, sector filtering is off, or the camp is in the active sector. For example,
            // active sector 3 with filtering on hides a sector 5 camp.
            this.leirinäkyvyys[nro] = this.leiritekstit[nro].Text != "" && !ohje.tehty && (aktiivinenSektori == 0 || !Asetustiedosto.asetukset.sektoritekstitAktiivisessa || (Asetustiedosto.asetukset.sektoritekstitAktiivisessa && aktiivinenSektori == nytsektori));
            this.leiritekstit[nro].Visible = this.leirinäkyvyys[nro];

            // Color.FromArgb keeps the RGB of väri and replaces alpha; undefined camps and set
            // camps use separate transparency settings, each of which must be 0–255 or FromArgb
            // throws.
            if (ohje.tyyppi == Leirimerkintä.Tyyppi.Määrittelemättä)
                väri = Color.FromArgb(Asetustiedosto.asetukset.leiriläpinäkyvyys, väri);
            else
                väri = Color.FromArgb(Asetustiedosto.asetukset.leiriläpinäkyvyysAsetetut, väri);
            this.leirikuvakkeet[nro].BackColor = väri;

            // leirinäkyvyys keeps the value without the player filter. Both label and icon are
            // hidden for camps whose apunimi does not match the selected player.
            this.leiritekstit[nro].Visible  = this.leirinäkyvyys[nro] && this.OnValittuPelaajatunniste(aktiivinenKartta.leirit[nro].apunimi);
            this.leirikuvakkeet[nro].Visible = this.OnValittuPelaajatunniste(aktiivinenKartta.leirit[nro].apunimi);
        }
    }
}
