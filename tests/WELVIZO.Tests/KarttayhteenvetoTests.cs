/*
 * Each test works on the one main window that Apu.Pääikkuna starts or reuses, so state left by one
 * test is seen by the next. A test edits the active guide's camp markings, player generals or
 * settings directly, then rebuilds the view with PäivitäKarttainfo or VäritäLeiri. It then reads
 * back the returned HTML, a label colour or a score range. Most tests undo the fields they changed
 * once the result is read, so later tests see the guide as before.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WELVIZO;
using Xunit;
using static Apu;

/// <summary>
/// The summary image export, sectors on the map and the overview's colour scales, on the shipped
/// data set with the main window started.
/// </summary>
public class KarttayhteenvetoTests
{
    [Fact]
    public void Yhteenvedon_vientinappi_avaa_vientiikkunan_kun_leireillä_on_nimet()
    {
        frmSimulaattori sim = Pääikkuna();
        // Camps without a name get "L" plus their key, so that the export is reached with every
        // camp named.
        foreach (KeyValuePair<int, Leirimerkintä> m in sim.aktiivinenOhje.leirimerkinnät)
            if (string.IsNullOrEmpty(m.Value.tunniste)) m.Value.tunniste = "L" + m.Key;
        // The assertion at the end can then pass only if this click created a new export window.
        frmKuvaExport.instanssi = null;

        // The dialog (or a refusal box) is modal; a timer closes whatever opens over the window.
        using (Timer sulje = new Timer { Interval = 300 })
        {
            // ToList copies the open forms first, because closing a form changes
            // Application.OpenForms while it is being walked.
            sulje.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != sim && f.Modal).ToList()) f.Close(); };
            // The timer is started before the click, since PerformClick returns only after the
            // modal window is closed.
            sulje.Start();
            ((Button)sim.Controls.Find("btnKuvaExport", true)[0]).PerformClick();
        }

        Assert.NotNull(frmKuvaExport.instanssi);
    }

    [Fact]
    public void Pikkukartan_leiriteksti_saa_ohjeen_sektorin_värin()
    {
        frmSimulaattori sim = Pääikkuna();
        Asetustiedosto.asetukset.sektoriväritysKäytössä = true;
        Karttaleiri leiri = sim.aktiivinenKartta.leirit[0];
        Leirimerkintä merkintä = sim.aktiivinenOhje.leirimerkinnät[leiri.tunniste];
        int vanha = merkintä.sektori;
        merkintä.tunniste = "S";
        // As the sector dialog does: the guide's sector changes and the camp is recoloured.
        merkintä.sektori = leiri.sektori + 2;
        // Index 0 in leiritekstit is the label of leirit[0], the camp whose marking was just
        // changed.
        sim.VäritäLeiri(0);
        Color väri = sim.leiritekstit[0].BackColor;
        // The old sector is put back only after the colour has been read.
        merkintä.sektori = vanha;

        // The expected colour comes from the guide's sector, two above the map's own, so a label
        // coloured from the map's sector would fail.
        Assert.Equal(Apukomennot.HaeSektoriVari(leiri.sektori + 2), väri);
    }

    [Fact]
    public void Yleiskatsauksen_tappioarvoasteikko_lasketaan_joka_kerta_uudelleen()
    {
        frmSimulaattori sim = Pääikkuna();
        // The general is put straight into the collection, with no skills, so the attack can refer
        // to it by id.
        Varasto.Pelaajakenraalikokoelma["GEN-QA"] = new Pelaajakenraali { tunniste = "GEN-QA", nimi = "QA", yksikkötunniste = "General", onHyökkääjä = true, taidot = new List<string>() };
        // Every other main attack is cleared, so the scale rests only on the camp set below.
        foreach (Leirimerkintä m in sim.aktiivinenOhje.leirimerkinnät.Values) m.päähyökkäys = null;
        Leirimerkintä merkintä = sim.aktiivinenOhje.leirimerkinnät[sim.aktiivinenKartta.leirit[0].tunniste];
        merkintä.tunniste = "Q";
        merkintä.tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
        merkintä.päähyökkäys = new Hyökkäys { kenraali = "GEN-QA" };
        merkintä.päähyökkäys.joukot["Recruit"] = 100;
        merkintä.päähyökkäys.menetykset["Recruit"] = new MinMax(80, 80);
        sim.PäivitäKarttainfo("");
        // With 80 of 100 lost, this is the highest score on the scale. Dropping the loss to 2 must
        // lower it, which a range kept from the first call would not.
        int ennen = sim.leiritilastotMinMaxPisteet.max;

        merkintä.päähyökkäys.menetykset["Recruit"] = new MinMax(2, 2);
        sim.PäivitäKarttainfo("");
        // The attack is removed so the next test starts without it.
        merkintä.päähyökkäys = null;

        Assert.True(sim.leiritilastotMinMaxPisteet.max < ennen);
    }

    [Fact]
    public void Yhteenvedon_XP_summat_lasketaan_leireistä()
    {
        frmSimulaattori sim = Pääikkuna();
        Varasto.Pelaajakenraalikokoelma["GEN-XP1"] = new Pelaajakenraali { tunniste = "GEN-XP1", nimi = "XP1", yksikkötunniste = "General", onHyökkääjä = true, taidot = new List<string>() };
        Varasto.Pelaajakenraalikokoelma["GEN-XP2"] = new Pelaajakenraali { tunniste = "GEN-XP2", nimi = "XP2", yksikkötunniste = "General", onHyökkääjä = true, taidot = new List<string> { "Skill_IncreaseXP3", "Skill_GetStarCoins1" } };
        // Two attacked camps, one general with the XP and star-coin skills; the rest skipped. The
        // XP event makes the skilled camp worth star coins.
        sim.aktiivinenOhje.xpEvent = true;
        sim.aktiivinenOhje.xpEventKerroin = 5;
        List<Karttaleiri> leirit = sim.aktiivinenKartta.leirit;
        foreach (Karttaleiri k in leirit)
        {
            Leirimerkintä m = sim.aktiivinenOhje.leirimerkinnät[k.tunniste];
            m.tunniste = k.oletusnimi;
            m.hyökkäysaallot.Clear();
            m.päähyökkäys = null;
            // Only camps 0 and 4 are attacked, so the map needs at least five camps.
            m.tyyppi = k == leirit[0] || k == leirit[4] ? Leirimerkintä.Tyyppi.Hyökkää : Leirimerkintä.Tyyppi.Ohita;
        }
        sim.aktiivinenOhje.leirimerkinnät[leirit[0].tunniste].päähyökkäys = new Hyökkäys { kenraali = "GEN-XP1" };
        sim.aktiivinenOhje.leirimerkinnät[leirit[4].tunniste].päähyökkäys = new Hyökkäys { kenraali = "GEN-XP2" };

        double taidoin = sim.LaskeLeirinXP(leirit[0].XP, Varasto.Pelaajakenraalit["GEN-XP1"], false).xp + sim.LaskeLeirinXP(leirit[4].XP, Varasto.Pelaajakenraalit["GEN-XP2"], false).xp;
        // The same two camps with no general give the base that the skills' gain is measured
        // against.
        double ilman = sim.LaskeLeirinXP(leirit[0].XP, null, false).xp + sim.LaskeLeirinXP(leirit[4].XP, null, false).xp;
        // Camps 1 to 3 are counted with no general; the summary's total is this plus taidoin.
        double ohitetut = leirit.Skip(1).Take(3).Sum(k => sim.LaskeLeirinXP(k.XP, null, false).xp);
        double kolikot = sim.LaskeTähtikolikot(sim.LaskeLeirinXP(leirit[4].XP, Varasto.Pelaajakenraalit["GEN-XP2"], false).xp, Varasto.Pelaajakenraalit["GEN-XP2"], false).sc_xp;
        // This is the star-coin gain of premium alone: coins on 1.5 times the XP, minus the plain
        // coins.
        double premKolikot = sim.LaskeTähtikolikot(1.5 * sim.LaskeLeirinXP(leirit[4].XP, Varasto.Pelaajakenraalit["GEN-XP2"], false).xp, Varasto.Pelaajakenraalit["GEN-XP2"], false).sc_xp - kolikot;
        Assert.True(taidoin > ilman && kolikot > 0 && premKolikot > 0);

        string html = sim.PäivitäKarttainfo("");
        // N0 uses the current culture; for example, 1234 with skills and 1000 without appears as
        // "1,234 (+234)" under a culture that groups with commas.
        Assert.Contains(taidoin.ToString("N0") + " (+" + (taidoin - ilman).ToString("N0") + ")", html);
        Assert.Contains("<b>" + (taidoin + ohitetut).ToString("N0") + "</b>", html);
        Assert.Contains(" " + kolikot.ToString("N0") + "</div>", html);
        string premium = (1.5 * (taidoin + ohitetut)).ToString("N0") + " (+" + (0.5 * (taidoin + ohitetut)).ToString("N0") + ")";
        // With premium unchecked, the 1.5 times total must not be shown.
        Assert.DoesNotContain(premium, html);

        // The checkbox is private, so it is read through reflection.
        CheckBox prem = (CheckBox)typeof(frmSimulaattori).GetField("chkInfoXPPrem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sim);
        prem.Checked = true;
        html = sim.PäivitäKarttainfo("");
        prem.Checked = false;
        sim.aktiivinenOhje.xpEvent = false;

        Assert.Contains(premium, html);
        // Coins then show as base plus premium equals sum, for example " 10+5=15".
        Assert.Contains(" " + kolikot.ToString("N0") + "+" + premKolikot.ToString("N0") + "=" + (kolikot + premKolikot).ToString("N0"), html);
    }

    [Fact]
    public void Hävitty_päähyökkäys_menettää_koko_armeijan_paitsi_yhden_yksikön_eikä_tallennettu_muutu()
    {
        frmSimulaattori sim = Pääikkuna();
        Varasto.Pelaajakenraalikokoelma["GEN-QA"] = new Pelaajakenraali { tunniste = "GEN-QA", nimi = "QA", yksikkötunniste = "General", onHyökkääjä = true, taidot = new List<string>() };
        // This setting drops a loss of a single unit.
        Asetustiedosto.asetukset.ohitaYhdenYksikönMenetykset = true;
        foreach (Leirimerkintä m in sim.aktiivinenOhje.leirimerkinnät.Values) m.päähyökkäys = null;
        // Two lost attacks as frmHyökkäys saves them, every troop sent a loss: 50 Recruits, and a
        // single Bowman, whose loss the setting ignores.
        string[] yksiköt = { "Recruit", "Bowman" };
        int[] määrät = { 50, 1 };
        Leirimerkintä[] merkinnät = sim.aktiivinenKartta.leirit.Take(2).Select(k => sim.aktiivinenOhje.leirimerkinnät[k.tunniste]).ToArray();
        for (int i = 0; i < 2; i++)
        {
            merkinnät[i].tunniste = "H" + i;
            merkinnät[i].tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
            merkinnät[i].päähyökkäys = new Hyökkäys { kenraali = "GEN-QA", häviö = true };
            merkinnät[i].päähyökkäys.joukot[yksiköt[i]] = määrät[i];
            // Every troop sent is recorded as lost, as in a lost attack.
            merkinnät[i].päähyökkäys.menetykset[yksiköt[i]] = new MinMax(määrät[i], määrät[i]);
        }

        string html = sim.PäivitäKarttainfo("");
        // The saved losses are read after rendering, to show that the summary changed only its own
        // figures.
        int[] tallennetut = merkinnät.Select((m, i) => m.päähyökkäys.menetykset[yksiköt[i]].max).ToArray();
        foreach (Leirimerkintä m in merkinnät) m.päähyökkäys = null;

        Assert.Equal(määrät, tallennetut);
        // The apostrophes are HTML-escaped. Recruit shows all 50 lost, while Bowman shows 0
        // because its one-unit loss is ignored.
        Assert.Contains("&#39;Recruit&#39;);'>" + Apukomennot.HaeYksikönHTMLKuva(true, Varasto.Yksiköt["Recruit"], "50"), html);
        Assert.Contains("&#39;Bowman&#39;);'>" + Apukomennot.HaeYksikönHTMLKuva(true, Varasto.Yksiköt["Bowman"], "0"), html);
    }

    [Fact]
    public void Yhteenvedon_leiritaulukko_erottaa_rivit_vain_sektorin_vaihtuessa()
    {
        frmSimulaattori sim = Pääikkuna();
        List<Karttaleiri> leirit = sim.aktiivinenKartta.leirit;
        // Camps S0 and S1 in section 1, the rest in section 2: two section starts.
        for (int i = 0; i < leirit.Count; i++)
        {
            Leirimerkintä m = sim.aktiivinenOhje.leirimerkinnät[leirit[i].tunniste];
            m.tunniste = "S" + i;
            m.tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
            // S0 and S1 go to sector 1 and the rest to sector 2.
            m.sektori = i < 2 ? 1 : 2;
        }

        string html = sim.PäivitäKarttainfo("");
        // Sectors are set back to 0 for the later tests.
        foreach (Leirimerkintä m in sim.aktiivinenOhje.leirimerkinnät.Values) m.sektori = 0;

        Assert.True(leirit.Count > 3);
        // A row in the same sector as the row above gets no border. With more than three camps, a
        // border on every row would give more than two matches.
        Assert.Equal(2, Regex.Matches(html, "border-top: 2px solid silver;").Count);
    }
}
