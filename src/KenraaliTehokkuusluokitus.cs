using System;

namespace WELVIZO
{
    /// <summary>
    /// One general's row in the top-generals ranking. Every place above 0 is a win, and pistearvo
    /// sums the loss value of those wins.
    /// </summary>
    public class KenraaliTehokkuusluokitus
    {
        public string   kenraali;
        public int      sija1;
        public int      sija2;
        public int      sija3;
        public int      sijaMuu;
        public int      voittoja;
        public double   pistearvo;

        public KenraaliTehokkuusluokitus(string kenraali)
        {
            this.kenraali = kenraali;
        }

        /// <summary>
        /// Score the ranking sorts by, as its tooltip gives it: 1st * 10 + 2nd * 7 + 3rd * 3 +
        /// other * 1.
        /// </summary>
        public int Yhteispisteet
        {
            get { return sija1 * 10 + sija2 * 7 + sija3 * 3 + sijaMuu; }
        }

        /// <summary>
        /// Average loss value per win, one decimal. With no wins the division gives NaN; such
        /// generals get no row.
        /// </summary>
        public double Keskiarvo
        {
            get { return Math.Round(pistearvo / voittoja, 1); }
        }

        /// <summary>
        /// Wins as a percentage of the attackable camps, one decimal: 3 of 8 gives 37.5.
        /// </summary>
        public double Voittoprosentti(int leirejä)
        {
            return Math.Round((double)voittoja / leirejä * 100, 1);
        }
    }
}
