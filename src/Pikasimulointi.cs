/*
 * Preset for a quick simulation: its name, number of simulations and steps, whether it is the
 * default, and which tabs it is offered on. NimiKuvauksella builds the label shown for it.
 */
using Newtonsoft.Json;

namespace WELVIZO
{
    public class Pikasimulointi
    {
        public string NimiKuvauksella
        {
            get
            {
                string s = this.nimi;
                // The default preset is prefixed with the translated word for "Default".
                if (this.esivalinta)
                    s = Käännökset.Käännös("global.Default") + " " + this.nimi;

                // Adds the simulation count and step count in brackets, with translated labels.
                s += " (" + Käännökset.Käännös("sim.Simulations") + ": " + this.simulointeja + ", " + Käännökset.Käännös("sim.SimSteps") + ": " + this.askelia + ")";

                return s;
            }
        }

        public string   nimi;
        public int      simulointeja;
        public int      askelia;
        public bool     esivalinta;
        /// <summary>
        /// The tab flags are always written to JSON. When a saved preset has no tabCombo entry, it
        /// keeps the initializer value true.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool     tabLeiri;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool     tabKartta;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool     tabKetju;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool     tabCustom;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool     tabCombo                            = true;
    }
}
