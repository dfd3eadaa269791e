using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WELVIZO;
using Xunit;
using static Apu;

/// <summary>
/// The windows of frmEtsiParasHyökkääjä, set up as their callers in frmSimulaattori set them up
/// (Show instead of ShowDialog, so the test keeps running), and the chain simulation that runs
/// them camp by camp, on the shipped data.
/// </summary>
public class EtsiParasHyökkääjäIkkunaTests : IDisposable
{
    readonly bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
    readonly SynchronizationContext konteksti = SynchronizationContext.Current;

    public void Dispose()
    {
        WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
        SynchronizationContext.SetSynchronizationContext(konteksti);
    }

    // Mono's WinForms context posts every continuation to one hidden control, made on the thread
    // that first touched the context type; when another test class did that on its own thread,
    // the window's awaits never come back to this one. They are posted to the window instead.
    sealed class Ikkunakonteksti : SynchronizationContext
    {
        readonly Control ikkuna;
        public Ikkunakonteksti(Control ikkuna) { this.ikkuna = ikkuna; }
        public override void Post(SendOrPostCallback d, object tila) => ikkuna.BeginInvoke(d, tila);
    }

    static void Näytä(Form frm)
    {
        WindowsFormsSynchronizationContext.AutoInstall = false;
        SynchronizationContext.SetSynchronizationContext(new Ikkunakonteksti(frm));
        frm.Show();
    }

    // The camp with the fewest defenders, which the strongest general should beat.
    static Karttaleiri ValitseHeikoinLeiri(frmSimulaattori pää)
    {
        Karttaleiri leiri = pää.aktiivinenKartta.leirit.OrderBy(l => l.joukot.Values.Sum()).First();
        pää.imgLeiri_Click(pää.leirikuvakkeet[leiri.uiNro], null);
        return leiri;
    }

    // The generals of the active attack group, strongest first. The shipped data owns none, so the
    // first call adds one of each general type as the user does: the generals dialog, then the
    // group dialog, which gives each its default troops.
    static Pelaajakenraali[] Kenraalit(frmSimulaattori pää)
    {
        if (pää.lstHyökkäykset.Controls.OfType<ucHyökkäys>().Count() < 3)
        {
            foreach (string tyyppi in new[] { "StarGeneral3", "VeteranGeneral", "General" })
            {
                frmKenraali uusi = new frmKenraali();
                uusi.Show();
                ((KuvaComboBox)uusi.Controls.Find("ddlKenraali", true)[0]).Valitse(tyyppi);
                uusi.Controls.Find("edtNimi", true)[0].Text = "Testi " + tyyppi;
                ((CheckBox)uusi.Controls.Find("chkPehmittäjä", true)[0]).Checked = true;
                ((Button)uusi.Controls.Find("btnOK", true)[0]).PerformClick();
                uusi.Dispose();
            }
            frmKenraaliryhmä ryhmä = new frmKenraaliryhmä();
            ryhmä.AsetaMuokattava(pää.aktiivinenKenraaliryhmä, false);
            ryhmä.Show();
            foreach (ucKenraalivalinta u in ryhmä.Controls.Find("lstKenraalit", true)[0].Controls)
                u.chkValittu.Checked = true;
            ((Button)ryhmä.Controls.Find("btnOK", true)[0]).PerformClick();
            ryhmä.Dispose();
        }
        return pää.lstHyökkäykset.Controls.OfType<ucHyökkäys>().Select(u => u.pelaajakenraali).OrderByDescending(g => g.kapasiteetti).ToArray();
    }

    // The window ends each job by clearing its wait cursor.
    static void Odota(Form frm)
    {
        Stopwatch kello = Stopwatch.StartNew();
        while (frm.UseWaitCursor && kello.Elapsed < TimeSpan.FromMinutes(3))
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        Assert.False(frm.UseWaitCursor);
    }

    [Fact]
    public void Leirin_tulokset_listataan_parhaasta_ja_yksi_asetetaan_päähyökkäykseksi()
    {
        frmSimulaattori pää = Pääikkuna();
        ValitseHeikoinLeiri(pää);
        Asetustiedosto.asetukset.simtulosSarakenro = 0;

        frmEtsiParasHyökkääjä frm = new frmEtsiParasHyökkääjä(false);
        frm.ddlSarake.Visible = true;
        frm.yksittäinenkenraali = Kenraalit(pää)[0].tunniste;
        frm.simulointeja = 50;
        frm.steppejä = 20;
        frm.splitContainer1.Panel2Collapsed = true;
        frm.btnKeskeyta.Visible = true;
        Näytä(frm);
        Odota(frm);

        var rivit = frm.lstTulokset.Controls.OfType<ucSimulaatiotulos>().OrderBy(r => r.Top).ToList();
        Assert.NotEmpty(frm.karttaSimtulokset);
        Assert.Equal(frm.karttaSimtulokset.Take(rivit.Count), rivit.Select(r => r.simulaatiotulos));
        Assert.False(frm.btnKeskeyta.Visible);

        frm.menuTulos.Tag = rivit[0];
        frm.miAsetaPäähyökkäys.PerformClick();
        Assert.Equal(rivit[0].simulaatiotulos.simulaatio.pelaajakenraali.tunniste, pää.aktiivinenLeirimerkintä.päähyökkäys.kenraali);

        // The barracks column lists the shortest recovery first.
        frm.ddlSarake.SelectedIndex = 1;
        var ajat = frm.lstTulokset.Controls.OfType<ucSimulaatiotulos>().OrderBy(r => r.Top).Select(r => r.simulaatiotulos.BarracksAika).ToList();
        Assert.Equal(ajat.OrderBy(a => a), ajat);
        frm.Close();
    }

    [Fact]
    public void Läpipeluu_merkitsee_leirin_tehdyksi_ja_palauttaa_pääikkunan_suljettaessa()
    {
        frmSimulaattori pää = Pääikkuna();
        Karttaleiri leiri = ValitseHeikoinLeiri(pää);
        pää.aktiivinenLeirimerkintä.tehty = false;
        Asetustiedosto.asetukset.läpipeluusimulointeja = 100;

        // As SimuloiParasHyökkääjä sets it up for the main attack's button.
        frmEtsiParasHyökkääjä frm = new frmEtsiParasHyökkääjä(false);
        frm.päähyökkäys = true;
        frm.imgKartta.Image = pää.ohjemerkinnätkuva;
        frm.pnlKartta.Visible = true;
        frm.LuoLeirikuvakkeet();
        frm.pnlLeiri.Visible = true;
        frm.chkLeiriTehty.Visible = true;
        frm.pnlLäpipeluu.Visible = true;
        pää.läpipeluutila = true;
        Näytä(frm);
        Odota(frm);
        Assert.False(pää.Visible);
        // Every camp label the main window shows is on the play-through map too.
        Assert.Equal(pää.leirinäkyvyys.Count(n => n), frm.imgKartta.Controls.OfType<Label>().Count(l => l.Visible));

        frm.chkLeiriTehty.Checked = true;
        Assert.True(pää.aktiivinenOhje.leirimerkinnät[leiri.tunniste].tehty);

        frm.Close();
        Application.DoEvents();
        Assert.False(pää.läpipeluutila);
        Assert.True(pää.Visible);
    }

    [Fact]
    public void Aaltomassasimulointi_listaa_tuloksen_jokaiselle_täyteaallolle()
    {
        frmSimulaattori pää = Pääikkuna();
        ValitseHeikoinLeiri(pää);

        // The hidden wave list as miAaltosim1R_Click builds it, with two of the group's generals
        // as the fillers.
        TableLayoutPanel feikkilista = new TableLayoutPanel();
        var pehmittäjät = Kenraalit(pää).Skip(1).Take(2).ToList();
        Assert.Equal(2, pehmittäjät.Count);
        foreach (Pelaajakenraali g in pehmittäjät)
        {
            ucHyökkäysaalto feikki = new ucHyökkäysaalto(g.tunniste, Hyökkäysaalto.Tyyppi.Joukko, true);
            feikki.ohitaVihollistenMenetyslaskenta = true;
            feikki.massasimulointiaalto = true;
            feikki.AsetaYksikkötyyppi("Recruit");
            feikki.AsetaMäärä(1);
            feikkilista.Controls.Add(feikki);
        }

        frmEtsiParasHyökkääjä frm = new frmEtsiParasHyökkääjä(false)
        {
            muuhyökkäysaaltolista = feikkilista,
            aaltomassasimulointi = true,
            yksittäinenkenraali = Kenraalit(pää)[0].tunniste,
            simulointeja = 50,
            steppejä = 20
        };
        frm.splitContainer1.Panel2Collapsed = true;
        frm.btnKeskeyta.Visible = true;
        Näytä(frm);
        Odota(frm);

        var täytteet = frm.lstTulokset.Controls.OfType<Panel>().ToList();
        Assert.Equal(pehmittäjät.Count, täytteet.Count);
        Assert.All(täytteet, p => Assert.Single(p.Controls.OfType<ucSimulaatiotulos>()));
        frm.Close();
    }

    [Fact]
    public void Ketjusimulointi_jatkaa_kunkin_hyökkääjän_omia_tuloksia_ja_ensiapu_lasketaan_kerran()
    {
        frmSimulaattori pää = Pääikkuna();
        Pelaajakenraali[] kenraalit = Kenraalit(pää);
        List<string>[] taidot = kenraalit.Select(g => g.taidot).ToArray();
        foreach (Pelaajakenraali g in kenraalit) g.taidot = new List<string> { "Skill_ResurrectLosses3" };
        ((NumericUpDown)pää.Controls.Find("numSimulointeja", true)[0]).Value = 20;
        pää.tabit.SelectedTab = pää.tabKetju;
        foreach (Karttaleiri leiri in pää.aktiivinenKartta.leirit.OrderBy(l => l.joukot.Values.Sum()).Take(3))
            pää.imgSimLeiri_Click(pää.simKarttaKuvakkeet[leiri.uiNro], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        // The later camps keep one defender, so that the chains get past them without losses.
        foreach (ucKetjuleiri kl in pää.Controls.Find("lstKetjuleirit", true)[0].Controls.OfType<ucKetjuleiri>().Where(k => k.leiri.tunniste != pää.ketjuleirit[0]))
            foreach (ucYksikkömäärämuokkaus y in kl.lstYksiköt.Controls)
                y.numMäärä.Value = y == kl.lstYksiköt.Controls[0] ? 1 : 0;

        // As the chain tab's button starts it: every attacker of the group selected for simulation.
        Näytä(pää);
        Task ajo = pää.KaynnistaKetjusimulaattori("");
        Stopwatch kello = Stopwatch.StartNew();
        while (!ajo.IsCompleted && kello.Elapsed < TimeSpan.FromMinutes(5))
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        for (int i = 0; i < kenraalit.Length; i++) kenraalit[i].taidot = taidot[i];
        pää.tabit.SelectedTab = pää.tabEtsiParasHyökkääjäLeiri;
        Assert.True(ajo.IsCompleted);

        var jatkot = ((Control)typeof(frmSimulaattori).GetField("lstKetjutulokset", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pää)).Controls
            .OfType<Panel>().SelectMany(p => p.Controls.OfType<ucSimulaatiotulos>()).Select(r => r.simulaatiotulos).Where(t => t?.ketjutulos != null).ToList();
        Assert.NotEmpty(jatkot);
        foreach (Simulaatio.Simulaatiotulos t in jatkot)
        {
            // A chain goes on with its own general, and each fight starts with the troops that
            // the earlier one kept after first aid, which the shown losses give once.
            Assert.Equal(t.ketjutulos.simulaatio.pelaajakenraali.tunniste, t.simulaatio.pelaajakenraali.tunniste);
            foreach (Joukko j in t.ketjutulos.simulaatio.mallihyökkääjä.joukot.Where(j => !j.onKenraali))
                Assert.Equal(j.määrä - (t.ketjutulos.hyökkäysmenetykset.TryGetValue(j.yksikkö.tunniste, out MinMax m) ? m.max : 0),
                    t.simulaatio.mallihyökkääjä.joukot.Single(k => k.yksikkö.tunniste == j.yksikkö.tunniste).määrä);
        }
    }
}
