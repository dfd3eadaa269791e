/*
 * Feeds MinMax three values out of order and checks that it is no longer empty and holds 2 and 9.
 */
using WELVIZO;
using Xunit;

public class MinMaxTests
{
    [Fact]
    public void Vertausarvot_antavat_pienimman_ja_suurimman()
    {
        MinMax m = new MinMax();
        m.AsetaVertausarvo(5);
        m.AsetaVertausarvo(2);
        m.AsetaVertausarvo(9);
        Assert.False(m.OnTyhjä());
        Assert.Equal(2, m.min);
        Assert.Equal(9, m.max);
    }
}
