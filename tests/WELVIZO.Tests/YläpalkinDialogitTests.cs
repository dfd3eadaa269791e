using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELVIZO;
using Xunit;
using static Apu;

// Top-bar dialogs as a user meets them under Mono: the settings grid, a dialog kept open by its
// OK check, and a deleted guide.
public class YläpalkinDialogitTests
{
    static readonly string polku = Apukomennot.HaeOhjelmapolku();

    // The main window on the shipped data, from an empty asetukset/.
    static frmSimulaattori Pääikkuna()
    {
        TyhjätAsetukset();
        return Käynnistä();
    }

    [Fact]
    public void Asetusruudukko_näyttää_käännetyt_nimet()
    {
        using (frmAsetukset lomake = new frmAsetukset())
        {
            lomake.Show();
            GridItem kohta = ((PropertyGrid)lomake.Controls.Find("grid", true)[0]).SelectedGridItem;
            while (kohta.Parent != null) kohta = kohta.Parent;
            List<string> nimet = kohta.GridItems.Cast<GridItem>().SelectMany(r => r.GridItems.Cast<GridItem>().Prepend(r)).Select(g => g.Label).ToList();

            Assert.Contains(Käännökset.Käännös("mapsummary.Title"), nimet);
            Assert.Contains(Käännökset.Käännös("settingsBarracksLevel"), nimet);
            Assert.DoesNotContain("settingsBarracksLevel", nimet);
        }
    }

    [Fact]
    public void Ohjeen_nimen_puuttuessa_OK_jättää_ikkunan_auki()
    {
        // The OK check shows a message box inside the modal loop. One timer clicks OK; a second
        // one (a timer does not tick again while its own handler waits) closes the box and then
        // looks whether the dialog is still there.
        // Main windows left open by earlier tests would be disabled by ShowDialog as well, and
        // their views throw under Mono when that happens, so they go first.
        foreach (Form vanha in Application.OpenForms.Cast<Form>().ToList()) vanha.Dispose();
        frmSimulaattori.instanssi = null;
        using (frmOhje lomake = new frmOhje())
        using (Timer klikkaus = new Timer { Interval = 100 })
        using (Timer katsoja = new Timer { Interval = 100 })
        {
            int vaihe = 0;
            bool aukiViestinJälkeen = false;
            klikkaus.Tick += (s, e) => { klikkaus.Stop(); katsoja.Start(); ((Button)lomake.Controls.Find("btnOK", true)[0]).PerformClick(); };
            katsoja.Tick += (s, e) =>
            {
                Form viesti = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != lomake && f.Modal);
                if (viesti != null) viesti.Close();
                else if (++vaihe == 2) { katsoja.Stop(); aukiViestinJälkeen = lomake.Visible; lomake.DialogResult = DialogResult.Cancel; }
            };
            klikkaus.Start();
            DialogResult tulos = lomake.ShowDialog();

            Assert.True(aukiViestinJälkeen);
            Assert.Equal(DialogResult.Cancel, tulos);
        }
    }

    [Fact]
    public void Poistettua_aktiivista_ohjetta_ei_kirjoiteta_takaisin()
    {
        frmSimulaattori frm = Pääikkuna();
        try
        {
            // A second guide of the map, made active, then deleted as ucOhje.Poista does it.
            string kartta = frm.aktiivinenKartta.tiedostonimi;
            string tiedosto = polku + @"\asetukset\ohjeet\" + kartta + "-poisto.json";
            Apukomennot.JsonKirjoita(tiedosto, new Ohje { tunniste = kartta + "-poisto", nimi = "Poisto" });
            Varasto.HaeOhjeet(kartta, false);
            frm.ddlOhjeet.Valitse(kartta + "-poisto");
            Assert.Equal(kartta + "-poisto", frm.aktiivinenOhje.tunniste);

            File.Delete(tiedosto);
            Varasto.HaeOhjeet(kartta, false);

            Assert.NotEqual(kartta + "-poisto", frm.aktiivinenOhje.tunniste);
            Assert.False(File.Exists(tiedosto));
        }
        finally
        {
            frm.Close();
        }
    }

    [Fact]
    public void Ohjeen_uudelleennimeäminen_säilyttää_leirimerkinnät()
    {
        // The shipped map sets default markings (asetaOletukset); they are for a new guide only.
        frmSimulaattori frm = Pääikkuna();
        try
        {
            Assert.True(frm.aktiivinenKartta.asetaOletukset);
            Ohje ohje = frm.aktiivinenOhje;
            int leiri = ohje.leirimerkinnät.Keys.First();
            ohje.leirimerkinnät[leiri].tunniste = "Oma nimi";
            frm.TallennaOhje();

            using (frmOhje lomake = new frmOhje())
            {
                lomake.AsetaMuokattava(ohje, false);
                lomake.Controls.Find("edtNimi", true)[0].Text = "Uusi nimi";
                lomake.Show();
                ((Button)lomake.Controls.Find("btnOK", true)[0]).PerformClick();
            }

            Ohje tallennettu = (Ohje)Apukomennot.JsonLue(polku + @"\asetukset\ohjeet\" + ohje.tunniste + ".json", typeof(Ohje));
            Assert.Equal("Uusi nimi", tallennettu.nimi);
            Assert.Equal("Oma nimi", tallennettu.leirimerkinnät[leiri].tunniste);
        }
        finally
        {
            frm.Close();
        }
    }

    [Fact]
    public void Pikasimuloinnin_valinta_antaa_omat_askeleensa()
    {
        frmSimulaattori frm = Pääikkuna();
        try
        {
            frm.ohitaNumStepEvent = true;
            frm.numSteps.Value = 1;
            frm.ohitaNumStepEvent = false;
            // "Select: C" of the default presets (10 steps); the "Simulate" items carry a name.
            ContextMenuStrip valikko = (ContextMenuStrip)typeof(frmSimulaattori).GetField("menuPikasimuloinnit", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            valikko.Items.OfType<ToolStripMenuItem>().Single(i => i.Tag is Pikasimulointi p && p.nimi == "C" && i.Name == "").PerformClick();

            Assert.Equal(10, frm.numSteps.Value);
        }
        finally
        {
            frm.Close();
        }
    }

    [Fact]
    public void Ohjelistan_kopio_säilyttää_oletusohjeen_merkinnät_ja_muutokset()
    {
        frmSimulaattori frm = Pääikkuna();
        try
        {
            Ohje oletus = frm.aktiivinenOhje;
            Assert.True(frm.aktiivinenKartta.asetaOletukset);
            string tiedosto = polku + @"\asetukset\ohjeet\" + oletus.tunniste + ".json";
            void Oletusmerkinnät(Ohje ohje)
            {
                foreach (Karttaleiri leiri in frm.aktiivinenKartta.leirit)
                {
                    Assert.Equal(Leirimerkintä.Tyyppi.Hyökkää, ohje.leirimerkinnät[leiri.tunniste].tyyppi);
                    Assert.Equal(leiri.oletusnimi, ohje.leirimerkinnät[leiri.tunniste].tunniste);
                }
            }
            // The start writes the new default guide with its marks.
            Oletusmerkinnät((Ohje)Apukomennot.JsonLue(tiedosto, typeof(Ohje)));
            // An unsaved change, as the XP event box makes it.
            oletus.xpEvent = true;

            // The guide list, and in it a copy of the default guide (its OK reads the guides again).
            using (Timer ajastin = new Timer { Interval = 200 })
            {
                ajastin.Tick += (s, e) =>
                {
                    if (frmOhjeet.instanssi == null || !frmOhjeet.instanssi.Visible) return;
                    ajastin.Stop();
                    using (frmOhje kopio = new frmOhje())
                    {
                        kopio.AsetaMuokattava(oletus, true);
                        kopio.Controls.Find("edtNimi", true)[0].Text = "Kopio";
                        kopio.Show();
                        ((Button)kopio.Controls.Find("btnOK", true)[0]).PerformClick();
                    }
                    frmOhjeet.instanssi.Close();
                };
                frmOhjeet.instanssi = null;
                ajastin.Start();
                typeof(frmSimulaattori).GetMethod("miOhjeetMuokkaa_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, null });
            }

            Ohje tiedostossa = (Ohje)Apukomennot.JsonLue(tiedosto, typeof(Ohje));
            foreach (Ohje ohje in new[] { Varasto.Ohjeet[oletus.tunniste], tiedostossa, Varasto.Ohjeet.Values.Single(o => o.nimi == "Kopio") })
            {
                Assert.True(ohje.xpEvent);
                Oletusmerkinnät(ohje);
            }
        }
        finally
        {
            frm.Close();
        }
    }
}
