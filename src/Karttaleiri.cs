/*
 * Describes one enemy camp on a map: its id, sector, type, position and the troops it holds as
 * unit id to count. Fields marked JsonIgnore are runtime caches that ResetoiCachet clears. XP
 * totals the camp's experience, and Piirtojärjestys ranks the camp by the marking it has in the
 * active guide.
 */
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json;

namespace WELVIZO
{
    public class Karttaleiri
    {
        public enum Tyyppi
        {
            /// <summary>
            /// Explicit values 1 and 2 mean a camp that has no type set in JSON reads as 0, which
            /// matches neither member.
            /// </summary>
            Tavallinen = 1,
            Pomo = 2
        }

        public string apunimi = ""; // Nimi, joka laitetaan joukkojen alle
        public int tunniste;
        public int sektori;
        public Tyyppi tyyppi;
        public string oletusnimi;
        public Point sijainti;
        public Dictionary<string, int> joukot;

        [JsonIgnore]
        public bool cacheOnFirstStrikejä;
        [JsonIgnore]
        public bool cacheOnLastStrikejä;
        [JsonIgnore]
        public bool cacheOnFlank;
        [JsonIgnore]
        public bool cacheOnPomoja;
        [JsonIgnore]
        public bool cacheOnSplash; // v0.7
        [JsonIgnore]
        public string cacheLeirivihje;
        [JsonIgnore]
        public string cacheLeirivihjeHTML;

        [JsonIgnore]
        public int uiNro; // Optimointi

        /// <summary>
        /// Strings are reset to empty rather than null, so readers of the hint caches can append or
        /// compare without a null check.
        /// </summary>
        public void ResetoiCachet()
        {
            cacheOnFirstStrikejä = false;
            cacheOnLastStrikejä = false;
            cacheOnFlank = false;
            cacheOnPomoja = false;
            cacheOnSplash = false;
            cacheLeirivihje = "";
            cacheLeirivihjeHTML = "";
        }

        [JsonIgnore]
        public int XP
        {
            get
            {
                // Sums count times unit XP. For example {"A": 3, "B": 2} with 20 and 50 XP gives
                // 60 + 100 = 160, and a null joukot gives 0.
                int xp = 0;
                if (joukot != null)
                {
                    foreach (KeyValuePair<string, int> joukko in joukot)
                    {
                        xp += joukko.Value * Varasto.Yksiköt[joukko.Key].kokemuspisteet;
                    }
                }
                return xp;
            }
        }

        // Leirien piirtojärjestys
        [JsonIgnore]
        public int Piirtojärjestys
        {
            get
            {
                // The lookup uses this camp's tunniste as the key into the active guide's camp
                // markings, so that guide must hold an entry for every camp being ranked.
                Leirimerkintä leiri = frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[tunniste];
                if (leiri.tyyppi == Leirimerkintä.Tyyppi.Hyökkää) return 100;
                if (leiri.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa) return 95;
                if (leiri.tyyppi == Leirimerkintä.Tyyppi.Blokkaa) return 90;
                if (leiri.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen) return 85;
                if (leiri.tyyppi == Leirimerkintä.Tyyppi.Ohita) return 2;
                if (leiri.tyyppi == Leirimerkintä.Tyyppi.Määrittelemättä) return 1;
                // Any marking type not listed above ranks lowest, with 0.
                return 0;
            }
        }
    }
}
