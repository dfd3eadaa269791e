/*
 * Data model for a saved guide: weather and XP flags, required generals and troops, per-key camp
 * entries with their planned attacks, and markers and arrows drawn on the map. It also holds the
 * enums for marker shape, anchor side and camp action, plus skill text formatting. Leirimerkintä
 * picks its colours from user settings according to its action type. Taito fills numbered
 * placeholders in a skill description from Varasto.Taitoarvot.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static WELVIZO.Leirimerkintä;

namespace WELVIZO
{
    /// <summary>
    /// The guide's tunniste is its ToString text.
    /// </summary>
    public class Ohje
    {
        public string       tunniste;
        public string       nimi                        = "";
        public string       kuvake                      = "";
        public string       lisätiedot                  = "";
        public bool         sääLumi;
        public bool         sääAurinko;
        public bool         sääPilvet;
        public bool         sääMyrsky;
        public bool         xpEvent;
        public bool         xpScout;
        public bool         xpPrem;
        public bool         xpPremFriend;
        public float        xpEventKerroin              = 1;
        public Dictionary<string, int>          vaaditutKenraalit   = new Dictionary<string, int>();
        public Dictionary<string, int>          vaaditutJoukot      = new Dictionary<string, int>();
        public Dictionary<int, Leirimerkintä>   leirimerkinnät      = new Dictionary<int, Leirimerkintä>();
        public Dictionary<int, List<Hyökkäys>>  parhaatHyökkäykset     = new Dictionary<int, List<Hyökkäys>>();
        public Dictionary<int, List<Hyökkäys>>  parhaatHyökkäyksetMMA  = new Dictionary<int, List<Hyökkäys>>();
        public Dictionary<int, Leirihyökkäys>   comboHyökkäykset      = new Dictionary<int, Leirihyökkäys>();
        public List<Ohjemerkki>                 merkit                  = new List<Ohjemerkki>();
        public List<Ohjenuoli>                  nuolet                  = new List<Ohjenuoli>();
        
        /// <summary>
        /// Built from translations on each read; it is not saved.
        /// </summary>
        [JsonIgnore]
        public string Kuvaus
        {
            // Each active weather adds a title line and a description line, so several conditions
            // can appear together. With none set, a single "no weather" message is used.
            get
            {
                string s = "";
                if (this.sääLumi)
                    s += Varasto.Käännökset["UI.AdventureWeatherConditionFrost"] + "\n" + Varasto.Käännökset["UI.AdventureWeatherConditionFrostDesc"] + "\n";
                if (this.sääAurinko)
                    s += Varasto.Käännökset["UI.AdventureWeatherConditionHeat"] + "\n" + Varasto.Käännökset["UI.AdventureWeatherConditionHeatDesc"] + "\n";
                if (this.sääPilvet)
                    s += Varasto.Käännökset["UI.AdventureWeatherConditionFog"] + "\n" + Varasto.Käännökset["UI.AdventureWeatherConditionFogDesc"] + "\n";
                if (this.sääMyrsky)
                    s += Varasto.Käännökset["UI.AdventureWeatherConditionStorm"] + "\n" + Varasto.Käännökset["UI.AdventureWeatherConditionStormDesc"] + "\n";
                if (s == "")
                    s = Käännökset.Käännös("messageNoWeather");

                // Removes the trailing newline left by the last condition, along with any spaces
                // or carriage returns at either end.
                return s.Trim(" \r\n".ToCharArray());
            }
        }

        public override string ToString()
        {
            return this.tunniste;
        }
    }

    /// <summary>
    /// Free marker placed on the map at sijainti. The picture box and label are runtime controls
    /// kept out of JSON.
    /// </summary>
    public class Ohjemerkki
    {
        public int id;
        public string tunniste  = "";
        public string teksti    = "";
        public string kenraali  = "";
        public int sektori      = 1;
        public bool piilotettu;
        public Point sijainti;
        public Color väri;
        /// <summary>
        /// Include makes JSON write the enum even at its first value, Pallo, and the anchor even at
        /// its initializer value.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public Leirimerkintä.Muoto muoto;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public Ankkuri ankkuri = Leirimerkintä.Ankkuri.Oikea;

        [JsonIgnore]
        public PictureBox kuvake;
        [JsonIgnore]
        public Label label;
    }

    /// <summary>
    /// Arrow between two items, each given as a type character and an id.
    /// </summary>
    public class Ohjenuoli
    {
        public int id;
        public char lahde_tyyppi;
        public int lahde_id;
        public char kohde_tyyppi;
        public int kohde_id;
        public int läpinäkyvyys;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public Viivatyyppi viivatyyppi;
        public Color väri = Color.Red;

        public enum Viivatyyppi
        {
            Normaali,
            Katkoviiva,
            Pisteet
        }
    }

    public class Leirihyökkäys
    {
        public List<Hyökkäysaalto>  hyökkäysaallot;
        public Hyökkäys             päähyökkäys;
    }

    /// <summary>
    /// One camp's entry in a guide: what to do there, a done flag, the sector, how it is drawn, and
    /// the main attack with its waves.
    /// </summary>
    public class Leirimerkintä
    {
        /// <summary>
        /// Not saved; after loading from JSON it stays 0.
        /// </summary>
        [JsonIgnore]
        public int                      leiritunniste;
        public int                      järjestysnumero;
        public string                   tunniste;
        public Tyyppi                   tyyppi;
        public string                   lisätiedot;
        public int                      lisätiedotSijainti;
        public bool                     tehty;
        public int                      sektori             = -1;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public Muoto                    muoto;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public Ankkuri                  ankkuri             = Leirimerkintä.Ankkuri.Oikea;
        public Hyökkäys                 päähyökkäys;
        public List<Hyökkäysaalto>      hyökkäysaallot      = new List<Hyökkäysaalto>();

        public enum Ankkuri
        {
            Ylä,
            Oikea,
            Ala,
            Vasen
        }

        public enum Muoto
        {
            Pallo,
            Neliö,
            Kolmio,
            Tähti
        }

        public enum Tyyppi
        {
            /// <summary>
            /// Määrittelemättä is the zero value, so an entry that never had a type set is treated
            /// like Hyökkää when colours are chosen.
            /// </summary>
            Määrittelemättä,
            Hyökkää,
            Blokkaa,
            Ohita,
            HyökkääKetjussa,
            Vaihtoehtoinen
        }

        public Leirimerkintä(int sektori)
        {
            this.sektori = sektori;
        }

        /// <summary>
        /// Looks up the camp with this number in the main window's active map. Hyökkää and
        /// undefined entries use the boss colour when that camp is of type Pomo, and the normal
        /// camp colour otherwise. Other types map directly to their settings colour, and any
        /// unlisted value gives black. Only the first two types dereference the found camp.
        /// </summary>
        public Color HaeLeiriväri(int leiriNro)
        {
            Karttaleiri kl = frmSimulaattori.instanssi.aktiivinenKartta.leirit.Find(l => l.tunniste == leiriNro);

            if (this.tyyppi == Tyyppi.Hyökkää || this.tyyppi == Tyyppi.Määrittelemättä)
            {
                return kl.tyyppi != Karttaleiri.Tyyppi.Pomo ? Asetustiedosto.asetukset.väriLeiri : Asetustiedosto.asetukset.väriLeiripomo;
            }
            if (this.tyyppi == Tyyppi.HyökkääKetjussa)
            {
                return Asetustiedosto.asetukset.väriLeiriKetju;
            }
            if (this.tyyppi == Tyyppi.Blokkaa)
            {
                return Asetustiedosto.asetukset.väriLeiriblock;
            }
            if (this.tyyppi == Tyyppi.Ohita)
            {
                return Asetustiedosto.asetukset.väriLeiriohita;
            }
            if (this.tyyppi == Tyyppi.Vaihtoehtoinen)
            {
                return Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen;
            }
            return Color.Black;
        }
        /// <summary>
        /// Arrow colour differs from camp colour only for Hyökkää and undefined entries, which are
        /// fixed red; the other types reuse the camp colours. Unlisted values also give red.
        /// </summary>
        public Color HaeNuoliväri()
        {
            if (tyyppi == Tyyppi.Hyökkää)
            {
                return Color.Red;
            }
            if (tyyppi == Tyyppi.Määrittelemättä)
            {
                return Color.Red;
            }
            if (tyyppi == Tyyppi.HyökkääKetjussa)
            {
                return Asetustiedosto.asetukset.väriLeiriKetju;
            }
            if (tyyppi == Tyyppi.Blokkaa)
            {
                return Asetustiedosto.asetukset.väriLeiriblock;
            }
            if (tyyppi == Tyyppi.Ohita)
            {
                return Asetustiedosto.asetukset.väriLeiriohita;
            }
            if (tyyppi == Tyyppi.Vaihtoehtoinen)
            {
                return Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen;
            }
            return Color.Red;
        }
    }

    /// <summary>
    /// Skill ids compared by name through ToString.
    /// </summary>
    public enum Taidotyyppi
    {
        Skill_InstantRecovery1,
        Trait_GhostGeneral
    }

    public class Taito
    {
        public int      nro;
        public string   tunniste;
        public string   nimi;
        public string   kuvaus;

        /// <summary>
        /// Builds the name, then " (lisätieto)" if given, then " - description" when kokoKuvaus is
        /// set. Placeholders {0} to {9} are filled by määrä. With 0 they stay untouched. With -1
        /// each one becomes every level from 0 to 3 that has a value, joined by "/". With any other
        /// number the key tunniste + määrä + "-" + i must exist.
        /// </summary>
        public string NimiKuvauksella(int määrä, bool kokoKuvaus, string lisätieto = "")
        {
            string teksti = this.nimi;

            if (!string.IsNullOrEmpty(lisätieto))
                teksti += " (" + lisätieto + ")";

            if (kokoKuvaus && !string.IsNullOrEmpty(this.kuvaus))
            {
                string kuvaus = this.kuvaus;

                if (määrä != 0 && kuvaus.Contains("{"))
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (määrä == -1)
                        {
                            if (kuvaus.Contains("{" + i.ToString() + "}"))
                            {
                                string taitoarvot = "";
                                for (int m = 0; m <= 3; m++)
                                {
                                    // Example: tunniste "S" with keys "S1-0" and "S2-0" present
                                    // makes {0} read "value1/value2"; missing levels are skipped.
                                    if (Varasto.Taitoarvot.ContainsKey(tunniste + m.ToString() + "-" + i.ToString()))
                                        taitoarvot = taitoarvot.LisääListaArvo(Varasto.Taitoarvot[tunniste + m.ToString() + "-" + i.ToString()], "/");
                                }
                                kuvaus = kuvaus.Replace("{" + i.ToString() + "}", taitoarvot);
                            }
                        }
                        else if (kuvaus.Contains("{" + i.ToString() + "}"))
                        {
                            kuvaus = kuvaus.Replace("{" + i.ToString() + "}", Varasto.Taitoarvot[tunniste + määrä.ToString() + "-" + i.ToString()]);
                        }
                    }
                }

                teksti += " - " + kuvaus;
            }

            return teksti;
        }
    }
}
