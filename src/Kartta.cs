/*
 * Describes one map: its identity, grouping, player count, buff flags, unit list and camps.
 * NimiTyypillä builds the display name shown for it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WELVIZO
{
    public class Kartta
    {
        public string tiedostonimi;
        public string tunniste;
        public string nimi;
        public string tyyppi;
        public string teema;
        public string kampanja;
        public bool lukittu;
        public bool asetaOletukset;
        public int ryhmitysnro;
        public int jnro;
        public int xp;
        public int pelaajia;

        public bool oma;
        public bool elite;
        public bool MCCDebuffit;
        public bool MCCBuffit;
        public bool RitualBuffit;

        public List<string> yksiköt;
        public List<Karttaleiri> leirit;

        public string NimiTyypillä()
        {
            string nimi = this.nimi;
            // Only one prefix is used, chosen in the order campaign, theme, type, and each is a
            // translation looked up by key.
            if (!string.IsNullOrEmpty(this.kampanja)) nimi = Varasto.Käännökset["UI.Campaign_" + this.kampanja] + ": " + nimi;
            else if (!string.IsNullOrEmpty(this.teema)) nimi = Varasto.Käännökset["UI.Theme_" + this.teema] + ": " + nimi;
            else if (!string.IsNullOrEmpty(this.tyyppi)) nimi = Varasto.Käännökset["UI.Type_" + this.tyyppi] + ": " + nimi;
            
            // A single-player map gets no suffix. With 3 players a "Coop" map gets " (3)", and any
            // other type gets " (1-3)".
            if (this.pelaajia > 1)
            {
                if (this.tyyppi == "Coop") nimi += " (" + pelaajia.ToString() + ")";
                else nimi += " (1-" + pelaajia.ToString() + ")";
            }

            return nimi;
        }
    }
}
