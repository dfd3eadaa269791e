using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Windows.Forms;
using WELVIZO;
using Xunit;
using static WELVIZO.Simulaatio;

// The simulation engine (frmEtsiParasHyökkääjä with Armeija, FastRandom and Simulaatio) on small
// data built here the way Varasto fills it. Every figure is fixed damage at 100 % accuracy, so
// the outcomes do not depend on the random table.
public class SimulaatioTests : IDisposable
{
    const string KENRAALI = "GEN-1";
    readonly bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;

    public SimulaatioTests()
    {
        // The engine awaits its work on the caller's context. A control created here would install
        // the WinForms context on the test thread, which has no message loop to resume on.
        WindowsFormsSynchronizationContext.AutoInstall = false;
        Satunnaisluvut.LuoSatunnaisluvut();
        Asetustiedosto.asetukset = new Asetustiedosto();
        Asetustiedosto.asetukset.OletusYksikköarvot();
        Varasto.Kuvakekokoelma["unit_Missing"] = new Bitmap(1, 1);

        foreach (string taito in new[] { "UnitSkillFirstStrike", "UnitSkillInitiativeNormal", "UnitSkillLastStrike", "UnitSkillSplashDamage", "UnitSkillAttackWeakestTarget" })
            Varasto.Taidot[taito] = new Taito { tunniste = taito, nimi = taito };

        // Player units: Recruit dies to one wolf bite, Soldier does not.
        for (int i = 0; i < Varasto.Kaikkijoukot.Length; i++)
            Lisää(Varasto.Kaikkijoukot[i], 5, 20, 2).indeksi = i;
        Lisää("Soldier", 50, 20, 2).indeksi = Array.IndexOf(Varasto.Kaikkijoukot, "Soldier");

        Lisää("TestGeneral", 30, 100, 2).luokitus = Yksikkö.Luokitus.Kenraali;
        Varasto.Kenraalit["TestGeneral"] = new Kenraali { yksikkötunniste = "TestGeneral", kapasiteetti = 20 };
        Varasto.Pelaajakenraalikokoelma.Clear();
        Varasto.Pelaajakenraalikokoelma[KENRAALI] = new Pelaajakenraali { tunniste = KENRAALI, nimi = "Test", yksikkötunniste = "TestGeneral" };
        Varasto.Pelaajakenraalikokoelma["GEN-2"] = new Pelaajakenraali { tunniste = "GEN-2", nimi = "Wave", yksikkötunniste = "TestGeneral" };
    }

    public void Dispose()
    {
        WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
    }

    static Yksikkö Lisää(string tunniste, int hp, int vahinko, int järjestys, params string[] taidot)
    {
        Yksikkö y = new Yksikkö { tunniste = tunniste, nimi = tunniste, elämäpisteet = hp, osumatarkkuus = 100, osumavahinkoMin = vahinko, osumavahinkoMax = vahinko, hyökkäysjärjestys = järjestys, taidot = new HashSet<string>(taidot) };
        Varasto.Yksiköt[tunniste] = y;
        return y;
    }

    static TableLayoutPanel Leiri(string tunniste, int määrä)
    {
        TableLayoutPanel lista = new TableLayoutPanel();
        ucYksikkö rivi = new ucYksikkö(tunniste, false, false);
        rivi.AsetaMaxMäärä(1000);
        rivi.Määrä = määrä;
        if (rivi.yksikkö == null) { rivi.tunniste = tunniste; rivi.yksikkö = Varasto.Yksiköt[tunniste]; }
        lista.Controls.Add(rivi);
        return lista;
    }

    static frmEtsiParasHyökkääjä Vakiohyökkäys(TableLayoutPanel leiri, Dictionary<string, int> joukot, TableLayoutPanel aallot = null)
    {
        return new frmEtsiParasHyökkääjä(false)
        {
            muuhyökkäys = true,
            muuhyökkäyskenraali = KENRAALI,
            muuhyökkäysJoukot = joukot,
            muupuolustajalista = leiri,
            muuhyökkäysaaltolista = aallot ?? new TableLayoutPanel(),
            simulointeja = 20,
            steppejä = 5,
        };
    }

    [Fact]
    public async Task Vakiohyokkays_voittaa_aina_heikon_leirin_ja_ei_koskaan_ylivoimaista()
    {
        Lisää("Wolf", 10, 1, 3);
        frmEtsiParasHyökkääjä voitto = Vakiohyökkäys(Leiri("Wolf", 3), new Dictionary<string, int> { { "Soldier", 5 } });
        await voitto.EtsiParasHyökkääjä(false);

        Assert.True(voitto.muuhyökkäystulos.VoittaaAina);
        Assert.Same(voitto.muuhyökkäystulos, Assert.Single(voitto.karttaSimtulokset));
        Assert.Equal(3, voitto.muuhyökkäystulos.puolustusmenetykset["Wolf"].min);

        Lisää("Giant", 100000, 1000, 2);
        frmEtsiParasHyökkääjä häviö = Vakiohyökkäys(Leiri("Giant", 1), new Dictionary<string, int> { { "Soldier", 5 } });
        await häviö.EtsiParasHyökkääjä(false);

        // The result is set on a loss too; only wins are listed.
        Assert.Equal(0, häviö.muuhyökkäystulos.voittoja);
        Assert.Empty(häviö.karttaSimtulokset);
    }

    [Fact]
    public async Task First_strike_ratkaisee_kaksintaistelun()
    {
        // The general alone (30 HP, 100 damage) against one wolf that bites for 100.
        Lisää("Wolf", 10, 100, 3);
        frmEtsiParasHyökkääjä jälkeen = Vakiohyökkäys(Leiri("Wolf", 1), new Dictionary<string, int>());
        await jälkeen.EtsiParasHyökkääjä(false);
        Assert.True(jälkeen.muuhyökkäystulos.VoittaaAina);

        Lisää("Wolf", 10, 100, 1);
        frmEtsiParasHyökkääjä ensin = Vakiohyökkäys(Leiri("Wolf", 1), new Dictionary<string, int>());
        await ensin.EtsiParasHyökkääjä(false);
        Assert.Equal(0, ensin.muuhyökkäystulos.voittoja);
    }

    [Fact]
    public async Task Splash_tappaa_koko_lauman_yhdella_iskulla()
    {
        // Five wolves biting for 5 each wear the general (30 HP) down one kill per round, unless
        // its 100 damage carries over to all of them at once.
        Lisää("Wolf", 10, 5, 3);
        frmEtsiParasHyökkääjä ilman = Vakiohyökkäys(Leiri("Wolf", 5), new Dictionary<string, int>());
        await ilman.EtsiParasHyökkääjä(false);
        Assert.Equal(0, ilman.muuhyökkäystulos.voittoja);

        Varasto.Yksiköt["TestGeneral"].LisääTaito("UnitSkillSplashDamage");
        frmEtsiParasHyökkääjä splash = Vakiohyökkäys(Leiri("Wolf", 5), new Dictionary<string, int>());
        await splash.EtsiParasHyökkääjä(false);
        Assert.True(splash.muuhyökkäystulos.VoittaaAina);

        // The same through the general's skill tree: level 3 gives a 100 % splash chance.
        Varasto.Yksiköt["TestGeneral"].PoistaTaito("UnitSkillSplashDamage");
        Varasto.Pelaajakenraalit[KENRAALI].taidot = new List<string> { "Skill_IncreaseGeneralSplashAndAD3" };
        frmEtsiParasHyökkääjä taitopuu = Vakiohyökkäys(Leiri("Wolf", 5), new Dictionary<string, int>());
        await taitopuu.EtsiParasHyökkääjä(false);
        Assert.True(taitopuu.muuhyökkäystulos.VoittaaAina);
    }

    [Fact]
    public async Task Aalto_tappaa_first_striken_ennen_paahyokkaysta()
    {
        Lisää("Wolf", 10, 100, 1);
        ucHyökkäysaalto aalto = new ucHyökkäysaalto("GEN-2", Hyökkäysaalto.Tyyppi.Joukko, true);
        aalto.AsetaYksikkötyyppi("Soldier");
        aalto.AsetaMäärä(5);
        TableLayoutPanel aallot = new TableLayoutPanel();
        aallot.Controls.Add(aalto);

        frmEtsiParasHyökkääjä ilman = Vakiohyökkäys(Leiri("Wolf", 1), new Dictionary<string, int>());
        await ilman.EtsiParasHyökkääjä(false);
        Assert.Equal(0, ilman.muuhyökkäystulos.voittoja);

        frmEtsiParasHyökkääjä aallolla = Vakiohyökkäys(Leiri("Wolf", 1), new Dictionary<string, int>(), aallot);
        await aallolla.EtsiParasHyökkääjä(false);
        Assert.True(aallolla.muuhyökkäystulos.VoittaaAina);
    }

    [Fact]
    public async Task Haku_hylkaa_menetysrajan_ylittavat_yhdistelmat_ja_jarjestaa_parhaan_ensin()
    {
        // The search reads the general rows from the main window's lists; only those lists are
        // set up here, on a window whose constructor never ran.
        // ucHyökkäys draws its icons from Properties.Resources (the data set issue ships the .resx);
        // until it is in the build, the rows get blank bitmaps.
        if (!typeof(Armeija).Assembly.GetManifestResourceNames().Contains("WELVIZO.Properties.Resources.resources"))
            typeof(Armeija).Assembly.GetType("WELVIZO.Properties.Resources").GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new TyhjätKuvat());

        frmSimulaattori ikkuna = (frmSimulaattori)FormatterServices.GetUninitializedObject(typeof(frmSimulaattori));
        GC.SuppressFinalize(ikkuna);
        ikkuna.lstHyökkäykset = new TableLayoutPanel();
        ikkuna.lstVakiohyökkäykset = new TableLayoutPanel();
        ikkuna.aktiivinenKenraaliryhmä = new Kenraaliryhmä();
        frmSimulaattori aiempi = frmSimulaattori.instanssi;
        frmSimulaattori.instanssi = ikkuna;
        try
        {

            Hyökkäysyhdistelmä hy = new Hyökkäysyhdistelmä();
            hy.yksiköt["Recruit"] = 20;
            hy.yksiköt["Soldier"] = 20;
            ucHyökkäys rivi = new ucHyökkäys();
            rivi.pelaajakenraali = Varasto.Pelaajakenraalit[KENRAALI];
            rivi.hyökkäysyhdistelmä = hy;
            rivi.chkValittu.Checked = true;
            ikkuna.lstHyökkäykset.Controls.Add(rivi);

            // Two first-strike wolves kill two recruits before anyone else acts (recruits stand first).
            Lisää("Wolf", 10, 10, 1);
            Func<Task<List<Simulaatiotulos>>> hae = async () =>
            {
                frmEtsiParasHyökkääjä haku = new frmEtsiParasHyökkääjä(false) { muupuolustajalista = Leiri("Wolf", 2), muuhyökkäysaaltolista = new TableLayoutPanel(), simulointeja = 20, steppejä = 10 };
                await haku.EtsiParasHyökkääjä(false);
                return haku.karttaSimtulokset;
            };

            // Capacity 20 in steps of 10: R20, R10+S10, S20. With no recruit losses allowed only S20 wins.
            Simulaatiotulos ainoa = Assert.Single(await hae());
            Assert.Equal(new[] { "TestGeneral", "Soldier" }, ainoa.simulaatio.mallihyökkääjä.joukot.Select(j => j.yksikkö.tunniste));
            Assert.Equal(20, ainoa.simulaatio.mallihyökkääjä.joukot[1].määrä);

            hy.menetykset["Recruit"] = 5;
            List<Simulaatiotulos> kaikki = await hae();
            Assert.Equal(3, kaikki.Count);
            Assert.Equal(0m, kaikki[0].Järjestysarvo);
            Assert.Equal(2, kaikki[1].hyökkäysmenetykset["Recruit"].max);
        }
        finally
        {
            frmSimulaattori.instanssi = aiempi;
        }
    }

    class TyhjätKuvat : ResourceManager
    {
        public override object GetObject(string name, CultureInfo culture) => new Bitmap(1, 1);
    }
}
