using System;
using System.Threading;

namespace WELVIZO
{
    /// <summary>
    /// Nopea näennäissatunnaislukugeneraattori (xorshift). Satunnaisluvut täyttää tällä taulukkonsa,
    /// ja jokainen Simulaatio arpoo tällä aloituskohtansa taulukosta.
    /// </summary>
    public class FastRandom
    {
        // Jokainen instanssi saa oman siemenensä, vaikka niitä luotaisiin samalla millisekunnilla
        // (Simulaatio luo yhden jokaista yhdistelmää kohden) tai eri säikeissä.
        private static int siemenlaskuri = Environment.TickCount;

        private uint x, y, z, w;

        public FastRandom()
        {
            // SplitMix-sekoitus tekee peräkkäisistä laskurin arvoista toisistaan riippumattomat siemenet.
            ulong s = (ulong)Interlocked.Increment(ref siemenlaskuri) * 0x9E3779B97F4A7C15UL;
            s = (s ^ (s >> 30)) * 0xBF58476D1CE4E5B9UL;
            s = (s ^ (s >> 27)) * 0x94D049BB133111EBUL;
            s ^= s >> 31;

            x = (uint)s;
            y = (uint)(s >> 32);
            z = 521288629;
            w = 88675123 ^ x;

            // Xorshift ei saa koskaan olla kokonaan nollatilassa.
            if ((x | y | z | w) == 0) w = 1;
        }

        private uint SeuraavaUInt()
        {
            uint t = x ^ (x << 11);
            x = y;
            y = z;
            z = w;
            w = w ^ (w >> 19) ^ (t ^ (t >> 8));
            return w;
        }

        /// <summary>
        /// Satunnaisluku väliltä min..max-1 (yläraja ei kuulu joukkoon): Next(0, 101) antaa 0..100.
        /// </summary>
        public int Next(int min, int max)
        {
            long väli = (long)max - min;
            return (int)(min + (long)(((ulong)SeuraavaUInt() * (ulong)väli) >> 32));
        }
    }
}
