using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WELVIZO;
using Xunit;
using static Apu;

// The main window's start and close on the shipped data set. The program reads tiedostot/ and
// writes asetukset/ under Apukomennot.HaeOhjelmapolku() (the folder of the running exe), so the
// tests use that folder too; each test starts from an empty asetukset/.
public class PääikkunaTests
{
    static readonly string polku = Apukomennot.HaeOhjelmapolku();

    static List<Kartta> Kartat() =>
        Directory.GetFiles(polku + @"\tiedostot\kartat\", "*.json").Select(t => (Kartta)Apukomennot.JsonLue(t, typeof(Kartta))).ToList();

    [Fact]
    public void Käynnistys_lataa_kartat_kenraalit_ja_tallennetun_kartan()
    {
        TyhjätAsetukset();
        List<Kartta> kartat = Kartat();
        Kartta tallennettu = kartat[0], suosikki = kartat[1];

        // The other map is the only favourite, so it heads the list and the saved one is found
        // only by the restore.
        Asetustiedosto.asetukset = new Asetustiedosto();
        Asetustiedosto.asetukset.valittuKartta = tallennettu.tunniste;
        Asetustiedosto.asetukset.karttasuosikit = ";" + suosikki.tiedostonimi + ";";
        Asetustiedosto.Tallenna();
        TallennaTestikenraali();

        frmSimulaattori frm = Käynnistä();
        try
        {
            Assert.Equal(kartat.Count, frm.ddlKartta.Items.Count);
            Assert.Equal(suosikki.tunniste, ((KuvaComboBox.KuvaListItem)frm.ddlKartta.Items[0]).Value);
            Assert.Equal(tallennettu.tunniste, frm.ddlKartta.Valittu);
            Assert.Equal(tallennettu.tunniste, frm.aktiivinenKartta.tunniste);
            Assert.NotNull(frm.aktiivinenOhje);
            Assert.Equal(tallennettu.leirit.Count, frm.leirikuvakkeet.Length);
            Assert.Contains(frm.ddlKenraalit.Items.Cast<KuvaComboBox.KuvaListItem>(), i => i.Value == "GEN-T");
            Assert.NotNull(frm.aktiivinenKenraaliryhmä);
            // Translated, and the summary built once started.
            Assert.DoesNotContain(frm.tabit.TabPages.Cast<TabPage>(), t => t.Text.StartsWith("K:"));
            Assert.True(frm.käynnistetty);
            Assert.Null(frm.splash);
        }
        finally
        {
            frm.Close();
        }
    }

    [Fact]
    public void Sulkeminen_ja_uusi_käynnistys_palauttavat_asetuksen_ryhmän_ja_ohjeen()
    {
        TyhjätAsetukset();
        frmSimulaattori frm = Käynnistä();
        string ensimmäinen = frm.ddlKartta.Valittu;
        string ensimmäisenOhje = frm.aktiivinenOhje.tunniste;
        try
        {
            // A note in the first map's guide, saved by the map switch.
            frm.aktiivinenOhje.lisätiedot = "Ensimmäisen kartan muistiinpano";
            frm.ddlKartta.SelectedIndex = 1;
            Application.DoEvents();
            Assert.NotEqual(ensimmäinen, frm.aktiivinenKartta.tunniste);

            frm.aktiivinenOhje.lisätiedot = "Toisen kartan muistiinpano";
            // A flag that defaults to true must come back false.
            frm.aktiivinenKenraaliryhmä.aallotHävitessä = false;
            frm.chkSummaryAid.Checked = true;
        }
        finally
        {
            frm.Close();
        }
        string toinen = frm.aktiivinenKartta.tunniste;

        frm = Käynnistä();
        try
        {
            Assert.Equal(toinen, frm.ddlKartta.Valittu);
            Assert.Equal("Toisen kartan muistiinpano", frm.aktiivinenOhje.lisätiedot);
            Assert.Equal("Ensimmäisen kartan muistiinpano", ((Ohje)Apukomennot.JsonLue(polku + @"\asetukset\ohjeet\" + ensimmäisenOhje + ".json", typeof(Ohje))).lisätiedot);
            Assert.False(frm.aktiivinenKenraaliryhmä.aallotHävitessä);
            Assert.True(frm.chkSummaryAid.Checked);
        }
        finally
        {
            frm.Close();
        }
    }
}
