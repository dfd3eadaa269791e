/*
 * Holds the per-map export options: which parts go into the exported image, three background
 * colours, three text colours and free text, plus the map and guide names they belong to.
 */
using System.Drawing;
using Newtonsoft.Json;

namespace WELVIZO
{
    public class Karttamääritykset
    {
        public int exportSuunta;
        public int exportLeirimuoto;
        /// <summary>
        /// Each flag with DefaultValueHandling.Include is written to JSON even when it holds its
        /// default value, which overrides any serializer setting that drops defaults. This keeps an
        /// explicit false on exportXP and exportViholliset distinct from a missing field.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool exportOhjenimi;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool exportHyökkääjätKuvassa;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool exportBarracksaika;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool exportExtraXP;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool exportXP = true;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool exportPalautukset;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool exportLeirityypit;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool exportPiilotaLoss;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool exportPiilotaHyökkäysmäärät;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool exportViholliset = true;
        public string kartta = ""; // Kartan nimi
        public string ohje = ""; // Ohjeen nimi
        /// <summary>
        /// Colour fields are set when the object is created, so a JSON file without them keeps
        /// these values.
        /// </summary>
        public Color exportVäri1 = Color.FromArgb(201, 177, 133);
        public Color exportVäri2 = Color.FromArgb(252, 246, 224);
        public Color exportVäri3 = Color.FromArgb(223, 201, 179);
        public string exportText = "";
        public Color exportTeksti1 = Color.Black;
        public Color exportTeksti2 = Color.Green;
        public Color exportTeksti3 = Color.Maroon;
    }
}
