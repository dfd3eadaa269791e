using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELVIZO;
using Xunit;

/// <summary>
/// The unit row ucYksikkö and the result card ucSimulaatiotulos, on a small data set built here:
/// one troop type and one general type in Varasto, and one owned general.
/// </summary>
public class ucYksikköTests
{
    readonly Pelaajakenraali pk;

    public ucYksikköTests()
    {
        Varasto.Kuvakekokoelma["unit_Missing"] = new Bitmap(4, 4);
        var yksiköt = Varasto.Yksiköt;
        yksiköt["Recruit"] = new Yksikkö { tunniste = "Recruit", nimi = "Recruit", pelaajayksikkö = true };
        yksiköt["TestGeneral"] = new Yksikkö { tunniste = "TestGeneral", nimi = "Test general", luokitus = Yksikkö.Luokitus.Kenraali };
        Varasto.Kenraalit["TestGeneral"] = new Kenraali { yksikkötunniste = "TestGeneral", nimi = "Test general", kapasiteetti = 200 };
        pk = new Pelaajakenraali { tunniste = "pk1", nimi = "Mine", yksikkötunniste = "TestGeneral" };
    }

    static Label Teksti(Control c, string nimi) => (Label)c.Controls.Find(nimi, true)[0];

    [Fact]
    public void Määrä_seuraa_kenraalin_kapasiteettia_ja_leikataan_siihen()
    {
        var rivi = new ucYksikkö("Recruit", false, false);

        rivi.AsetaPelaajakenraali(false, null);
        Assert.Equal(0, rivi.MaxMäärä);
        rivi.Määrä = 5;
        Assert.Equal(0, rivi.Määrä);

        rivi.AsetaPelaajakenraali(false, pk);
        Assert.Equal(200, rivi.MaxMäärä);
        rivi.Määrä = 250;
        Assert.Equal(200, rivi.Määrä);
        rivi.Määrä = 50;
        Assert.Equal(50, rivi.Määrä);

        // Dropping the general (frmHyökkäys with no selection) takes the count down with the cap.
        rivi.AsetaPelaajakenraali(false, null);
        Assert.Equal(0, rivi.Määrä);
    }

    [Fact]
    public void Muutoskäsittelijä_saa_sisemmän_NumericUpDownin()
    {
        var rivi = new ucYksikkö("Recruit");
        rivi.AsetaMaxMäärä(2000);
        object lähettäjä = null;
        rivi.AsetaMäärämuutosEvent((s, e) => lähettäjä = s);

        rivi.Määrä = 1500;

        var num = Assert.IsType<NumericUpDown>(lähettäjä);
        Assert.Equal(1500, num.Value);
        // frmHyökkäys lowers an over-capacity total through the sender; the row reads it back.
        num.Value = 40;
        Assert.Equal(40, rivi.Määrä);
    }

    [Fact]
    public void Kortti_näyttää_joukot_ja_menetykset_ja_käyttää_merkit_uudelleen()
    {
        var kortti = new ucSimulaatiotulos(pk, null, true);
        kortti.LisääYksikkö("Recruit", "100");
        kortti.LisääYksikkö("TestGeneral", "1");
        kortti.LisääMenetys("Recruit", "3-6 (5)", new MinMax(3, 6));
        kortti.TarkistaMenetykset();

        Assert.Equal(2, kortti.lstYksiköt.Controls.Count);
        Assert.Equal("3-6 (5)", Teksti(kortti.lstMenetykset, "lblMäärä").Text);
        Assert.False(Teksti(kortti, "lblViesti").Visible);

        // The main-attack card is refilled for the next camp: one unit, no losses.
        kortti.ResetoiPool();
        kortti.LisääYksikkö("Recruit", "80");
        kortti.TarkistaMenetykset();

        var näkyvät = kortti.lstYksiköt.Controls.Cast<Control>().Where(c => c.Visible).ToList();
        Assert.Single(näkyvät);
        Assert.Equal("80", Teksti(näkyvät[0], "lblMäärä").Text);
        Assert.Equal(2, kortti.lstYksiköt.Controls.Count);
        Assert.False(kortti.lstMenetykset.Controls[0].Visible);
        Assert.True(Teksti(kortti, "lblViesti").Visible);
    }

    [Fact]
    public void Kortti_lisää_menetykset_soittajan_tyhjentämään_listaan()
    {
        // frmHyökkäys empties the loss list itself between runs and never resets the pool.
        var kortti = new ucSimulaatiotulos();
        kortti.LisääMenetys("Recruit", "5", new MinMax(5, 5));
        kortti.lstMenetykset.Controls.Clear(true);

        kortti.LisääMenetys("Recruit", "7", new MinMax(7, 7));
        kortti.TarkistaMenetykset();

        Assert.Single(kortti.lstMenetykset.Controls);
        Assert.Equal("7", Teksti(kortti.lstMenetykset, "lblMäärä").Text);
        Assert.False(Teksti(kortti, "lblViesti").Visible);
    }
}
