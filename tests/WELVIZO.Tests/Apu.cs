using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using WELVIZO;
using Xunit;

// WinForms state (frmSimulaattori.instanssi, Varasto, Asetustiedosto) is static: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The main window's start as the test classes share it. The program reads tiedostot/ and writes
/// asetukset/ under Apukomennot.HaeOhjelmapolku() (the folder of the running exe), so the tests
/// use that folder too.
/// </summary>
static class Apu
{
    static readonly string polku = Apukomennot.HaeOhjelmapolku();
    static readonly Type ohjelma = typeof(frmSimulaattori).Assembly.GetType("WELVIZO.Program");

    public static void TyhjätAsetukset()
    {
        // Without the data the start shows a message box and waits; fail instead.
        Assert.True(Directory.Exists(polku + @"\tiedostot\kartat\"), "no data set under " + polku);
        if (Directory.Exists(polku + "/asetukset")) Directory.Delete(polku + "/asetukset", true);
        // An error shown by an earlier test would stop every save (Apukomennot.JsonKirjoita).
        ohjelma.GetField("virhe").SetValue(null, false);
        ohjelma.GetField("keskeytakäynnistys").SetValue(null, false);
    }

    /// <summary>
    /// One owned attacker, "GEN-T", of the first general type, in the user's generals file.
    /// </summary>
    public static void TallennaTestikenraali()
    {
        Kenraali kenraali = ((List<Kenraali>)Apukomennot.JsonLue(polku + @"\tiedostot\kenraalit.json", typeof(List<Kenraali>)))[0];
        Apukomennot.JsonKirjoita(polku + @"\asetukset\kenraalit.json", new List<Pelaajakenraali> {
            new Pelaajakenraali { tunniste = "GEN-T", nimi = "Testikenraali", yksikkötunniste = kenraali.yksikkötunniste, onHyökkääjä = true } });
    }

    // As Program.Main: the constructor loads everything and may cancel the start; the window is
    // then shown, which runs Load and Shown.
    public static frmSimulaattori Käynnistä()
    {
        frmSimulaattori frm = new frmSimulaattori();
        Assert.False((bool)ohjelma.GetField("keskeytakäynnistys").GetValue(null));
        frm.Show();
        Application.DoEvents();
        return frm;
    }

    /// <summary>
    /// The main window of this test process on the shipped data: started on the first call, and
    /// again once closed, then shown.
    /// </summary>
    public static frmSimulaattori Pääikkuna()
    {
        if (frmSimulaattori.instanssi == null || frmSimulaattori.instanssi.IsDisposed || !frmSimulaattori.instanssi.käynnistetty)
            new frmSimulaattori();
        frmSimulaattori.instanssi.Show();
        Application.DoEvents();
        return frmSimulaattori.instanssi;
    }
}
