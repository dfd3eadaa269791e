/*
 * Holds one attack: how many of each unit it sends, a min–max loss range per unit, and the general
 * who leads it. From these it derives a score, a barracks time and text for display or the
 * clipboard. Every sum runs over menetykset, skips empty ranges and uses each range's Keskiarvo.
 * Unit keys in both dictionaries must exist in the Varasto.Yksiköt lookup, and the general must
 * exist in Varasto.Pelaajakenraalit, or the lookups fail.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static WELVIZO.Apukomennot;

namespace WELVIZO
{
    public class Hyökkäys
    {
        /// <summary>
        /// Troop count per unit key. Enumeration order matters, because elite looks only at the
        /// first entry with a positive count.
        /// </summary>
        public Dictionary<string, int> joukot = new Dictionary<string, int>();
        /// <summary>
        /// Loss range per unit key. Ranges for which OnTyhjä is true add nothing to the score or
        /// the barracks time.
        /// </summary>
        public Dictionary<string, MinMax> menetykset = new Dictionary<string, MinMax>();

        public int tyyppi;
        public int ui_id;
        public bool häviö;
        public float häviöprosentti;
        public string kenraali;
        /// <summary>
        /// When true, the general's multiplier is bypassed: PisteetKertoimella returns the raw
        /// Pisteet and Pistekerroin returns 1.
        /// </summary>
        public bool eiPistekerrointa;
        public DateTime aikaleima;
        public string apukenraali;
        public string apukenraalityyppi;

        [JsonIgnore]
        public List<Hyökkäysaalto> aaltoviittaus = null;

        public void PäivitäAikaleima()
        {
            aikaleima = DateTime.Now;
        }

        [JsonIgnore]
        public BarracksMuotoilutapa BarracksMuotoilutapa
        {
            get { return elite ? BarracksMuotoilutapa.Elite : BarracksMuotoilutapa.Normal; }
        }

        [JsonIgnore]
        public bool elite
        {
            get
            {
                // With no positive count at all, the attack is judged as if it were led by
                // "Recruit".
                string ylinJoukko = "Recruit";
                // Only the first key with a count above zero decides; later units, even elite
                // ones, are not checked.
                foreach (KeyValuePair<string, int> joukko in this.joukot)
                {
                    if (joukko.Value > 0)
                    {
                        ylinJoukko = joukko.Key;
                        break;
                    }
                }
                return Varasto.Elitejoukot.Contains(ylinJoukko);
            }
        }

        [JsonIgnore]
        public int BarracksAika
        {
            get
            {
                int aika = 0;
                foreach (KeyValuePair<string, MinMax> menetys in this.menetykset)
                {
                    // Example: a unit with barracksAika 30 and a loss range whose Keskiarvo is 4
                    // adds 120.
                    if (!menetys.Value.OnTyhjä())
                        aika += Varasto.Yksiköt[menetys.Key].barracksAika * menetys.Value.Keskiarvo;
                }
                return aika;
            }
        }

        [JsonIgnore]
        public decimal Pisteet
        {
            get
            {
                decimal pisteet = 0;
                foreach (KeyValuePair<string, MinMax> menetys in this.menetykset)
                {
                    if (!menetys.Value.OnTyhjä())
                        pisteet += Asetustiedosto.asetukset.yksikköarvot[menetys.Key] * menetys.Value.Keskiarvo;
                }
                return pisteet;
            }
        }

        [JsonIgnore]
        public decimal PisteetKertoimella
        {
            get
            {
                decimal pisteet = 0;
                foreach (KeyValuePair<string, MinMax> menetys in this.menetykset)
                {
                    if (!menetys.Value.OnTyhjä())
                        pisteet += Asetustiedosto.asetukset.yksikköarvot[menetys.Key] * menetys.Value.Keskiarvo;
                }
                // Same sum as Pisteet, then either returned as is or scaled by the general's
                // multiplier.
                if (this.eiPistekerrointa)
                    return pisteet;
                // Math.Round on a decimal rounds half to even. For example, 150 × 1.25 gives
                // 187.50.
                return Math.Round(pisteet * Varasto.Pelaajakenraalit[this.kenraali].pistekerroin, 2);
            }
        }

        [JsonIgnore]
        public decimal Järjestysarvo
        {
            get
            {
                // Sort key for ranking attacks; it includes the multiplier unless eiPistekerrointa
                // is set.
                return PisteetKertoimella;
            }
        }

        [JsonIgnore]
        public decimal JärjestysarvoIlmanKerrointa
        {
            get
            {
                return Pisteet;
            }
        }

        [JsonIgnore]
        public decimal Pistekerroin
        {
            get
            {
                if (this.eiPistekerrointa)
                    return 1;
                return Varasto.Pelaajakenraalit[this.kenraali].pistekerroin;
            }
        }

        public override string ToString()
        {
            // Gives the general followed by "key: count" pairs joined with ", ". Zero counts are
            // included, because LisääListaArvo skips only empty strings.
            string s = kenraali;

            foreach (KeyValuePair<string, int> joukko in this.joukot)
            {
                s = s.LisääListaArvo(joukko.Key + ": " + joukko.Value.ToString());
            }
            return s;
        }

        public string Pikatunniste()
        {
            // The prefix already ends in "-", and LisääListaArvo adds its separator again because
            // s is not empty. General "G" with Recruit 10 and Cavalry 5 therefore gives
            // "G--Recruit10-Cavalry5".
            string s = kenraali + "-";

            foreach (KeyValuePair<string, int> joukko in this.joukot)
            {
                s = s.LisääListaArvo(joukko.Key + joukko.Value.ToString(), "-");
            }
            return s;
        }

        public string JoukotLeikepöydälle(bool debug = false)
        {
            string s = "";

            // Debug mode writes unit numbers as "nro(count)" joined by ", ". Normal mode writes
            // the count directly followed by the unit name, joined by spaces.
            if (debug)
            {
                foreach (KeyValuePair<string, int> joukko in joukot)
                {
                    s = s.LisääListaArvo(Varasto.Yksiköt[joukko.Key].nro + "(" + joukko.Value + ")");
                }
            }
            else
            {
                foreach (KeyValuePair<string, int> joukko in joukot)
                {
                    s = s.LisääListaArvo(joukko.Value + Varasto.Yksiköt[joukko.Key].nimi, " ");
                }
            }
            return s;
        }

        public string MenetyksetLeikepöydälle(bool debug = false)
        {
            string s = "";

            // Debug mode prints the whole MinMax text per unit number. Normal mode prints "~" with
            // the average loss and the unit name. Empty ranges are not filtered out here.
            if (debug)
            {
                foreach (KeyValuePair<string, MinMax> menetys in this.menetykset)
                {
                    s = s.LisääListaArvo(Varasto.Yksiköt[menetys.Key].nro + "(" + menetys.Value + ")");
                }
            }
            else
            {
                foreach (KeyValuePair<string, MinMax> menetys in this.menetykset)
                {
                    s = s.LisääListaArvo("~" + menetys.Value.Keskiarvo + Varasto.Yksiköt[menetys.Key].nimi, " ");
                }
            }
            return s;
        }
    }
}
