/*
 * Tests small standalone types: the general ranking's scores, the top-generals place filter, the
 * settings form's translated property view, a split button's two click regions and the taskbar
 * progress helper. Most tests build their object directly with hand-set fields. The split button
 * is driven through a subclass that sends mouse messages straight to WndProc. Forms and menus are
 * created in using blocks, so they are disposed even when an assertion fails.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WELVIZO;
using Xunit;

public class PienetTyypitTests
{
    [Fact]
    public void Tehokkuusluokitus_laskee_pisteet_keskiarvon_ja_voittoprosentin()
    {
        // As the ranking fills it: places 1, 1, 2, 3 and 5 are five wins with loss values summing to 52.
        KenraaliTehokkuusluokitus k = new KenraaliTehokkuusluokitus("gen");
        k.sija1 = 2; k.sija2 = 1; k.sija3 = 1; k.sijaMuu = 1; k.voittoja = 5; k.pistearvo = 52;

        // The expected value weighs places 10, 7, 3 and 1, so 2·10 + 7 + 3 + 1 = 31; the average
        // is 52 / 5 = 10.4, and five wins out of 8 are 62.5 %.
        Assert.Equal(2 * 10 + 7 + 3 + 1, k.Yhteispisteet);
        Assert.Equal(10.4, k.Keskiarvo);
        Assert.Equal(62.5, k.Voittoprosentti(8));
    }

    [Fact]
    public void Topgenujen_suodatin_valitsee_kenraalin_leirit_annetulla_sijalla()
    {
        List<Sijoitusleirit> sijoitusleirit = new List<Sijoitusleirit>
        {
            new Sijoitusleirit { kenraali = "A", leiriTunniste = 1, voittosija = 1 },
            new Sijoitusleirit { kenraali = "A", leiriTunniste = 2, voittosija = 2 },
            new Sijoitusleirit { kenraali = "B", leiriTunniste = 3, voittosija = 1 },
            new Sijoitusleirit { kenraali = "A", leiriTunniste = 4, voittosija = 1 },
        };
        // The link's command "T<general>|<place>" split as JSCmd splits it.
        Sijoitussuodatin suodatin = new Sijoitussuodatin();
        // Substring(1) drops the leading T, so Split gives { "A", "1" }: general A at place 1.
        // This matches camps 1 and 4, but not camp 2 (place 2) or camp 3 (general B).
        suodatin.arvot = "TA|1".Substring(1).Split('|');

        Assert.Equal(new[] { 1, 4 }, sijoitusleirit.FindAll(suodatin.Täsmää).Select(s => s.leiriTunniste));
    }

    [Fact]
    public void Asetuslomake_korvaa_ominaisuudet_kaannetyilla_samoille_paikoille()
    {
        using (frmAsetukset lomake = new frmAsetukset())
        {
            PropertyDescriptorCollection ominaisuudet = TypeDescriptor.GetProperties(lomake.asetusmappaus);
            PropertyDescriptorCollection alkuperäiset = TypeDescriptor.GetProperties(typeof(Asetusmappaus));

            // The same names in the same order show that the form's mapping exposes every property
            // of Asetusmappaus and no others. The two checks below show that the display name
            // comes from the translation and not from the raw key.
            Assert.Equal(alkuperäiset.Cast<PropertyDescriptor>().Select(p => p.Name), ominaisuudet.Cast<PropertyDescriptor>().Select(p => p.Name));
            Assert.Equal(Käännökset.Käännös("settingsBarracksLevel"), ominaisuudet["B1_BarracksLevel"].DisplayName);
            Assert.NotEqual("settingsBarracksLevel", ominaisuudet["B1_BarracksLevel"].DisplayName);
        }
    }

    private class PainettavaSplitButton : SplitButton
    {
        // A left click at x, as the window messages bring it.
        public void Paina(int x)
        {
            // The lParam holds y in the high 16 bits and x in the low 16 bits, at the button's
            // vertical middle; for Height 32 and x 108 that is (16 << 16) | 108 = 1048684.
            System.IntPtr kohta = (System.IntPtr)((Height / 2 << 16) | x);
            Message alas = Message.Create(Handle, 0x201, (System.IntPtr)1, kohta);
            Message ylös = Message.Create(Handle, 0x202, System.IntPtr.Zero, kohta);
            WndProc(ref alas);
            WndProc(ref ylös);
        }
    }

    [Fact]
    public void Jakopainike_avaa_valikon_nuolesta_ja_napsauttaa_muualta()
    {
        using (Form lomake = new Form())
        using (ContextMenuStrip valikko = new ContextMenuStrip())
        {
            PainettavaSplitButton painike = new PainettavaSplitButton { Width = 113, Height = 32 };
            lomake.Controls.Add(painike);
            painike.SplitMenuStrip = valikko;
            valikko.Items.Add("preset");
            lomake.Show();
            int napsautuksia = 0, avauksia = 0;
            painike.Click += (s, e) => napsautuksia++;
            // Cancelling Opening keeps the menu from actually showing, while the counter still
            // records each attempt.
            valikko.Opening += (s, e) => { avauksia++; e.Cancel = true; };

            // x = 113 − 5 = 108 lies at the right edge, so only the menu opens and no Click is
            // raised.
            painike.Paina(painike.Width - 5);
            Assert.Equal((0, 1), (napsautuksia, avauksia));

            // A press at x 20 is on the main part and raises one Click, and PerformClick adds the
            // second; neither opens the menu again.
            painike.Paina(20);
            painike.PerformClick();
            Assert.Equal((2, 1), (napsautuksia, avauksia));
        }
    }

    [Fact]
    public void Tehtavapalkin_edistyminen_ei_kaadu_ilman_tehtavapalkkia()
    {
        // Here (Mono) there is no taskbar COM object: both setters do nothing.
        OhjelmanEtenemispalkki.AsetaTila(OhjelmanEtenemispalkki.TaskbarStates.Indeterminate);
        // The test passes if neither call throws.
        OhjelmanEtenemispalkki.AsetaVaihe(1, 10);
    }
}
