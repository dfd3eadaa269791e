/*
 * Collects integer samples, such as losses over repeated simulations, into a lowest and highest
 * value and counts how many samples were zero. Feed every sample through AsetaVertausarvo, then
 * call LaskeNollaprosentti with the total count before reading the zero percentage. Keskiarvo and
 * ToString treat negative minimums as 0.
 */
using Newtonsoft.Json;
using System;

namespace WELVIZO
{
    public class MinMax
    {
        public MinMax()
        {

        }
        public MinMax(int min, int max)
        {
            this.min    = min;
            this.max    = max;
        }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public int          min             = int.MaxValue;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public int          max             = int.MinValue;
        public double       nollaprosentti;

        [JsonIgnore]
        public int          nollia;
        [JsonIgnore]
        public int          MinClamped
        {
            get { return this.min.Clamp(0, int.MaxValue); }
        }

        /// <summary>
        /// Subtracts bound by bound; the zero count and zero percentage are not carried into the
        /// result.
        /// </summary>
        public static MinMax operator -(MinMax mm1, MinMax mm2)
        {
            return new MinMax(mm1.min - mm2.min, mm1.max - mm2.max);
        }

        [JsonIgnore]
        public int Keskiarvo
        {
            // Example: min 3 and max 6 give 4.5 + 0.5 = 5.0, which is handed to the rounding
            // helper.
            get { return Apukomennot.PyöristäYlösKokonaislukuun((this.MinClamped + this.max) / 2d + 0.5); }
        }

        public void LisääLukuihin(int min, int max)
        {
            this.min += min;
            this.max += max;
        }

        public bool OnTyhjä()
        {
            // True only for a collapsed range at zero or below, such as 0-0. A fresh instance,
            // still inverted, is not empty.
            return this.min == this.max && this.min < 1;
        }

        public void AsetaVertausarvo(int arvo)
        {
            if (arvo == 0)
                this.nollia++;
            if (this.min > arvo)
                this.min = arvo;
            if (this.max < arvo)
                this.max = arvo;
        }

        public void LaskeNollaprosentti(int simulointeja)
        {
            if (this.nollia == 0)
            {
                this.nollaprosentti = 0;
                return;
            }
            // Example: 3 zero samples in 200 simulations give 1.5. A full 100 is shown as 99.9.
            this.nollaprosentti = Math.Round(this.nollia / (double)simulointeja * 100, 1);

            if (this.nollaprosentti == 100)
                this.nollaprosentti = 99.9;
        }

        public override string ToString()
        {
            // A collapsed range prints one number. Otherwise a zero percentage, if any, is added
            // after the range; failing that, the average is added when the range spans more than
            // one.
            string s = this.MinClamped + "-" + this.max;

            if (this.MinClamped == this.max)
                s = this.MinClamped.ToString();
            else if (this.nollaprosentti > 0)
                s += " (" + this.nollaprosentti + "% = 0)";
            else if (this.max - this.MinClamped > 1)
                s += " (" + this.Keskiarvo + ")";

            return s;
        }
    }
}
