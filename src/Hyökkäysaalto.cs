/*
 * Holds one attack wave entry, either a troop group or a buff, with its general, unit id and
 * count. Elite status and the barracks format follow from whether the unit id is listed in
 * Varasto.Elitejoukot, and neither is written to JSON.
 */
using System.Linq;
using Newtonsoft.Json;

namespace WELVIZO
{
    public class Hyökkäysaalto
    {
        public enum Tyyppi
        {
            Joukko,
            Buffi
        }

        public Tyyppi tyyppi;
        public string kenraali;
        public string yksikkö;
        public int määrä;

        [JsonIgnore]
        public Apukomennot.BarracksMuotoilutapa BarracksMuotoilutapa
        {
            get
            {
                if (!elite) return Apukomennot.BarracksMuotoilutapa.Normal;
                else return Apukomennot.BarracksMuotoilutapa.Elite;
            }
        }

        [JsonIgnore]
        public bool elite
        {
            get
            {
                return Varasto.Elitejoukot.Contains(yksikkö);
            }
        }
    }
}
