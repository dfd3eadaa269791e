namespace WELVIZO
{
    /// <summary>
    /// An XP estimate: xp and star-coin xp, with tiedot the tooltip text explaining them.
    /// </summary>
    public class XPtiedot
    {
        public double   xp;
        public double   sc_xp;
        public string   tiedot;
    }
}
