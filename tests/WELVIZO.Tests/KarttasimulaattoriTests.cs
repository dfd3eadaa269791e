using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WELVIZO;
using Xunit;

// The map simulator tab's tools on the shipped data set, from an empty asetukset/.
public class KarttasimulaattoriTests
{
    static readonly string polku = Apukomennot.HaeOhjelmapolku();
    static readonly Type ohjelma = typeof(frmSimulaattori).Assembly.GetType("WELVIZO.Program");

    static T Kenttä<T>(frmSimulaattori frm, string nimi) =>
        (T)typeof(frmSimulaattori).GetField(nimi, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(frm);

    [Fact]
    public void Päähyökkäykset_parhaista_ohittavat_leirit_ilman_tuloksia()
    {
        Assert.True(Directory.Exists(polku + @"\tiedostot\kartat\"), "no data set under " + polku);
        if (Directory.Exists(polku + "/asetukset")) Directory.Delete(polku + "/asetukset", true);
        ohjelma.GetField("virhe").SetValue(null, false);
        ohjelma.GetField("keskeytakäynnistys").SetValue(null, false);
        Kenraali kenraali = ((List<Kenraali>)Apukomennot.JsonLue(polku + @"\tiedostot\kenraalit.json", typeof(List<Kenraali>)))[0];
        Apukomennot.JsonKirjoita(polku + @"\asetukset\kenraalit.json", new List<Pelaajakenraali> {
            new Pelaajakenraali { tunniste = "GEN-T", nimi = "Testikenraali", yksikkötunniste = kenraali.yksikkötunniste, onHyökkääjä = true } });

        frmSimulaattori frm = new frmSimulaattori();
        frm.Show();
        Application.DoEvents();
        try
        {
            // Results for the first camp only, as after a cancelled or partly skipped run.
            int eka = frm.aktiivinenKartta.leirit[0].tunniste, toka = frm.aktiivinenKartta.leirit[1].tunniste;
            Hyökkäys paras = new Hyökkäys { kenraali = "GEN-T" };
            paras.joukot["Recruit"] = 10;
            frm.aktiivinenOhje.parhaatHyökkäykset.Clear();
            frm.aktiivinenOhje.parhaatHyökkäykset[eka] = new List<Hyökkäys> { paras };
            frm.aktiivinenOhje.leirimerkinnät[toka].päähyökkäys = null;

            Kenttä<RadioButton>(frm, "rbSimKorvaaPäähyökkäys").Checked = true;
            Kenttä<ToolStripMenuItem>(frm, "miResetoiParhaatHyökkäykset").PerformClick();

            Assert.Same(paras, frm.aktiivinenOhje.leirimerkinnät[eka].päähyökkäys);
            Assert.Null(frm.aktiivinenOhje.leirimerkinnät[toka].päähyökkäys);
        }
        finally
        {
            frm.Close();
        }
    }
}
