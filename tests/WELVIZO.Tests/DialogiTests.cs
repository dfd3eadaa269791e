/*
 * Tests that drive the program's dialogs through their buttons and fields, some on small settings
 * built by PienetTiedot and some on the main window Apu.Pääikkuna starts on the shipped data. The
 * settings, the main window instance and the files under the program folder are shared static
 * state. xUnit makes one instance of this class per test, so the fields capture that state before
 * each test and Dispose puts it back afterwards. Forms must be opened through Näytä so they are
 * visible for PerformClick and disposed at the end, and any file a test may write must first be
 * recorded with Säilytä.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using WELVIZO;
using Xunit;
using static Apu;

/// <summary>
/// The dialogs, each through its own buttons; those that need the main window start it on the
/// shipped data.
/// </summary>
public class DialogiTests : IDisposable
{

    /// <summary>
    /// The settings in place before the test; PienetTiedot and the dialogs replace
    /// Asetustiedosto.asetukset, and Dispose restores this object.
    /// </summary>
    private readonly Asetustiedosto vanhatAsetukset = Asetustiedosto.asetukset;
    /// <summary>
    /// The main window before the test, restored in Dispose because the map image test puts an
    /// empty shell in frmSimulaattori.instanssi.
    /// </summary>
    private readonly frmSimulaattori vanhaIkkuna = frmSimulaattori.instanssi;
    /// <summary>
    /// Full path mapped to the file's text before the test, or null when the file did not exist, so
    /// Dispose knows whether to rewrite or delete it.
    /// </summary>
    private readonly Dictionary<string, string> tiedostot = new Dictionary<string, string>();
    /// <summary>
    /// Forms opened by Näytä, disposed first in Dispose.
    /// </summary>
    private readonly List<Form> lomakkeet = new List<Form>();

    public void Dispose()
    {
        foreach (Form f in lomakkeet) f.Dispose();
        // Files the dialogs wrote under the program folder are put back as they were.
        foreach (KeyValuePair<string, string> t in tiedostot)
            if (t.Value == null) File.Delete(t.Key);
            else File.WriteAllText(t.Key, t.Value);
        Asetustiedosto.asetukset = vanhatAsetukset;
        frmSimulaattori.instanssi = vanhaIkkuna;
    }

    private string Säilytä(string suhteellinen)
    {
        string polku = Path.Combine(Apukomennot.HaeOhjelmapolku(), suhteellinen);
        // A second call for the same path overwrites the snapshot, so it must come before the test
        // writes that file, or the written text would be what gets restored.
        tiedostot[polku] = File.Exists(polku) ? File.ReadAllText(polku) : null;
        return polku;
    }

    /// <summary>
    /// Returns the same form so a call can be chained, as in Näytä(new frmKenraali()).
    /// </summary>
    private T Näytä<T>(T lomake) where T : Form
    {
        // Buttons answer PerformClick only on a visible form.
        lomakkeet.Add(lomake);
        lomake.Show();
        return lomake;
    }

    /// <summary>
    /// Find searches nested containers too; if no control has that name, indexing the empty array
    /// throws, and a control that is not a Button fails the cast.
    /// </summary>
    private static void Klikkaa(Form lomake, string nappi) => ((Button)lomake.Controls.Find(nappi, true)[0]).PerformClick();

    /// <summary>
    /// A general of the given type (first by default) under the name, added as the generals
    /// dialog's Add opens it.
    /// </summary>
    private void LisääKenraali(string nimi, int tyyppi = 0)
    {
        // ddlKenraali's index picks the general type, 0 being the first.
        frmKenraali lomake = Näytä(new frmKenraali());
        ((ComboBox)lomake.Controls["ddlKenraali"]).SelectedIndex = tyyppi;
        lomake.Controls["edtNimi"].Text = nimi;
        Klikkaa(lomake, "btnOK");
    }

    /// <summary>
    /// The named generals ticked into the active attack group through the group dialog, which
    /// gives each a row in the main window's attacker list.
    /// </summary>
    private void LisääRyhmään(frmSimulaattori sim, params string[] nimet)
    {
        frmKenraaliryhmä ryhmä = Näytä(new frmKenraaliryhmä());
        // The active group is opened with false; Ryhmä_tehdään_ja_kopioidaan passes true to get a
        // copy with a new id.
        ryhmä.AsetaMuokattava(sim.aktiivinenKenraaliryhmä, false);
        // Only rows whose general's name is listed are ticked; the others keep their state.
        foreach (ucKenraalivalinta u in ryhmä.Controls["lstKenraalit"].Controls)
            if (nimet.Contains(u.pelaajakenraali.nimi)) u.chkValittu.Checked = true;
        Klikkaa(ryhmä, "btnOK");
    }

    /// <summary>
    /// A click as the user's, on a control such as a picture that has no PerformClick.
    /// </summary>
    private static void Napsauta(Control kohde) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kohde, new object[] { EventArgs.Empty });

    /// <summary>
    /// Settings with the default unit values, and the units and the fallback icon the rows show.
    /// </summary>
    private static void PienetTiedot()
    {
        // Fresh settings with the default unit values, put back to the saved object in Dispose.
        Asetustiedosto.asetukset = new Asetustiedosto();
        Asetustiedosto.asetukset.OletusYksikköarvot();
        Dictionary<string, Yksikkö> yksiköt = Varasto.Yksiköt;
        foreach (string y in Asetustiedosto.asetukset.yksikköarvot.Keys)
            if (!yksiköt.ContainsKey(y)) yksiköt[y] = new Yksikkö() { tunniste = y, nimi = y, pelaajayksikkö = true };
        Dictionary<string, Image> kuvakkeet = Varasto.Kuvakekokoelma;
        // A 1 by 1 bitmap under the fallback icon key, so rows for units without an icon of their
        // own still get an image.
        if (!kuvakkeet.ContainsKey("unit_Missing")) kuvakkeet["unit_Missing"] = new Bitmap(1, 1);
    }

    [Fact]
    public void Yksikköarvot_muutetaan_tallennetaan_ja_palautetaan_oletuksiin()
    {
        PienetTiedot();
        string asetustiedosto = Säilytä("asetukset/asetukset.json");
        frmYksikköarvot frm = Näytä(new frmYksikköarvot());

        NumericUpDown Kenttä(string yksikkö)
        {
            // Each row is icon, name and value in this order.
            Control[] rivit = frm.Controls["lstArvot"].Controls.Cast<Control>().ToArray();
            // The value field is the control right after the name label. If no label matches,
            // FindIndex gives -1, the index becomes 0, the icon, and the cast to NumericUpDown
            // throws.
            return (NumericUpDown)rivit[Array.FindIndex(rivit, c => c is Label && c.Text == yksikkö) + 1];
        }

        Kenttä("Recruit").Value = 0.75m;
        Klikkaa(frm, "btnOK");
        Assert.Equal(0.75m, Asetustiedosto.asetukset.yksikköarvot["Recruit"]);
        // The value must reach the settings file as well as the object in memory.
        Assert.Contains("0.75", File.ReadAllText(asetustiedosto));

        // Defaults bring Recruit back to 0.1 in the settings and in the field on screen.
        Klikkaa(frm, "btnOletukset");
        Assert.Equal(0.1m, Asetustiedosto.asetukset.yksikköarvot["Recruit"]);
        Assert.Equal(0.1m, Kenttä("Recruit").Value);
    }

    [Fact]
    public void Yksikköselain_näyttää_vain_hakua_vastaavat_yksiköt()
    {
        PienetTiedot();
        frmYksikkövalinta frm = Näytä(new frmYksikkövalinta());

        // The search text is upper case while the id holds "bow", so the assertion needs a match
        // that ignores case.
        frm.Controls["edtHaku"].Text = "BOW";

        List<ucYksikkövalinta> rivit = frm.Controls["lstYksiköt"].Controls.Cast<ucYksikkövalinta>().ToList();
        Assert.True(rivit.Single(u => u.tunniste == "Longbowman").Visible);
        Assert.False(rivit.Single(u => u.tunniste == "Recruit").Visible);
    }

    [Fact]
    public void Kuvalistan_poisto_poistaa_valitun_kuvan_asetuksista_ja_listasta()
    {
        PienetTiedot();
        Asetustiedosto.asetukset.imgurKuvat["kartta:abc"] = "Eka";
        Asetustiedosto.asetukset.imgurKuvat["kartta:def"] = "Toka";
        frmImgurTools frm = Näytä(new frmImgurTools());

        // Nothing is picked by hand: the test expects the list to come up with its first entry,
        // "Eka", selected.
        frm.btnPoista.PerformClick();

        Assert.Equal(new[] { "kartta:def" }, Asetustiedosto.asetukset.imgurKuvat.Keys);
        Assert.Equal("Toka", ((ListBox)frm.Controls["lstKuvat"]).Items.Cast<object>().Single().ToString());
    }

    [Fact]
    public void Karttakuvaan_piirretään_sektorin_leirit_merkit_ja_nuolet()
    {
        PienetTiedot();
        // The drawing reads the guide from the main window; an empty shell carries it here.
        frmSimulaattori sim = (frmSimulaattori)FormatterServices.GetUninitializedObject(typeof(frmSimulaattori));
        GC.SuppressFinalize(sim);
        // The private ddlPlayer field gets an empty combo box so it is not null when the drawing
        // reads it.
        typeof(frmSimulaattori).GetField("ddlPlayer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(sim, new KuvaComboBox());
        sim.aktiivinenKarttamääritys = new Karttamääritykset();
        sim.aktiivinenKartta = new Kartta() { leirit = new List<Karttaleiri>()
        {
            new Karttaleiri() { tunniste = 1, tyyppi = Karttaleiri.Tyyppi.Tavallinen, sijainti = new Point(20, 20) },
            new Karttaleiri() { tunniste = 2, tyyppi = Karttaleiri.Tyyppi.Tavallinen, sijainti = new Point(80, 80) },
        } };
        sim.aktiivinenOhje = new Ohje();
        // Camp 1 at (20,20) is marked blocked and camp 2 at (80,80) to attack; the asserts expect
        // yellow and blue there.
        sim.aktiivinenOhje.leirimerkinnät[1] = new Leirimerkintä(1) { tunniste = "A", tyyppi = Leirimerkintä.Tyyppi.Blokkaa };
        sim.aktiivinenOhje.leirimerkinnät[2] = new Leirimerkintä(2) { tyyppi = Leirimerkintä.Tyyppi.Hyökkää };
        sim.aktiivinenOhje.merkit.Add(new Ohjemerkki() { id = 10001, sektori = 1, sijainti = new Point(80, 20), väri = Color.Lime, muoto = Leirimerkintä.Muoto.Neliö });
        // The arrow runs from camp 1 ('L', id 1) to the marker ('M', id 10001), both on y 20, so
        // its midpoint (50,20) must be red.
        sim.aktiivinenOhje.nuolet.Add(new Ohjenuoli() { id = 10002, lahde_tyyppi = 'L', lahde_id = 1, kohde_tyyppi = 'M', kohde_id = 10001 });
        frmSimulaattori.instanssi = sim;

        // A white base, so any pixel left undrawn reads white.
        using (Bitmap pohja = new Bitmap(100, 100))
        {
            using (Graphics g = Graphics.FromImage(pohja)) g.Clear(Color.White);

            // Sector 0 draws every sector; the sector 2 call below shows the filtering.
            using (Bitmap kaikki = frmKuvaExport.PiirräKarttakuva(pohja, 0, false, 1))
            {
                Assert.Equal(Color.Yellow.ToArgb(), kaikki.GetPixel(20, 20).ToArgb());   // blocked camp
                Assert.Equal(Color.Blue.ToArgb(), kaikki.GetPixel(80, 80).ToArgb());     // camp to attack
                Assert.Equal(Color.Lime.ToArgb(), kaikki.GetPixel(80, 20).ToArgb());     // marker
                Assert.Equal(Color.Red.ToArgb(), kaikki.GetPixel(50, 20).ToArgb());      // arrow between them
            }

            // Sector 2 holds only the second camp; the arrow starts in sector 1.
            using (Bitmap sektori2 = frmKuvaExport.PiirräKarttakuva(pohja, 2, false, 1))
            {
                // The blocked camp, the marker and the arrow all belong to sector 1, so they stay
                // white in sector 2.
                Assert.Equal(Color.White.ToArgb(), sektori2.GetPixel(20, 20).ToArgb());
                Assert.Equal(Color.White.ToArgb(), sektori2.GetPixel(80, 20).ToArgb());
                Assert.Equal(Color.White.ToArgb(), sektori2.GetPixel(50, 20).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), sektori2.GetPixel(80, 80).ToArgb());
            }
        }
    }

    [Fact]
    public void Kenraali_lisätään_ja_muokataan()
    {
        // The real main window, since the generals dialog writes to the store it loaded.
        Pääikkuna();
        Säilytä("asetukset/kenraalit.json");

        frmKenraali uusi = Näytä(new frmKenraali());
        ((ComboBox)uusi.Controls["ddlKenraali"]).SelectedIndex = 0;
        uusi.Controls["edtNimi"].Text = "Testikenraali";
        ((NumericUpDown)uusi.Controls["numPistekerroin"]).Value = 0.75m;
        Klikkaa(uusi, "btnOK");

        Pelaajakenraali pk = Varasto.Pelaajakenraalikokoelma.Values.Single(k => k.nimi == "Testikenraali");
        Assert.Equal(0.75m, pk.pistekerroin);
        // The dialog never set it, so a new general comes out as an attacker.
        Assert.True(pk.onHyökkääjä);

        frmKenraali muokkaus = Näytä(new frmKenraali());
        muokkaus.AsetaMuokattava(pk, false);
        muokkaus.Controls["edtLyhenne"].Text = "TK";
        ((NumericUpDown)muokkaus.Controls["lstTaidot"].Controls[10].Controls[0]).Value = 2;   // Skill_IncreaseXP
        Klikkaa(muokkaus, "btnOK");

        Pelaajakenraali muokattu = Varasto.Pelaajakenraalikokoelma.Values.Single(k => k.nimi == "Testikenraali");
        // Editing keeps the general's id rather than making a new one.
        Assert.Equal(pk.tunniste, muokattu.tunniste);
        Assert.Equal("TK", muokattu.lyhenne);
        Assert.Equal(new[] { "Skill_IncreaseXP2" }, muokattu.taidot);
    }

    [Fact]
    public void Ryhmä_tehdään_ja_kopioidaan()
    {
        frmSimulaattori sim = Pääikkuna();
        // A fresh user has no generals: one is added first, as the user must.
        Säilytä("asetukset/kenraalit.json");
        LisääKenraali("Ryhmäläinen");
        Pelaajakenraali hyökkääjä = Varasto.Pelaajakenraalikokoelma.Values.First(k => k.onHyökkääjä);

        frmKenraaliryhmä uusi = Näytä(new frmKenraaliryhmä());
        uusi.Controls["edtNimi"].Text = "Testiryhmä";
        uusi.Controls["lstKenraalit"].Controls.Cast<ucKenraalivalinta>().Single(u => u.pelaajakenraali == hyökkääjä).chkValittu.Checked = true;
        Klikkaa(uusi, "btnOK");

        Kenraaliryhmä ryhmä = Varasto.Kenraaliryhmät.Values.Single(r => r.nimi == "Testiryhmä");
        // Saving a new group makes it the main window's active group.
        Assert.Same(ryhmä, sim.aktiivinenKenraaliryhmä);
        Assert.Equal(new[] { hyökkääjä.tunniste }, ryhmä.hyökkäysyhdistelmät.Keys);

        frmKenraaliryhmä kopio = Näytä(new frmKenraaliryhmä());
        kopio.AsetaMuokattava(ryhmä, true);
        kopio.Controls["edtNimi"].Text = "Testikopio";
        Klikkaa(kopio, "btnOK");

        Kenraaliryhmä kopioitu = Varasto.Kenraaliryhmät.Values.Single(r => r.nimi == "Testikopio");
        Assert.NotEqual(ryhmä.tunniste, kopioitu.tunniste);
        // The copy gets its own combination objects holding equal unit counts, so changing one
        // group leaves the other as it was.
        Assert.NotSame(ryhmä.hyökkäysyhdistelmät[hyökkääjä.tunniste], kopioitu.hyökkäysyhdistelmät[hyökkääjä.tunniste]);
        Assert.Equal(ryhmä.hyökkäysyhdistelmät[hyökkääjä.tunniste].yksiköt, kopioitu.hyökkäysyhdistelmät[hyökkääjä.tunniste].yksiköt);
    }

    [Fact]
    public void Yhteenveto_viedään_kuvaksi_karttakuvineen()
    {
        frmSimulaattori sim = Pääikkuna();
        // The summary lists only named camps.
        foreach (KeyValuePair<int, Leirimerkintä> m in sim.aktiivinenOhje.leirimerkinnät)
            if (string.IsNullOrEmpty(m.Value.tunniste)) m.Value.tunniste = "L" + m.Key;
        string kuvat = Path.Combine(Apukomennot.HaeOhjelmapolku(), "tiedostot", "kuvat");
        // Old minimap exports are removed so the existence check below proves this export wrote
        // one.
        foreach (string vanha in Directory.GetFiles(kuvat, "exportminimap-*.png")) File.Delete(vanha);
        string tiedosto = Path.Combine(Path.GetTempPath(), "welvizo-export-test.png");

        frmKuvaExport frm = Näytä(new frmKuvaExport());
        ((CheckBox)frm.Controls.Find("chkYksiKuva", true)[0]).Checked = true;
        frm.VieKuva(tiedosto);

        Assert.True(File.Exists(Path.Combine(kuvat, "exportminimap-0.png")));
        using (Bitmap kuva = new Bitmap(tiedosto))
        {
            // The exported summary is 840 pixels wide; the height is only checked to exceed 400,
            // as it grows with the content.
            Assert.Equal(840, kuva.Width);
            Assert.True(kuva.Height > 400);
        }
    }

    [Fact]
    public void Kenraalilistan_rivillä_muutettu_määrä_säilyy_kun_kenraali_lisätään()
    {
        Pääikkuna();
        Säilytä("asetukset/kenraalit.json");
        LisääKenraali("Alpha");

        // The count changed on Alpha's row, then a general added as btnLisää opens the dialog.
        frmKenraalit lista = Näytä(new frmKenraalit());
        ucKenraali rivi = lista.Controls.Find("lstKenraalit", true)[0].Controls.OfType<ucKenraali>().Single(k => k.pelaajakenraali.nimi == "Alpha");
        ((NumericUpDown)rivi.Controls.Find("numLkm", true)[0]).Value = 3;
        // Alpha's count of 3 must survive adding Beta, both in the store and in the saved file.
        LisääKenraali("Beta");

        Assert.Equal(3, Varasto.Pelaajakenraalikokoelma.Values.Single(k => k.nimi == "Alpha").lkm);
        List<Pelaajakenraali> tiedostossa = (List<Pelaajakenraali>)Apukomennot.JsonLue(Path.Combine(Apukomennot.HaeOhjelmapolku(), "asetukset", "kenraalit.json"), typeof(List<Pelaajakenraali>));
        Assert.Equal(3, tiedostossa.Single(k => k.nimi == "Alpha").lkm);
    }

    [Fact]
    public void Joukkojen_liittäminen_on_pois_käytöstä_ennen_kopiointia()
    {
        frmSimulaattori sim = Pääikkuna();
        Säilytä("asetukset/kenraalit.json");
        // A general of the active group, as the user adds one: the generals, then the group dialog.
        LisääKenraali("Liittäjä");
        LisääRyhmään(sim, "Liittäjä");
        ucHyökkäys rivi = sim.lstHyökkäykset.Controls.OfType<ucHyökkäys>().Single(u => u.pelaajakenraali.nimi == "Liittäjä");

        // The menu items are private fields, read by reflection.
        ToolStripMenuItem Kohta(string nimi) => (ToolStripMenuItem)typeof(frmSimulaattori).GetField(nimi, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sim);
        bool LiittäminenKäytössä()
        {
            // As the row's options icon opens the menu.
            sim.menuHyökkäys.Tag = rivi;
            sim.menuHyökkäys.Show(rivi, 0, 20);
            // Enabled is read while the menu is open, as the user would see it.
            bool käytössä = Kohta("miLiitäMaxJoukot").Enabled;
            sim.menuHyökkäys.Close();
            return käytössä;
        }

        // Paste is off until a copy is made, then on.
        Assert.False(LiittäminenKäytössä());
        Kohta("miKopioiMaxJoukot").PerformClick();
        Assert.True(LiittäminenKäytössä());
        Kohta("miLiitäMaxJoukot").PerformClick();
    }

    [Fact]
    public void Pienemmän_kenraalin_valinta_ei_kirjoita_edellisen_joukkoja_sen_joukoiksi()
    {
        frmSimulaattori sim = Pääikkuna();
        Säilytä("asetukset/kenraalit.json");
        // Type index 2 gives the larger general, the default index 0 the smaller one.
        LisääKenraali("Suuri", 2);
        LisääKenraali("Pieni");
        LisääRyhmään(sim, "Suuri", "Pieni");
        ucHyökkäys Rivi(string nimi) => sim.lstHyökkäykset.Controls.OfType<ucHyökkäys>().Single(u => u.pelaajakenraali.nimi == nimi);

        // Calling the click handler with null arguments selects that row.
        Rivi("Pieni").ucHyökkäys_Click(null, null);
        NumericUpDown rekryytit = (NumericUpDown)sim.ucHyökkäysjoukot["Recruit"].Controls.Find("numMaxYksiköt", true)[0];
        // Trace: Pieni shows 50, Suuri is then set to 250, and returning to Pieni must show 50
        // again, with each row keeping its own count.
        rekryytit.Value = 50;
        Rivi("Suuri").ucHyökkäys_Click(null, null);
        rekryytit.Value = 250;
        Rivi("Pieni").ucHyökkäys_Click(null, null);

        Assert.Equal(50, Rivi("Pieni").hyökkäysyhdistelmä.yksiköt["Recruit"]);
        Assert.Equal(50, rekryytit.Value);
        Assert.Equal(250, Rivi("Suuri").hyökkäysyhdistelmä.yksiköt["Recruit"]);
    }

    [Fact]
    public void Sektoriksi_voi_antaa_nollan_ja_peruutus_palauttaa_sektorin()
    {
        frmSimulaattori sim = Pääikkuna();
        Karttaleiri leiri = sim.aktiivinenKartta.leirit[0];
        int sektori = sim.aktiivinenOhje.leirimerkinnät[leiri.tunniste].sektori;
        frmSektorit frm = Näytä(new frmSektorit());

        ((NumericUpDown)frm.Controls.Find("numSektori", true)[0]).Value = 0;
        // Each camp's marker carries the camp id in Tag.
        Control merkki = frm.Controls.Find("imgKartta", true)[0].Controls.OfType<PictureBox>().Single(c => Equals(c.Tag, leiri.tunniste));
        Napsauta(merkki);
        Assert.Equal(0, sim.aktiivinenOhje.leirimerkinnät[leiri.tunniste].sektori);

        // Cancel must restore the sector the camp had before the dialog.
        Klikkaa(frm, "btnPeru");
        Assert.Equal(sektori, sim.aktiivinenOhje.leirimerkinnät[leiri.tunniste].sektori);
    }

    [Fact]
    public void Käännöseditorin_haku_hakasulkeella_ei_kaada()
    {
        Pääikkuna();
        frmKäännökset frm = Näytä(new frmKäännökset());

        // An unmatched bracket in the search must not throw; the grid is left without a data
        // source.
        frm.Controls.Find("edtHaku", true)[0].Text = "a[b";

        Assert.Null(((DataGridView)frm.Controls.Find("grid", true)[0]).DataSource);
    }

    [Fact]
    public void Leirivalinta_lataa_valitun_leirin_puolustajat()
    {
        frmSimulaattori sim = Pääikkuna();
        // Counts are zeroed so the assertions see the values loaded from the camp.
        foreach (ucYksikkö u in sim.ucPuolustajat.Values) u.Määrä = 0;
        Karttaleiri leiri = sim.aktiivinenKartta.leirit.Single(l => l.oletusnimi == "1.1");
        Exception virhe = null;

        // The picker is modal; a timer clicks the camp's marker in it, as the user does.
        using (Timer ajastin = new Timer { Interval = 200 })
        {
            ajastin.Tick += (s, e) =>
            {
                frmLeirivalinta valinta = Application.OpenForms.OfType<frmLeirivalinta>().FirstOrDefault();
                // The picker may not be open yet; the next tick tries again.
                if (valinta == null) return;
                // Stopped first so the marker is clicked only once.
                ajastin.Stop();
                // Markers here carry the camp object itself in Tag, compared by reference.
                Control merkki = valinta.Controls.Find("imgKartta", true)[0].Controls.Cast<Control>().Single(c => c.Tag == leiri);
                // Reflection wraps the handler's exception; it is kept for the assert and the
                // picker is closed so the modal call returns instead of waiting.
                try { Napsauta(merkki); }
                catch (TargetInvocationException t) { virhe = t.InnerException; valinta.Close(); }
            };
            ajastin.Start();
            Napsauta(sim.Controls.Find("imgCustomCampPicker", true)[0]);
        }

        Assert.Null(virhe);
        // Each unit of the camp's troops must show that camp's count in the defender rows.
        foreach (KeyValuePair<string, int> joukko in leiri.joukot)
            Assert.Equal(joukko.Value, sim.ucPuolustajat[joukko.Key].Määrä);
    }
}
