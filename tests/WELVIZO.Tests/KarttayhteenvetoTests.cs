using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELVIZO;
using Xunit;

/// <summary>
/// The summary image export, sectors on the map and the overview's colour scales, on the shipped
/// data set with the main window started.
/// </summary>
public class KarttayhteenvetoTests
{
    private static frmSimulaattori Pääikkuna()
    {
        if (frmSimulaattori.instanssi == null || frmSimulaattori.instanssi.IsDisposed || !frmSimulaattori.instanssi.käynnistetty)
            new frmSimulaattori().Show();
        Application.DoEvents();
        return frmSimulaattori.instanssi;
    }

    [Fact]
    public void Yhteenvedon_vientinappi_avaa_vientiikkunan_kun_leireillä_on_nimet()
    {
        frmSimulaattori sim = Pääikkuna();
        foreach (KeyValuePair<int, Leirimerkintä> m in sim.aktiivinenOhje.leirimerkinnät)
            if (string.IsNullOrEmpty(m.Value.tunniste)) m.Value.tunniste = "L" + m.Key;
        frmKuvaExport.instanssi = null;

        // The dialog (or a refusal box) is modal; a timer closes whatever opens over the window.
        using (Timer sulje = new Timer { Interval = 300 })
        {
            sulje.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != sim && f.Modal).ToList()) f.Close(); };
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
        sim.VäritäLeiri(0);
        Color väri = sim.leiritekstit[0].BackColor;
        merkintä.sektori = vanha;

        Assert.Equal(Apukomennot.HaeSektoriVari(leiri.sektori + 2), väri);
    }

    [Fact]
    public void Yleiskatsauksen_tappioarvoasteikko_lasketaan_joka_kerta_uudelleen()
    {
        frmSimulaattori sim = Pääikkuna();
        Varasto.Pelaajakenraalikokoelma["GEN-QA"] = new Pelaajakenraali { tunniste = "GEN-QA", nimi = "QA", yksikkötunniste = "General", onHyökkääjä = true, taidot = new List<string>() };
        foreach (Leirimerkintä m in sim.aktiivinenOhje.leirimerkinnät.Values) m.päähyökkäys = null;
        Leirimerkintä merkintä = sim.aktiivinenOhje.leirimerkinnät[sim.aktiivinenKartta.leirit[0].tunniste];
        merkintä.tunniste = "Q";
        merkintä.tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
        merkintä.päähyökkäys = new Hyökkäys { kenraali = "GEN-QA" };
        merkintä.päähyökkäys.joukot["Recruit"] = 100;
        merkintä.päähyökkäys.menetykset["Recruit"] = new MinMax(80, 80);
        sim.PäivitäKarttainfo("");
        int ennen = sim.leiritilastotMinMaxPisteet.max;

        merkintä.päähyökkäys.menetykset["Recruit"] = new MinMax(2, 2);
        sim.PäivitäKarttainfo("");
        merkintä.päähyökkäys = null;

        Assert.True(sim.leiritilastotMinMaxPisteet.max < ennen);
    }
}
