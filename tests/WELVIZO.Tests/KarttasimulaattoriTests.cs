/*
 * Runs the map simulator's best-attack reset on the shipped data. The test plants results for one
 * camp only, selects the replace option and clicks the reset menu, then checks which camps got a
 * main attack. Fields are reached by name through reflection, and the window is closed in a
 * finally block so that a failed assertion does not leave it open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WELVIZO;
using Xunit;
using static Apu;

// The map simulator tab's tools on the shipped data set, from an empty asetukset/.
public class KarttasimulaattoriTests
{

    /// <summary>
    /// Reads an instance field by name, public or not; a misspelt name makes GetField return null,
    /// and the GetValue call then throws.
    /// </summary>
    static T Kenttä<T>(frmSimulaattori frm, string nimi) =>
        (T)typeof(frmSimulaattori).GetField(nimi, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(frm);

    [Fact]
    public void Päähyökkäykset_parhaista_ohittavat_leirit_ilman_tuloksia()
    {
        TyhjätAsetukset();
        TallennaTestikenraali();

        frmSimulaattori frm = Käynnistä();
        try
        {
            // Results for the first camp only, as after a cancelled or partly skipped run.
            int eka = frm.aktiivinenKartta.leirit[0].tunniste, toka = frm.aktiivinenKartta.leirit[1].tunniste;
            Hyökkäys paras = new Hyökkäys { kenraali = "GEN-T" };
            paras.joukot["Recruit"] = 10;
            frm.aktiivinenOhje.parhaatHyökkäykset.Clear();
            // After the Clear, only the first camp has a best-attack list, holding one entry, and
            // the second camp has neither a list nor a main attack.
            frm.aktiivinenOhje.parhaatHyökkäykset[eka] = new List<Hyökkäys> { paras };
            frm.aktiivinenOhje.leirimerkinnät[toka].päähyökkäys = null;

            Kenttä<RadioButton>(frm, "rbSimKorvaaPäähyökkäys").Checked = true;
            Kenttä<ToolStripMenuItem>(frm, "miResetoiParhaatHyökkäykset").PerformClick();

            // Same, not Equal: the listed object itself must become the main attack, while the
            // camp without results keeps its null.
            Assert.Same(paras, frm.aktiivinenOhje.leirimerkinnät[eka].päähyökkäys);
            Assert.Null(frm.aktiivinenOhje.leirimerkinnät[toka].päähyökkäys);
        }
        finally
        {
            frm.Close();
        }
    }
}
