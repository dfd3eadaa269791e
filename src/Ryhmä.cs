/*
 * General groups: each group keeps attack-combination settings per general id, wave templates and
 * fixed attacks, plus flags that control when waves are tried. AsetaKenraali adds a general with
 * defaults taken from the general's capacity and the active map, or removes it.
 * Hyökkäysyhdistelmä's constructor fills every basic and elite unit key with 0 so the default
 * setter and later lookups find them. KopioiKohteeseen copies settings into an existing instance.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELVIZO
{
    public class Kenraaliryhmä
    {
        public string                               nimi;
        public string                               kuvake;
        public string                               tunniste;
        /// <summary>
        /// Wave-trial flags start true except aallotNollamenetyksille, which starts false.
        /// </summary>
        public bool                                 aallotHävitessä                 =  true;
        public bool                                 aallotNollamenetyksilleKunEiFirstStrike = true;
        public bool                                 aallotNollamenetyksilleElitet           = true;
        public bool                                 aallotCavalryFirstStrike                = true;
        public bool                                 aallotNollamenetyksille;
        /// <summary>
        /// Keyed by general id; a general takes part in the group exactly when it has an entry
        /// here.
        /// </summary>
        public Dictionary<string, Hyökkäysyhdistelmä> hyökkäysyhdistelmät   = new Dictionary<string, Hyökkäysyhdistelmä>();
        public List<Hyökkäysyhdistelmäaalto>        hyökkäysaallot          = new List<Hyökkäysyhdistelmäaalto>();
        public List<Vakiohyökkäys>                  vakiohyökkäykset        = new List<Vakiohyökkäys>();

        public bool OnKenraali(string tunniste)
        {
            return this.hyökkäysyhdistelmät.ContainsKey(tunniste);
        }

        /// <summary>
        /// Adding a general already present keeps its current settings, and removing one that is
        /// absent does nothing.
        /// </summary>
        public void AsetaKenraali(string kenraali, bool onMukana)
        {
            if (onMukana && !OnKenraali(kenraali))
            {
                hyökkäysyhdistelmät[kenraali] = new Hyökkäysyhdistelmä();
                // Needs the general in Varasto.Pelaajakenraalit and an active map in the main
                // window, because the defaults read both.
                hyökkäysyhdistelmät[kenraali].AsetaOletusrvot(Varasto.Pelaajakenraalit[kenraali]);
            }
            else if (!onMukana && OnKenraali(kenraali))
            {
                this.hyökkäysyhdistelmät.Remove(kenraali);
            }
        }

        [JsonIgnore]
        public string NimiTyypillä
        {
            get
            {
                // A group with tunniste "Default" gets the translated "Default" suffix unless its
                // name already contains "default" in any letter case.
                if (this.tunniste == "Default" && !this.nimi.ToLower().Contains("default"))
                {
                    return this.nimi + " (" + Käännökset.Käännös("global.Default") + ")";
                }

                return this.nimi;
            }
        }
    }

    public class Hyökkäysyhdistelmä
    {
        public bool                         valittu;
        public bool                         elite;
        public bool                         kokeile_XB_CAN;
        public bool                         cavalryFlankEsto;
        public bool                         elitesuoja;
        public bool                         kokeile_S_MS;
        public bool                         kokeile_AM_BSG;
        public bool                         knightFirstStrikeen;
        public bool                         marksmenFlankEsto;
        public bool                         besiegerEsto;
        public Dictionary<string, int>      yksiköt                 = new Dictionary<string, int>();
        public Dictionary<string, int>      menetykset              = new Dictionary<string, int>();

        /// <summary>
        /// Puts a 0 troop count and a 0 loss limit under every basic and elite unit key, so keys
        /// read or written later already exist.
        /// </summary>
        public Hyökkäysyhdistelmä()
        {
            for (int yksikkö = 0; yksikkö < Varasto.Perusjoukot.Length; yksikkö++)
            {
                yksiköt    [Varasto.Perusjoukot[yksikkö]] = 0;
                menetykset [Varasto.Perusjoukot[yksikkö]] = 0;
            }

            for (int yksikkö = 0; yksikkö < Varasto.Elitejoukot.Length; yksikkö++)
            {
                yksiköt    [Varasto.Elitejoukot[yksikkö]] = 0;
                menetykset [Varasto.Elitejoukot[yksikkö]] = 0;
            }
        }

        /// <summary>
        /// Sets eight units to the general's capacity. Loss limits are 100 for MountedSwordsman and
        /// Knight, the full capacity for Recruit, and 0 for the rest. Example: capacity 200 lets
        /// all 200 Recruits be lost. Every option flag except elitesuoja is switched on, and elite
        /// follows the active map.
        /// </summary>
        public void AsetaOletusrvot(Pelaajakenraali pelaajakenraali)
        {
            this.valittu                    = true;
            this.elite                      = frmSimulaattori.instanssi.aktiivinenKartta.elite;
            this.yksiköt      ["MountedSwordsman"]    = pelaajakenraali.kapasiteetti;
            this.yksiköt      ["Knight"]              = pelaajakenraali.kapasiteetti;
            this.yksiköt      ["ArmoredMarksman"]     = pelaajakenraali.kapasiteetti;
            this.yksiköt      ["MountedMarksman"]     = pelaajakenraali.kapasiteetti;
            this.menetykset   ["MountedSwordsman"]    = 100;
            this.menetykset   ["Knight"]              = 100;
            this.menetykset   ["ArmoredMarksman"]     = 0;
            this.menetykset   ["MountedMarksman"]     = 0;
            this.yksiköt      ["Recruit"]             = pelaajakenraali.kapasiteetti;
            this.yksiköt      ["Cavalry"]             = pelaajakenraali.kapasiteetti;
            this.yksiköt      ["Crossbowman"]         = pelaajakenraali.kapasiteetti;
            this.yksiköt      ["Cannoneer"]           = pelaajakenraali.kapasiteetti;
            this.menetykset   ["Recruit"]             = pelaajakenraali.kapasiteetti;
            this.menetykset   ["Cavalry"]             = 0;
            this.menetykset   ["Crossbowman"]         = 0;
            this.menetykset   ["Cannoneer"]           = 0;
            this.kokeile_XB_CAN             = true;
            this.cavalryFlankEsto           = true;
            this.kokeile_S_MS               = true;
            this.kokeile_AM_BSG             = true;
            this.knightFirstStrikeen        = true;
            this.marksmenFlankEsto          = true;
            this.besiegerEsto               = true;
        }

        /// <summary>
        /// Copies all flags and overwrites each key of this instance's dictionaries in the target;
        /// keys found only in the target keep their values.
        /// </summary>
        public void KopioiKohteeseen(Hyökkäysyhdistelmä kohde)
        {
            kohde.valittu                   = this.valittu;
            kohde.elite                     = this.elite;
            kohde.kokeile_XB_CAN            = this.kokeile_XB_CAN;
            kohde.cavalryFlankEsto          = this.cavalryFlankEsto;
            kohde.elitesuoja                = this.elitesuoja;
            kohde.kokeile_S_MS              = this.kokeile_S_MS;
            kohde.kokeile_AM_BSG            = this.kokeile_AM_BSG;
            kohde.knightFirstStrikeen       = this.knightFirstStrikeen;
            kohde.marksmenFlankEsto         = this.marksmenFlankEsto;
            kohde.besiegerEsto              = this.besiegerEsto;

            foreach (KeyValuePair<string, int> yksikkö in this.yksiköt)
            {
                kohde.yksiköt[yksikkö.Key] = yksikkö.Value;
            }
            foreach (KeyValuePair<string, int> menetys in this.menetykset)
            {
                kohde.menetykset[menetys.Key] = menetys.Value;
            }
        }
    }

    /// <summary>
    /// Wave template: a general plus the unit types to try, toggled on or off by valittu.
    /// </summary>
    public class Hyökkäysyhdistelmäaalto
    {
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool         valittu             = true;
        public string       kenraali;
        public List<string> yksiköt              = new List<string>();

        /// <summary>
        /// Appends to the list, so calling it twice leaves duplicate entries.
        /// </summary>
        public void AsetaOletusrvot()
        {
            this.yksiköt.Add("Recruit");
            this.yksiköt.Add("Cavalry");
            this.yksiköt.Add("Knight");
        }
    }

    /// <summary>
    /// Fixed attack for one general, holding a list of alternative unit-to-count combinations.
    /// </summary>
    public class Vakiohyökkäys
    {
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool                                 valittu         = true;
        public string                               kenraali;
        public List<Dictionary<string, int>>        yksikköyhdistelmät  = new List<Dictionary<string, int>>();
    }
}
