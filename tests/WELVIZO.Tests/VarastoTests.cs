using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELVIZO;
using Xunit;

// The shipped data set (src/tiedostot, copied next to the test dll) and the embedded resources.
// Varasto and Properties.Resources are internal to WELVIZO, so they are reached by reflection.
// Under `dotnet test` on Mono, Apukomennot.HaeOhjelmapolku() is the test host's folder, so the
// data is read from the test output folder, where the build copies tiedostot/.
public class VarastoTests
{
    static readonly Assembly ohjelma = typeof(Kartta).Assembly;
    static readonly string polku = System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

    static T Lue<T>(string tiedosto) =>
        (T)Apukomennot.JsonLue(polku + @"\tiedostot\" + tiedosto, typeof(T));

    [Fact]
    public void Resurssit_latautuvat()
    {
        // Every generated property (icon_general2_0 reads the key "icon_general2.0") and the
        // skill lookup of ucYksikkömäärä give a bitmap.
        System.Type resurssit = ohjelma.GetType("WELVIZO.Properties.Resources");
        var kuvat = resurssit.GetProperties(BindingFlags.NonPublic | BindingFlags.Static).Where(p => p.PropertyType == typeof(Bitmap)).ToList();
        Assert.Equal(139, kuvat.Count);
        Assert.All(kuvat, p => Assert.IsType<Bitmap>(p.GetValue(null)));
        var rm = (System.Resources.ResourceManager)resurssit.GetProperty("ResourceManager", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.IsType<Bitmap>(rm.GetObject("Skill_IncreaseXP"));

        // The main window's own resources.
        var lomake = new ComponentResourceManager(typeof(frmSimulaattori));
        Assert.IsType<Icon>(lomake.GetObject("$this.Icon"));
        Assert.IsType<Bitmap>(lomake.GetObject("btnKeskeytäSimulaatio.Image"));
        Assert.False(string.IsNullOrEmpty(lomake.GetString("chkMCCVaroitus.ToolTip")));
    }

    [Fact]
    public void Toimitettu_aineisto_kelpaa_lataajille()
    {
        // The same files and types that Varasto.HaeTiedot and HaeKartat read. HaeTiedot itself
        // fills the main window's lists, so it runs in the main window's start test.
        var yksiköt = Lue<List<Yksikkö>>("yksikot.json").ToDictionary(y => y.tunniste);
        var kenraalit = Lue<List<Kenraali>>("kenraalit.json");
        var taidot = Lue<List<Taito>>("taidot.json").Select(t => t.tunniste).ToList();
        var tekstit = Lue<Dictionary<string, string>>(@"kielet\en-us.json");
        var kartat = Directory.GetFiles(polku + @"\tiedostot\kartat\", "*.json").Select(t => (Kartta)Apukomennot.JsonLue(t, typeof(Kartta))).ToList();

        // HaeTiedot indexes every unit of Kaikkijoukot, and the units' skills, generals and camp
        // defenders are looked up without checks.
        var kaikkijoukot = (string[])ohjelma.GetType("WELVIZO.Varasto").GetField("Kaikkijoukot").GetValue(null);
        Assert.All(kaikkijoukot, j => Assert.True(yksiköt.ContainsKey(j), j));
        Assert.All(yksiköt.Values.Where(y => y.taidot != null).SelectMany(y => y.taidot), t => Assert.Contains(t, taidot));
        Assert.All(new[] { "UnitSkillFirstStrike", "UnitSkillInitiativeNormal", "UnitSkillLastStrike", "UnitSkillSplashDamage", "UnitSkillAttackWeakestTarget", "Skill_IncreaseXP", "Trait_Boris" }, t => Assert.Contains(t, taidot));
        Assert.True(kenraalit.Count > 0);
        Assert.All(kenraalit, k => Assert.Equal(Yksikkö.Luokitus.Kenraali, yksiköt[k.yksikkötunniste].luokitus));
        Assert.Contains(yksiköt.Values, y => y.luokitus == Yksikkö.Luokitus.Pomo);

        // Names come from the language file.
        Assert.All(yksiköt.Keys, y => Assert.True(tekstit.ContainsKey("Unit." + y), y));
        Assert.All(taidot, t => Assert.True(tekstit.ContainsKey("Skill." + t), t));

        // Maps: names with a type prefix (frmKartat splits at ":"), camps with known defenders,
        // a picture under the file name, and one map for two players.
        Assert.True(kartat.Count >= 2);
        foreach (Kartta kartta in kartat)
        {
            Assert.True(tekstit.ContainsKey("Adv." + kartta.tunniste), kartta.tunniste);
            Assert.True(tekstit.ContainsKey("UI.Type_" + kartta.tyyppi), kartta.tyyppi);
            Assert.NotEmpty(kartta.leirit);
            Assert.All(kartta.leirit.SelectMany(l => l.joukot.Keys).Concat(kartta.yksiköt), j => Assert.True(yksiköt.ContainsKey(j), j));
            Assert.True(File.Exists(Path.Combine(polku, "tiedostot", "kartat", kartta.tiedostonimi + ".jpg")), kartta.tiedostonimi);
        }
        Assert.Contains(kartat, k => k.pelaajia == 2 && k.leirit.Select(l => l.apunimi).Distinct().Count() > 1);
        Assert.Contains(kartat, k => k.leirit.Any(l => l.tyyppi == Karttaleiri.Tyyppi.Pomo) && k.leirit.Select(l => l.sektori).Distinct().Count() > 1);

        // Every icon opens, and the fallback of Varasto.Kuvakkeet exists.
        string kuvat = Path.Combine(polku, "tiedostot", "kuvat");
        Assert.True(File.Exists(Path.Combine(kuvat, "unit_Missing.png")));
        foreach (string kuva in Directory.GetFiles(kuvat))
            using (Image.FromFile(kuva)) { }
    }
}
