/*
 * Describes a unit type with stats, classification, XP and a skill set, read from JSON. Kopioi
 * makes a copy with its own skill set. The skill methods create the set when needed and treat a
 * null set as empty. The sim* fields are runtime-only and are not serialized or copied.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WELVIZO
{
    public class Yksikkö
    {
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public int nro;
        public int ryhmitys;

        [JsonIgnore]
        public int indeksi = -1;
        public string tunniste;
        public string nimi;

        public Luokitus luokitus;
        public bool pelaajayksikkö;
        public int barracksAika;

        public int elämäpisteet;

        public int osumatarkkuus;

        public int osumavahinkoMin;
        public int osumavahinkoMax;

        public int hyökkäysjärjestys;

        public int kokemuspisteet;

        public HashSet<string> taidot;

        // Simulointimuuttujat
        [JsonIgnore]
        public int[] simMalliHPtaulukko;
        [JsonIgnore]
        public bool simOhitaSatunnainenVahinko;
        [JsonIgnore]
        public int simSplashDamageMahdollisuusprosentti;
        [JsonIgnore]
        public bool simOnKenraali;
        [JsonIgnore]
        public bool simOnSplashDmg;
        [JsonIgnore]
        public bool simOnAttackWeakest; // v0.8b

        public Yksikkö Kopioi()
        {
            Yksikkö kopioYksikkö = new Yksikkö();
            kopioYksikkö.nro = nro;
            kopioYksikkö.ryhmitys = ryhmitys;
            kopioYksikkö.indeksi = indeksi;
            kopioYksikkö.tunniste = tunniste;
            kopioYksikkö.nimi = nimi;
            kopioYksikkö.luokitus = luokitus;
            kopioYksikkö.pelaajayksikkö = pelaajayksikkö;
            kopioYksikkö.barracksAika = barracksAika;
            kopioYksikkö.elämäpisteet = elämäpisteet;
            kopioYksikkö.osumatarkkuus = osumatarkkuus;
            kopioYksikkö.osumavahinkoMin = osumavahinkoMin;
            kopioYksikkö.osumavahinkoMax = osumavahinkoMax;
            kopioYksikkö.hyökkäysjärjestys = hyökkäysjärjestys;
            kopioYksikkö.kokemuspisteet = kokemuspisteet;
            // The copy always gets a non-null skill set, empty when the source has none. It is a
            // new set, so changing the copy's skills does not change the source. The sim* fields
            // are not copied and keep their defaults.
            kopioYksikkö.taidot = new HashSet<string>();
            if (taidot != null) kopioYksikkö.taidot = new HashSet<string>(taidot);
            return kopioYksikkö;
        }

        [JsonIgnore]
        public decimal Pisteet
        {
            get
            {
                // The value comes from the settings file's unit values, keyed by this unit's id.
                return Asetustiedosto.asetukset.yksikköarvot[tunniste];
            }
        }

        public void LisääTaito(string taito)
        {
            if (taidot == null) taidot = new HashSet<string>();
            if (!OnTaito(taito)) taidot.Add(taito);
        }

        public bool OnTaito(string taito)
        {
            return ((taidot != null) && (taidot.Contains(taito)));
        }

        public void PoistaTaito(string taito)
        {
            // Removing a skill the unit does not have, or removing from a null set, does nothing.
            if (OnTaito(taito)) taidot.Remove(taito);
        }

        public string HaeVihjeteksti()
        {
            string vihjeteksti = nimi;
            // Muu and Kenraali get no type label after the name.
            if (luokitus == Luokitus.Hyökkääjä) vihjeteksti += " (" + Käännökset.Käännös("unitinfo.TypeOffensive") + ")";
            else if (luokitus == Luokitus.Nopea) vihjeteksti += " (" + Käännökset.Käännös("unitinfo.TypeSwift") + ")";
            else if (luokitus == Luokitus.Puolustus) vihjeteksti += " (" + Käännökset.Käännös("unitinfo.TypeDefensive") + ")";
            else if (luokitus == Luokitus.Pomo) vihjeteksti += " (" + Käännökset.Käännös("unitinfo.TypeBoss") + ")";
            else if (luokitus == Luokitus.Raskas) vihjeteksti += " (" + Käännökset.Käännös("unitinfo.TypeHeavy") + ")";

            vihjeteksti += "\n\n";
            vihjeteksti += Varasto.Käännökset["UI.Hitpoints"] + ": " + elämäpisteet.ToString() + "\n";
            vihjeteksti += Varasto.Käännökset["UI.Accuracy"] + ": " + osumatarkkuus.ToString() + "%\n";
            vihjeteksti += Varasto.Käännökset["UI.Damage"] + ": " + osumavahinkoMin.ToString() + "-" + osumavahinkoMax.ToString() + "\n";
            // Only non-player units show an XP line.
            if (!pelaajayksikkö) vihjeteksti += Varasto.Käännökset["UI.XP"] + ": " + kokemuspisteet.ToString() + "\n";

            if ((taidot != null) && (taidot.Count > 0))
            {
                vihjeteksti += "\n" + Varasto.Käännökset["UI.Skills"] + "\n";
                // Only skill names are listed, in the set's iteration order, which HashSet does
                // not fix.
                foreach (string taito in taidot) vihjeteksti += "- " + Varasto.Taidot[taito].nimi + "\n";
            }

            return vihjeteksti;
        }

        public override string ToString()
        {
            return tunniste;
        }

        public enum Luokitus
        {
            /// <summary>
            /// As the first member, Muu is the value a unit gets when its JSON has no
            /// classification.
            /// </summary>
            Muu,
            Kenraali,
            Pomo,
            Hyökkääjä,
            Nopea,
            Raskas,
            Puolustus
        }
    }
}
