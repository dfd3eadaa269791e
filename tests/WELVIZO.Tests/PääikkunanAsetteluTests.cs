/*
 * Checks the main window's layout after a plain construction and Show: the controls of the top
 * bar, the panels of three tabs with the shared map panel above them, and a map loading from the
 * list. Controls are read as fields through reflection. Each tab is selected and
 * Application.DoEvents is pumped before parents and positions are read. The window is disposed in
 * a finally block whatever the outcome.
 */
using System.Reflection;
using System.Windows.Forms;
using WELVIZO;
using Xunit;

public class PääikkunanAsetteluTests
{
    /// <summary>
    /// A field of the wrong type fails on the cast, and an unknown name makes GetField return null,
    /// so GetValue throws.
    /// </summary>
    static T Kenttä<T>(frmSimulaattori f, string nimi) where T : class =>
        (T)typeof(frmSimulaattori).GetField(nimi, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(f);

    [Fact]
    public void Pääikkuna_näyttää_yläpalkin_ja_välilehdet_ja_kartan_valinta_lataa_kartan()
    {
        var f = new frmSimulaattori();
        try
        {
            f.Show();
            var tabit = Kenttä<TabControl>(f, "tabit");
            tabit.SelectedTab = Kenttä<TabPage>(f, "tabEtsiParasHyökkääjäLeiri");
            Application.DoEvents();

            // The top bar holds the main buttons, the map and guide lists and the simulate panel.
            var yläpalkki = Kenttä<Panel>(f, "pnlYläpalkki");
            // The bar sits directly on the form, not inside a tab page, so it stays in view
            // whichever tab is selected.
            Assert.Same(f, yläpalkki.Parent);
            foreach (var nimi in new[] { "btnAsetukset", "btnKenraalit", "btnYksikköarvot", "btnKehitys", "ddlKartta", "btnKarttamenu",
                                         "ddlOhjeet", "btnOhjemenu", "btnOhjeTools", "btnLäpipeluu", "btnKuvaExport",
                                         "btnSimuloi", "numSimulointeja", "numSteps" })
            {
                var c = Kenttä<Control>(f, nimi);
                Assert.True(yläpalkki.Contains(c) && c.Visible, nimi);
            }

            // Each of the three tabs shows its own panels, and the map panel moved in above them.
            var kartta = Kenttä<Panel>(f, "pnlSimKartta");
            // Each tuple names a tab, its own panel and further controls that must be inside that
            // tab and visible; an empty array means only the panel is checked.
            foreach (var (tab, paneeli, muut) in new[] {
                ("tabOhjemerkit", "pnlOhjemerkitInfo", new string[0]),
                ("tabYleiskatsaus", "pnlYleiskatsaus", new[] { "rbYleiskatsausLeirinimi", "rbYleiskatsausXP" }),
                ("tabOhjevertailu", "pnlVertailu", new[] { "lstOhjeetVertailuun", "chkOhjeetBestFail", "panel19", "webOhjevertailu" }) })
            {
                var sivu = Kenttä<TabPage>(f, tab);
                tabit.SelectedTab = sivu;
                Application.DoEvents();
                var p = Kenttä<Control>(f, paneeli);
                // The single map panel is shared between tabs: after each selection it must have
                // moved into that tab, with the tab's panel starting at or below the map's bottom.
                Assert.Same(sivu, kartta.Parent);
                Assert.True(sivu.Contains(p) && p.Visible, paneeli);
                Assert.True(p.Top >= kartta.Bottom, paneeli + " below the map");
                foreach (var nimi in muut)
                {
                    var c = Kenttä<Control>(f, nimi);
                    Assert.True(sivu.Contains(c) && c.Visible, nimi);
                }
            }

            // Choosing another map in the list loads it with its camps.
            var ddlKartta = Kenttä<KuvaComboBox>(f, "ddlKartta");
            Assert.True(ddlKartta.Items.Count >= 2);
            // Picks index 1 when the first map is selected and 0 otherwise, so the choice always
            // differs from the current map; this relies on the two items asserted above.
            ddlKartta.SelectedIndex = ddlKartta.SelectedIndex == 0 ? 1 : 0;
            // The list's value and the active map must agree after the change, with one sim-map
            // icon for each camp of the new map.
            Assert.Equal(ddlKartta.Valittu, f.aktiivinenKartta.tunniste);
            Assert.Equal(f.aktiivinenKartta.leirit.Count, f.simKarttaKuvakkeet.Length);
        }
        finally
        {
            f.Dispose();
        }
    }
}
