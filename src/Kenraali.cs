/*
 * Describes a general template by id, with its name, short name, unit capacity and a link to its
 * unit entry. HaeVihjeteksti and OnTaito read hit points, accuracy, damage and skills from that
 * unit entry in Varasto.Yksiköt.
 */
using Newtonsoft.Json;

namespace WELVIZO
{
    public class Kenraali
    {
        /// <summary>
        /// The order number is written to JSON even when it is zero.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public int järjestysnumero;
        public string nimi;
        public string lyhenne;
        public int kapasiteetti;
        public string yksikkötunniste;

        public string HaeVihjeteksti(bool taitokuvaukset = false)
        {
            string vihjeteksti = nimi + "\n\n";
            vihjeteksti += Varasto.Käännökset["UI.Hitpoints"] + ": " + Varasto.Yksiköt[yksikkötunniste].elämäpisteet.ToString() + "\n";
            vihjeteksti += Varasto.Käännökset["UI.Unitcapacity"] + ": " + kapasiteetti.ToString() + "\n";
            vihjeteksti += Varasto.Käännökset["UI.Accuracy"] + ": " + Varasto.Yksiköt[yksikkötunniste].osumatarkkuus.ToString() + "%\n";
            vihjeteksti += Varasto.Käännökset["UI.Damage"] + ": " + Varasto.Yksiköt[yksikkötunniste].osumavahinkoMin.ToString() + "-" + Varasto.Yksiköt[yksikkötunniste].osumavahinkoMax.ToString() + "\n"; // v0.8

            // The skills heading is only added when the unit has at least one skill, and each
            // skill is shown at level 0.
            if ((Varasto.Yksiköt[yksikkötunniste].taidot != null) && (Varasto.Yksiköt[yksikkötunniste].taidot.Count > 0))
            {
                vihjeteksti += "\n" + Varasto.Käännökset["UI.Skills"] + "\n";
                foreach (string taito in Varasto.Yksiköt[yksikkötunniste].taidot) vihjeteksti += "- " + Varasto.Taidot[taito].NimiKuvauksella(0, taitokuvaukset, "") + "\n"; // v0.11
            }

            return vihjeteksti;
        }

        public bool OnTaito(string taito)
        {
            return Varasto.Yksiköt[yksikkötunniste].OnTaito(taito);
        }

        public override string ToString()
        {
            return yksikkötunniste;
        }
    }
}
