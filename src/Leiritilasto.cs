namespace WELVIZO
{
    /// <summary>
    /// A camp's figures from the map summary, coloured on the overview tab. -1 marks "no data" for
    /// the barracks and points values; the summary sets them to 0 before adding.
    /// </summary>
    public class Leiritilasto
    {
        public int  XP;
        public int  Barracks        = -1;
        public int  BarracksWave    = -1;
        public int  Pisteet         = -1;
        public int  PisteetWave     = -1;
        public int  Eff;
        public Apukomennot.BarracksMuotoilutapa Barrackstapa;
        public Apukomennot.BarracksMuotoilutapa BarracksWavetapa;
    }
}
